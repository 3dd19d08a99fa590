/*
 * Covers firmware download from Intel HEX files, the jump to the internal bootloader, lookup table
 * download and setting a device address by broadcast. Record and MakeHex build the HEX text in
 * memory, TempFile writes it to disk, and each test loads it into Form1 over the TCP interface or
 * through the form's private load and click methods. A long operation runs while a Module1 request
 * flag is set. Tests wait for that flag to clear and then check the progress bar, the dialogs
 * FormHost collected and the device's flash, table or address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class MaintenanceTests
    {
        /// <summary>
        /// Builds one record: length, high and low address byte, type and data, then a checksum
        /// that makes all bytes sum to 0 modulo 256. The end record's bytes 00 00 00 01 sum to 1,
        /// so its checksum is FF and its text is :00000001FF. Data longer than 255 bytes does not
        /// fit the length byte.
        /// </summary>
        private static string Record(int type, ushort address, byte[] data)
        {
            byte[] bytes = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            byte checksum = (byte)-bytes.Sum(b => b);
            return ":" + BitConverter.ToString(bytes).Replace("-", "") + checksum.ToString("X2") + "\r\n";
        }

        /// <summary>An Intel HEX file of data at address, in 16-byte records.</summary>
        private static string MakeHex(uint address, byte[] data)
        {
            // The type 4 record carries the upper 16 bits of the address, which for 0x08000100 are
            // the bytes 08 00. Each data record holds only the lower 16 bits of its own address,
            // so the data must stay within one 64 KiB segment.
            StringBuilder hex = new StringBuilder(Record(4, 0, new[] { (byte)(address >> 24), (byte)(address >> 16) }));
            for (int i = 0; i < data.Length; i += 16)
            {
                // For 300 bytes at 0x08000100 this gives 19 records at 0x0100, 0x0110 and onward,
                // the last one holding 12 bytes.
                hex.Append(Record(0, (ushort)(address + i), data.Skip(i).Take(16).ToArray()));
            }
            // The type 1 record ends the file.
            return hex.Append(Record(1, 0, new byte[0])).ToString();
        }

        private static string TempFile(string text)
        {
            // No extension is added; callers append .missing to get a path that does not exist.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void FirmwareUpdateWritesTheImageAndReconnects()
        {
            // 300 bytes of i × 7, cut to a byte, so the image is not a constant fill.
            byte[] image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            string path = TempFile(MakeHex(0x08000100, image));
            // TCP:50874 starts the program's command interface on a port of its own.
            using (FormHost host = new FormHost("USB", "FAST", "TCP:50874"))
            using (TcpClient client = new TcpClient())
            {
                host.WaitConnected();
                client.Connect("127.0.0.1", 50874);
                Assert.StartsWith(">Error", host.Tcp(client, "DownloadHexFile|" + path + ".missing"));
                Assert.Equal(">OK", host.Tcp(client, "DownloadHexFile|" + path));
                host.WaitFor(() => !Module1.TCPIF_Request_DownloadHexfile, 10000, "update");
                Assert.Empty(host.Dialogs);
                Assert.Equal(100, host.Get<ProgressBar>("progressBar_Bootloader").Value);
                // Flash is indexed from 0x08000000, so the image lies at offset 0x100 and the byte
                // after it is still 0xFF.
                Assert.Equal(image, host.Device.Flash.Skip(0x100).Take(300).ToArray());
                Assert.Equal(0xFF, host.Device.Flash[0x100 + 300]);
                // After the update the device restarts: the link must drop and then come back.
                host.WaitFor(() => !Module1.TCPIF_CommunicationOK, 5000, "restart");
                host.WaitConnected();
                Assert.Equal(500, Module1.ReplyTimeout);
            }
            File.Delete(path);
        }

        [Fact]
        public void BrokenOrOutOfFlashHexFilesAreRefused()
        {
            string good = MakeHex(0x08000000, new byte[] { 1, 2, 3, 4 });
            string broken = TempFile(good.Replace(":04000000010203", ":04000000010204"));
            string outside = TempFile(MakeHex(0x09000000, new byte[] { 1, 2, 3, 4 }));
            string goodFile = TempFile(good);
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                Assert.StartsWith("Error checksum of line 2", (string)host.Call("HEX_Load", broken));
                Assert.False(host.Get<Button>("button_UpdateDevice").Enabled);
                // A file outside flash still loads, returning null and enabling the update button,
                // but the download fails with one Bootloader Error dialog and leaves the progress
                // bar at 0.
                Assert.Null(host.Call("HEX_Load", outside));
                Assert.True(host.Get<Button>("button_UpdateDevice").Enabled);
                host.Call("button_UpdateDevice_Click", null, null);
                host.WaitFor(() => !Module1.TCPIF_Request_DownloadHexfile, 10000, "update");
                Assert.StartsWith("Bootloader Error", Assert.Single(host.Dialogs));
                Assert.Equal(0, host.Get<ProgressBar>("progressBar_Bootloader").Value);
                // The device was left in its bootloader: Reset LDD restarts it into the firmware.
                host.Call("button_Reset_Click", null, null);
                host.WaitFor(() => !Module1.TCPIF_CommunicationOK, 5000, "restart");
                host.WaitConnected();
                Assert.False(host.Device.InBootloader);
                // A failed update again, then a good file updates.
                host.Call("button_UpdateDevice_Click", null, null);
                // The file outside flash is still loaded, so this update fails again and adds the
                // second dialog.
                host.WaitFor(() => host.Dialogs.Count == 2, 10000, "second failure");
                Assert.Null(host.Call("HEX_Load", goodFile));
                host.Call("button_UpdateDevice_Click", null, null);
                host.WaitFor(() => !Module1.TCPIF_Request_DownloadHexfile, 10000, "update");
                // The good file adds no dialog, and its four bytes land at the start of flash,
                // followed by 0xFF.
                Assert.Equal(2, host.Dialogs.Count);
                Assert.Equal(100, host.Get<ProgressBar>("progressBar_Bootloader").Value);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 0xFF }, host.Device.Flash.Take(5).ToArray());
                host.WaitFor(() => !Module1.TCPIF_CommunicationOK, 5000, "restart");
                host.WaitConnected();
            }
            File.Delete(broken);
            File.Delete(outside);
            File.Delete(goodFile);
        }

        [Fact]
        public void JumpToInternalBootloaderStopsPolling()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                host.Call("button_JumpToInternalBootloader_Click", null, null);
                // The jump ends polling; 300 ms later timer_com is still off, so nothing polls the
                // device while it is in its internal bootloader.
                host.WaitFor(() => !Module1.PollingOn, 5000, "jump");
                Assert.StartsWith("STM32 is now in Bootloader Mode", host.Get<Label>("label_status").Text);
                Assert.True(host.Device.InInternalBootloader);
                host.Pump(300);
                Assert.False(host.Get<System.Windows.Forms.Timer>("timer_com").Enabled);
            }
        }

        [Fact]
        public void LookupTableLoadsAndDownloadsWithItsCrc()
        {
            float[] values = Enumerable.Range(0, 1000).Select(i => i / 100f).ToArray();
            // The values are written with the invariant culture, one per line, so the decimal
            // point does not depend on the machine's settings.
            string csv = TempFile(string.Join("\n", values.Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture))));
            string bad = TempFile("1.0\n2.x\n");
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                // A bad value returns this exact message and leaves the download button disabled.
                Assert.Equal("The value '2.x' is not a number", host.Call("LUT_Load", bad));
                Assert.False(host.Get<Button>("button_LUT_Download").Enabled);
                Assert.Null(host.Call("LUT_Load", csv));
                Assert.StartsWith("1000 values loaded", host.Get<Label>("label_LUT_Download_Info").Text);
                host.Call("button_LUT_Download_Click", null, null);
                host.WaitFor(() => !Module1.TCPIF_Request_Download_LUT_TLD, 10000, "download");
                Assert.Empty(host.Dialogs);
                Assert.Equal(100, host.Get<ProgressBar>("progressBar_LUT_Download").Value);
                // The device must hold the 4000 bytes of the 1000 floats, in order and as
                // BitConverter gives them, and must report ERROR 0.
                Assert.Equal(values.SelectMany(BitConverter.GetBytes).ToArray(), host.Device.Lut);
                Assert.Equal(0, host.Device.Find("ERROR").Int);
            }
            File.Delete(csv);
            File.Delete(bad);
        }

        [Fact]
        public void BroadcastSetsTheAddressOfTheDeviceWithThatSerialNumber()
        {
            using (FormHost host = new FormHost("ETH:127.0.0.1", "FAST"))
            {
                host.WaitConnected();
                // Enabling address setting enables its button and turns on
                // checkBox_DisableSericeCom.
                host.Get<CheckBox>("checkBox_Enable_SetAddress").Checked = true;
                Assert.True(host.Get<Button>("button_SetAddress_Set").Enabled);
                Assert.True(host.Get<CheckBox>("checkBox_DisableSericeCom").Checked);
                host.Get<TextBox>("textBox_SetAddress_SN").Text = "12345";
                host.Get<TextBox>("textBox_SetAddress_DevType").Text = "1121";
                host.Get<TextBox>("textBox_SetAddress_NewAddress").Text = "";
                // An empty new address produces one dialog; address 7 is then sent together with
                // serial number 12345 and device type 1121.
                host.Call("button_SetAddress_Set_Click", null, null);
                host.WaitFor(() => host.Dialogs.Count == 1, 5000, "message");
                host.Get<TextBox>("textBox_SetAddress_NewAddress").Text = "7";
                host.Call("button_SetAddress_Set_Click", null, null);
                host.WaitFor(() => host.Device.Address == 7, 5000, "new address");
                host.Get<CheckBox>("checkBox_Enable_SetAddress").Checked = false;
                // With address setting off again, reading the configuration shows the new RS485
                // address.
                host.Call("button_ReadConfig_Click", null, null);
                host.WaitFor(() => host.Get<Label>("label_PAR_RS485_1_ADDR").Text == "7", 5000, "read config");
            }
        }
    }
}
