/*
 * Loads an Intel HEX firmware image and a table of float values from files, sends both to the
 * device as hex-encoded frames, and sets a device's bus address by serial number. The dialog or a
 * TCP command fills HexImage, and the TCP command also raises
 * Module1.TCPIF_Request_DownloadHexfile. BootloaderExec reads that flag on each call and walks
 * through enter, erase, write, read back, status and start, one frame per call, keeping its place
 * in BootloaderState and BootloaderOffset. LUT_Load fills LutData. While
 * TCPIF_Request_Download_LUT_TLD is set, LUT_DownloadManager sends up to sixteen frames per call
 * from LutOffset, then the header with length and CRC. A failure returns the firmware state
 * machine to its first step and the table download to offset 0.
 */
namespace Service_TEC_1089
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Firmware update, the MCU's internal bootloader, the lookup table and the address set by
    /// serial number. Device commands:
    /// "BE" enter the bootloader, "BC" erase, "BW" address(8) n(2) data(2n) write, "BR" address(8)
    /// n(2) -> data(2n) read back, "?BS" -> status(2) (bit 3: error), "BG" start the firmware
    /// (the device restarts); "BI" jump to the internal bootloader (the device stops answering);
    /// "LW" offset(4) n(2) data(2n) table bytes, "LH" length(8) CRC(8) table header (device
    /// errors 150 bad header, 151 CRC); "SA" serial(8) type(8) address(2) option(2), sent to the
    /// broadcast address 255 and never answered.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each frame carries 64 data bytes as 128 hex characters; the count travels in a
        /// two-character hex field, so this value must stay at or below 255. It also sizes the tx
        /// buffers of both the bootloader and the table frames.
        /// </summary>
        const int BL_BYTES_PER_FRAME = 64;
        /// <summary>
        /// With 64-byte frames, one LUT_DownloadManager call sends at most 1024 table bytes, so a
        /// full 65536-byte table takes 64 calls before its header.
        /// </summary>
        const int LUT_FRAMES_PER_TICK = 16;

        /// <summary>
        /// Contiguous bytes from the lowest to the highest data address of the HEX file; addresses
        /// no record covers hold 0xFF.
        /// </summary>
        byte[] HexImage;
        /// <summary>
        /// Device address of HexImage[0]; each frame's address is this plus BootloaderOffset.
        /// </summary>
        uint HexImageAddress;
        /// <summary>
        /// Step of BootloaderExec: 0 enter, 1 erase, 2 write, 3 read back, 4 status, 5 and above
        /// start. Steps 2 and 3 each last one call per frame.
        /// </summary>
        int BootloaderState;
        /// <summary>
        /// Index in HexImage of the next frame in steps 2 and 3; set to 0 after the erase and
        /// whenever a write or read-back pass reaches the end.
        /// </summary>
        int BootloaderOffset;
        /// <summary>
        /// Table values as 4-byte floats, at most 65536 bytes, so every frame offset fits the
        /// four-character offset field.
        /// </summary>
        byte[] LutData;
        /// <summary>
        /// Index in LutData of the next table frame; 0 after a load, a finished download or a
        /// failure.
        /// </summary>
        int LutOffset;

        private void LoadHexFile()
        {
            if (this.openFileDialog_hex.ShowDialog() == DialogResult.OK)
            {
                // On success HEX_Load enables button_UpdateDevice itself, so only the error needs
                // handling here.
                string error = this.HEX_Load(this.openFileDialog_hex.FileName);
                if (error != null)
                {
                    MessageBox.Show(error, "Load Hex File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void TCPIF_DownloadHexFile(string[] Fields)
        {
            // Fields[1] is the file path; when it is missing, no file is read and the flag stays
            // unchanged.
            string error = Fields.Length < 2 ? "Error Field 1 Parameter missing" : this.HEX_Load(Fields[1]);
            if (error != null)
            {
                this.SeSoTCP_AddTxMessage(error);
                return;
            }
            // BootloaderExec acts on this flag. The answer goes out at once, before any frame is
            // sent, so it cannot report a later communication error.
            Module1.TCPIF_Request_DownloadHexfile = true;
            this.SeSoTCP_AddTxMessage("!OK_IF_NO_COM_ERROR!");
        }

        /// <summary>
        /// Reads an Intel HEX file (data, end-of-file and extended address records) into HexImage,
        /// gaps filled with 0xFF, and enables UpdateDevice. Returns null, or the error; a broken
        /// file loads nothing.
        /// </summary>
        private unsafe string HEX_Load(string path)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (Exception exception)
            {
                return "Error " + exception.Message;
            }
            // image stays null through the first pass, which only measures start and end; the
            // second pass copies the bytes into the allocated image.
            byte[] image = null;
            uint start = uint.MaxValue;
            uint end = 0;
            for (int pass = 0; pass < 2; pass++)
            {
                // Reset on each pass so both passes compute the same addresses.
                uint baseAddress = 0;
                for (int number = 0; number < lines.Length; number++)
                {
                    string line = lines[number].Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    // record holds the characters after the colon; HexToUc reads two of them as
                    // one byte, so byte i of the record starts at p + 2*i.
                    byte[] record = Encoding.ASCII.GetBytes(line.Substring(1));
                    fixed (byte* p = record)
                    {
                        // The first byte is the data count. Count, two address bytes, type, data
                        // and checksum take 10 + 2*count characters, so count 0x10 needs 42. The
                        // length is checked before the count is read, so that read stays inside
                        // the record.
                        if (line[0] != ':' || record.Length < 10 || record.Length != 10 + 2 * this.HexToUc(p))
                        {
                            return "Error line " + (number + 1) + " is not an Intel HEX record";
                        }
                        int count = this.HexToUc(p);
                        byte sum = 0;
                        // count + 5 bytes are summed (count, address, type, data, checksum); byte
                        // arithmetic wraps, so a valid record sums to 0 mod 256.
                        for (int i = 0; i < count + 5; i++)
                        {
                            sum += this.HexToUc(p + 2 * i);
                        }
                        if (sum != 0)
                        {
                            return "Error checksum of line " + (number + 1);
                        }
                        // The 16-bit field at character 2 is added to the base set by the last
                        // type 2 or 4 record. For example, a type 4 record holding 0x0800 sets the
                        // base to 0x08000000, and a field of 0x0100 then gives 0x08000100.
                        uint address = baseAddress + this.HexToUi(p + 2);
                        // Type 1 (end of file) and other types match no case and are skipped; any
                        // lines after them are still read.
                        switch (this.HexToUc(p + 6))
                        {
                            case 0:
                                if (image == null)
                                {
                                    // First pass: [start, end) widens over every data record.
                                    start = Math.Min(start, address);
                                    end = Math.Max(end, address + (uint)count);
                                }
                                for (int i = 0; image != null && i < count; i++)
                                {
                                    // start is the lowest data address, so address - start indexes
                                    // the image. Where records overlap, the later line's bytes
                                    // win.
                                    image[address - start + i] = this.HexToUc(p + 8 + 2 * i);
                                }
                                break;
                            case 2:
                                baseAddress = this.HexToUi(p + 8) << 4;
                                break;
                            case 4:
                                baseAddress = this.HexToUi(p + 8) << 16;
                                break;
                        }
                    }
                }
                if (image == null)
                {
                    // With no data record, start stays uint.MaxValue and end stays 0.
                    if (start >= end)
                    {
                        return "Error the file holds no data";
                    }
                    // The image is allocated once, between the passes, and prefilled with 0xFF for
                    // gaps.
                    image = new byte[end - start];
                    for (int i = 0; i < image.Length; i++)
                    {
                        image[i] = 0xFF;
                    }
                }
            }
            // Reached only when both passes succeed, so a failed load leaves the previous image
            // and address in place.
            this.HexImage = image;
            this.HexImageAddress = start;
            this.button_UpdateDevice.Enabled = true;
            return null;
        }

        /// <summary>
        /// Sends a bootloader command; true when the device answered without an error code.
        /// </summary>
        private unsafe bool BL_Send(byte[] tx, int length)
        {
            fixed (byte* p = tx)
            {
                // BL_Query must succeed, the port must still be open and ComRxError must be
                // negative (no error code); evaluation stops at the first failed condition.
                return this.BL_Query(0, (uint)length, p) && Module1.PortOpen && this.ComRxError() < 0;
            }
        }

        private uint BootloaderFail(string Error)
        {
            // Back to step 0, so the next call sends "BE" again. BootloaderOffset is not touched
            // here; the erase step resets it.
            this.BootloaderState = 0;
            // Restores the timeout that step 0 lengthened for the bootloader.
            this.CommSetTimeout(STimeout.TimeoutNormal);
            return this.BootloaderError(Error);
        }

        /// <summary>
        /// One step of the firmware update; 0 when the next step may follow in the same tick.
        /// </summary>
        private unsafe uint BootloaderExec()
        {
            // Without the request the machine idles and returns 1; clearing the flag mid-update
            // drops it back to step 0.
            if (!Module1.TCPIF_Request_DownloadHexfile)
            {
                this.BootloaderState = 0;
                return 1;
            }
            if (this.HexImage == null)
            {
                return this.BootloaderFail("No hex file loaded");
            }
            // The frame holds 64 bytes, or whatever remains at the end of the image: a 1000-byte
            // image gives 15 full frames and a last one of 40.
            int n = Math.Min(BL_BYTES_PER_FRAME, this.HexImage.Length - this.BootloaderOffset);
            byte[] tx = new byte[12 + 2 * BL_BYTES_PER_FRAME];
            fixed (byte* p = tx)
            {
                // Address (8 hex characters) and count (2) fill characters 2 to 11 in every step.
                // Only "BW" and "BR" send them; the other commands send 2 or 3 bytes, so these are
                // ignored.
                this.AddUlHex(p + 2, this.HexImageAddress + (uint)this.BootloaderOffset);
                this.AddUcHex(p + 10, (byte)n);
                switch (this.BootloaderState)
                {
                    case 0:
                        this.CommSetTimeout(STimeout.TimeoutBootloader);
                        this.progressBar_Bootloader.Value = 0;
                        // Every failure goes through BootloaderFail, which also restores the
                        // normal timeout.
                        if (!this.BL_Send(Encoding.ASCII.GetBytes("BE"), 2))
                        {
                            return this.BootloaderFail("The bootloader does not answer");
                        }
                        this.BootloaderState = 1;
                        return 0;
                    case 1:
                        if (!this.BL_Send(Encoding.ASCII.GetBytes("BC"), 2))
                        {
                            return this.BootloaderFail("Erase failed");
                        }
                        // Writing starts at the beginning of the image.
                        this.BootloaderOffset = 0;
                        this.BootloaderState = 2;
                        return 0;
                    case 2:
                        tx[0] = (byte)'B';
                        tx[1] = (byte)'W';
                        fixed (byte* image = this.HexImage)
                        {
                            // Image bytes from the current offset are hex-encoded from character
                            // 12, two characters per byte.
                            this.AddUcArrayHex(p + 12, (sbyte*)(image + this.BootloaderOffset), (uint)n);
                        }
                        if (!this.BL_Send(tx, 12 + 2 * n))
                        {
                            return this.BootloaderFail("Write failed at address 0x" + (this.HexImageAddress + this.BootloaderOffset).ToString("X8"));
                        }
                        // break rather than return, so the shared advance below moves the offset.
                        break;
                    case 3:
                        tx[0] = (byte)'B';
                        tx[1] = (byte)'R';
                        // The answer must hold exactly two hex characters per byte asked for.
                        if (!this.BL_Send(tx, 12) || this.ComRxPayload.Length != 2 * n)
                        {
                            return this.BootloaderFail("Read back failed at address 0x" + (this.HexImageAddress + this.BootloaderOffset).ToString("X8"));
                        }
                        byte[] readBack = new byte[n];
                        fixed (byte* rx = Encoding.ASCII.GetBytes(this.ComRxPayload))
                        {
                            for (int i = 0; i < n; i++)
                            {
                                readBack[i] = this.HexToUc(rx + 2 * i);
                            }
                        }
                        fixed (byte* image = this.HexImage, back = readBack)
                        {
                            // Any difference between the written and the read-back bytes stops the
                            // update before the status and start steps.
                            if (!this.IsArrayEqual((uint)n, image + this.BootloaderOffset, back))
                            {
                                return this.BootloaderFail("Verify failed at address 0x" + (this.HexImageAddress + this.BootloaderOffset).ToString("X8"));
                            }
                        }
                        break;
                    case 4:
                        if (!this.BL_Send(Encoding.ASCII.GetBytes("?BS"), 3) || this.ComRxPayload.Length != 2)
                        {
                            return this.BootloaderFail("Status not readable");
                        }
                        fixed (byte* rx = Encoding.ASCII.GetBytes(this.ComRxPayload))
                        {
                            if (!this.BootloaderOK(this.HexToUc(rx)))
                            {
                                return this.BootloaderFail("Device status 0x" + this.ComRxPayload);
                            }
                        }
                        this.BootloaderState = 5;
                        return 0;
                    default:
                        if (!this.BL_Send(Encoding.ASCII.GetBytes("BG"), 2))
                        {
                            return this.BootloaderFail("The firmware does not start");
                        }
                        // Clearing the request makes the next call return 1 at once.
                        Module1.TCPIF_Request_DownloadHexfile = false;
                        this.CommSetTimeout(STimeout.TimeoutNormal);
                        this.BootloaderState = 0;
                        this.progressBar_Bootloader.Value = 100;
                        return 1;
                }
            }
            // Writing fills the first half of the progress bar, reading back the second.
            this.BootloaderOffset += n;
            // Example for a 1000-byte image: in step 2 at offset 500 the bar shows (0 + 500) * 50
            // / 1000 = 25; in step 3 at offset 1000 it shows (1000 + 1000) * 50 / 1000 = 100.
            this.progressBar_Bootloader.Value = ((this.BootloaderState - 2) * this.HexImage.Length + this.BootloaderOffset) * 50 / this.HexImage.Length;
            // The offset grows in steps of 64 up to a shorter last frame, so it meets the length
            // exactly. The step then goes from 2 to 3 (read back) or from 3 to 4 (status).
            if (this.BootloaderOffset == this.HexImage.Length)
            {
                this.BootloaderOffset = 0;
                this.BootloaderState++;
            }
            return 0;
        }

        /// <summary>
        /// "BI": returns false once the device has taken the jump (it answers no more).
        /// </summary>
        private bool JumpToInternalSTM32BootLoader()
        {
            // False when "BI" got an answer without an error code; true when no answer came or an
            // error code did.
            return !this.BL_Send(Encoding.ASCII.GetBytes("BI"), 2);
        }

        private void LUT_OpenCSVFile()
        {
            if (this.openFileDialog_LUT.ShowDialog() == DialogResult.OK)
            {
                string error = this.LUT_Load(this.openFileDialog_LUT.FileName);
                if (error != null)
                {
                    this.LUT_ErrorMsg(error);
                }
            }
        }

        /// <summary>
        /// Reads the table's values (numbers separated by commas, semicolons or line breaks) as
        /// float32 bytes. Returns null, or the error; then nothing is loaded.
        /// </summary>
        private string LUT_Load(string path)
        {
            string[] texts;
            try
            {
                // Commas, semicolons and line breaks all separate values, so one or several values
                // per line both work; empty pieces between separators are dropped.
                texts = File.ReadAllText(path).Split(new[] { ',', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception exception)
            {
                return "Error " + exception.Message;
            }
            MemoryStream table = new MemoryStream();
            foreach (string text in texts)
            {
                float value;
                // Pieces made only of white space are skipped.
                if (text.Trim().Length == 0)
                {
                    continue;
                }
                // Invariant culture makes '.' the decimal point, so a comma always separates
                // values.
                if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    return "The value '" + text.Trim() + "' is not a number";
                }
                // BitConverter returns the float's four bytes in the machine's byte order.
                table.Write(BitConverter.GetBytes(value), 0, 4);
            }
            // 0x10000 bytes is 16384 floats, which keeps every frame offset within four hex
            // digits.
            if (table.Length == 0 || table.Length > 0x10000)
            {
                return "The table must hold 1 to 16384 values";
            }
            // A new table resets the offset and the progress bar, so its download starts from byte
            // 0.
            this.LutData = table.ToArray();
            this.LutOffset = 0;
            this.progressBar_LUT_Download.Value = 0;
            this.label_LUT_Download_Info.Text = (this.LutData.Length / 4) + " values loaded from " + Path.GetFileName(path);
            this.button_LUT_Download.Enabled = true;
            return null;
        }

        /// <summary>
        /// While a download is requested: the table in frames, then its header with the CRC.
        /// </summary>
        private unsafe void LUT_DownloadManager()
        {
            // Returns at once unless a download is requested; each call goes on from LutOffset.
            if (!Module1.TCPIF_Request_Download_LUT_TLD)
            {
                return;
            }
            string error = null;
            byte[] tx = new byte[8 + 2 * BL_BYTES_PER_FRAME];
            fixed (byte* p = tx, table = this.LutData)
            {
                // A call stops after 16 frames, at the end of the table, or at the first failed
                // frame.
                for (int frame = 0; frame < LUT_FRAMES_PER_TICK && this.LutOffset < this.LutData.Length && error == null; frame++)
                {
                    int n = Math.Min(BL_BYTES_PER_FRAME, this.LutData.Length - this.LutOffset);
                    tx[0] = (byte)'L';
                    tx[1] = (byte)'W';
                    // The offset takes four hex characters and the count two, with data from
                    // character 8: 8 + 2n characters, 136 for a full frame.
                    this.AddUiHex(p + 2, (ushort)this.LutOffset);
                    this.AddUcHex(p + 6, (byte)n);
                    this.AddUcArrayHex(p + 8, (sbyte*)(table + this.LutOffset), (uint)n);
                    // A frame counts as sent only if ComQuery succeeds and the answer has no
                    // payload.
                    if (!this.ComQuery(Encoding.ASCII.GetString(tx, 0, 8 + 2 * n)) || this.ComRxPayload.Length != 0)
                    {
                        error = "Table download failed at offset " + this.LutOffset;
                    }
                    // Advanced even after a failure; the error branch below sets it back to 0.
                    this.LutOffset += n;
                    this.progressBar_LUT_Download.Value = this.LutOffset * 100 / this.LutData.Length;
                }
                // The header goes out only in the call whose frames reached the end without error.
                if (error == null && this.LutOffset == this.LutData.Length)
                {
                    // tx[0] still holds 'L' from the frames; length and CRC take 8 hex characters
                    // each, 18 characters in all.
                    tx[1] = (byte)'H';
                    this.AddUlHex(p + 2, (uint)this.LutData.Length);
                    // The CRC covers the whole table from byte 0.
                    this.AddUlHex(p + 10, this.LUT_CalcCrcOfByteArray(table, this.LutData.Length));
                    if (!this.ComQuery(Encoding.ASCII.GetString(tx, 0, 18)) || this.ComRxPayload.Length != 0)
                    {
                        // A device error code (such as the header or CRC errors) becomes its text;
                        // otherwise no valid answer came.
                        error = this.ComRxError() >= 0 ? this.GetErrorText(this.ComRxError()) : "No answer to the table header";
                    }
                    else
                    {
                        this.label_LUT_Download_Info.Text = (this.LutData.Length / 4) + " values downloaded";
                        Module1.TCPIF_Request_Download_LUT_TLD = false;
                        this.LutOffset = 0;
                    }
                }
            }
            // Any failure ends the request and resets the offset, so the next download sends the
            // table from the start.
            if (error != null)
            {
                Module1.TCPIF_Request_Download_LUT_TLD = false;
                this.LutOffset = 0;
                this.progressBar_LUT_Download.Value = 0;
                this.LUT_ErrorMsg(error);
            }
        }

        /// <summary>
        /// The Enable checkbox of the address set: enables its fields and button and pauses the
        /// service functions.
        /// </summary>
        private void checkBox_Enable_SetAddress_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = this.checkBox_Enable_SetAddress.Checked;
            this.textBox_SetAddress_SN.Enabled = enable;
            this.textBox_SetAddress_DevType.Enabled = enable;
            this.textBox_SetAddress_NewAddress.Enabled = enable;
            this.textBox_SetAddress_Option.Enabled = enable;
            this.button_SetAddress_Set.Enabled = enable;
            // The same box also chooses the first argument of ComBuildFrame in
            // SetDeviceAddressBySerialNumber: 35 while checked, 37 otherwise.
            this.checkBox_DisableSericeCom.Checked = enable;
        }

        /// <summary>
        /// Sends serial number, device type, new address and option to the broadcast address
        /// 255; the device whose serial number and type they are takes the address. Nothing
        /// answers, so the frame is only written.
        /// </summary>
        private unsafe void SetDeviceAddressBySerialNumber()
        {
            int serial, type;
            byte address, option;
            // The non-short-circuit | runs all four parses; any failure shows one message and
            // sends nothing. Address and option must each be 0 to 255.
            if (!int.TryParse(this.textBox_SetAddress_SN.Text, out serial) | !int.TryParse(this.textBox_SetAddress_DevType.Text, out type)
                | !byte.TryParse(this.textBox_SetAddress_NewAddress.Text, out address) | !byte.TryParse(this.textBox_SetAddress_Option.Text, out option))
            {
                MessageBox.Show("Serial number, device type, new address and option must be numbers.", "Set Device Address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The 22 payload characters are the command (2), serial (8), type (8), address (2) and
            // option (2).
            byte* tx = stackalloc byte[22];
            tx[0] = (byte)'S';
            tx[1] = (byte)'A';
            // Negative inputs wrap through uint, so -1 is sent as FFFFFFFF.
            this.AddUlHex(tx + 2, (uint)serial);
            this.AddUlHex(tx + 10, (uint)type);
            this.AddUcHex(tx + 18, address);
            this.AddUcHex(tx + 20, option);
            // 34 bytes hold the framed payload; ComBuildFrame returns how many of them to send.
            byte[] frame = new byte[34];
            int length = this.ComBuildFrame((sbyte)(this.checkBox_DisableSericeCom.Checked ? 35 : 37), 255, 22, tx, frame);
            // The frame is written without a query, since no device answers the broadcast address.
            if (Module1.UseEthernet)
            {
                this.netStream.Write(frame, 0, length);
            }
            else
            {
                uint written;
                fixed (byte* f = frame)
                {
                    Module1.FT_Write(Module1.hFtdi_Handle, f, (uint)length, &written);
                }
            }
        }
    }
}
