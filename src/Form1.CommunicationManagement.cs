/*
 * Runs the form's polling round against a device, over Ethernet or an FTDI USB link, and holds the
 * helpers that round relies on. Reads and writes go through ME_Query and ME_Set, which pick
 * control frames (type 35) or service frames (type 37). They then pass through _Query and _Set,
 * which substitute Module1.DeviceAddress and choose the transport from Module1.UseEthernet. While
 * Module1.PortOpen is false, every layer returns true (queries) or 1 (sets) without sending.
 * CommunicationManagement runs with timer_com stopped: it does the transport step, then service,
 * control and bootloader work gated on Module1.TCPIF_CommunicationOK, then rearms the timer.
 * CommError takes the link down and sets a retry delay; the remaining helpers parse ASCII hex, map
 * device error codes to text and reset the chart.
 */
#pragma warning disable 108,114

namespace Service_TEC_1089
{
    using global::System;
    using global::System.Drawing;
    using global::System.Runtime.InteropServices;
    using global::System.Windows.Forms;

    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps one ASCII hex character to its value, accepting upper- and lower-case letters
        /// alike. For example, 'c' is 99, and 99-48 = 51 returns 12.
        /// </summary>
        private byte HEXtoNr([MarshalAs(UnmanagedType.U1)] byte uc)
        {
            // Subtracting 48 moves '0'..'9' to 0..9, 'A'..'F' (65-70) to 17-22 and 'a'..'f'
            // (97-102) to 49-54, which is why each letter value has two case labels.
            switch (uc - 48)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 5:
                    return 5;
                case 6:
                    return 6;
                case 7:
                    return 7;
                case 8:
                    return 8;
                case 9:
                    return 9;
                case 17:
                case 49:
                    return 10;
                case 18:
                case 50:
                    return 11;
                case 19:
                case 51:
                    return 12;
                case 20:
                case 52:
                    return 13;
                case 21:
                case 53:
                    return 14;
                case 22:
                case 54:
                    return 15;
            }
            // Every byte outside those sixteen characters lands here, for example a space or 'G',
            // so it reads the same as the digit '0'.
            return 0;
        }

        /// <summary>
        /// Combines two hex characters with the high nibble first: '3' and 'F' give 3*16+15 = 63.
        /// </summary>
        private byte HEXtoChar([MarshalAs(UnmanagedType.U1)] byte uchigh, [MarshalAs(UnmanagedType.U1)] byte uclow)
        {
            return (byte)(this.HEXtoNr(uchigh) * 16 + this.HEXtoNr(uclow));
        }

        /// <summary>
        /// Reads only the first byte at the pointer, so the result is always 0 to 15.
        /// </summary>
        private unsafe uint HexToDigit(byte* uc)
        {
            return this.HEXtoNr(uc[0]);
        }

        /// <summary>
        /// Same arithmetic as HEXtoChar, but both characters are taken from consecutive bytes at
        /// the pointer, so two readable bytes are required.
        /// </summary>
        private unsafe byte HexToUc(byte* uc)
        {
            return (byte)(this.HEXtoNr(uc[0]) * 16 + this.HEXtoNr(uc[1]));
        }

        /// <summary>
        /// Parses four hex characters, most significant first, by repeated multiply-by-16: "1A2F"
        /// gives ((1*16+10)*16+2)*16+15 = 6703 (0x1A2F). The pointer must cover four bytes, and the
        /// result never exceeds 0xFFFF.
        /// </summary>
        private unsafe uint HexToUi(byte* uc)
        {
            int value = (this.HEXtoNr(uc[0]) * 16 + this.HEXtoNr(uc[1])) * 0x10;
            value = (this.HEXtoNr(uc[2]) + value) * 0x10;
            return (uint)(this.HEXtoNr(uc[3]) + value);
        }

        /// <summary>
        /// Eight-character form of HexToUi, computed in uint so that "FFFFFFFF" yields 4294967295.
        /// Each non-hex character counts as a 0 digit.
        /// </summary>
        private unsafe uint HexToUl(byte* @in)
        {
            uint value = (this.HEXtoNr(@in[0]) * 0x10u + this.HEXtoNr(@in[1])) * 0x10u;
            value = (this.HEXtoNr(@in[2]) + value) * 0x10u;
            value = (this.HEXtoNr(@in[3]) + value) * 0x10u;
            value = (this.HEXtoNr(@in[4]) + value) * 0x10u;
            value = (this.HEXtoNr(@in[5]) + value) * 0x10u;
            value = (this.HEXtoNr(@in[6]) + value) * 0x10u;
            return this.HEXtoNr(@in[7]) + value;
        }

        /// <summary>
        /// Hands each InputArray byte to AddUcHex in turn and moves the output pointer two
        /// positions per input byte, so the output span covered is 2*Length bytes. A Length of 0
        /// does nothing.
        /// </summary>
        private unsafe void AddUcArrayHex(byte* array, sbyte* InputArray, uint Length)
        {
            uint count = Length;
            if (count > 0)
            {
                do
                {
                    this.AddUcHex(array, (byte)*InputArray);
                    array = array + 2;
                    InputArray = InputArray + 1;
                    count = count - 1;
                }
                while (!(count <= 0));
            }
        }

        /// <summary>
        /// Compares uiLength bytes of uc1 and uc2 and stops at the first mismatch; a length of 0
        /// returns true. The offset uc1-uc2 lets one moving pointer address both arrays.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool IsArrayEqual(uint uiLength, byte* uc1, byte* uc2)
        {
            uint index = 0;
            if (0 < uiLength)
            {
                int offset = (int)(uc1 - uc2);
                do
                {
                    // uc2[offset] is the byte of uc1 at the current index, and uc2[0] is the
                    // matching byte of uc2; only uc2 is advanced.
                    if (uc2[offset] != uc2[0])
                    {
                        return false;
                    }
                    uc2 = uc2 + 1;
                    index = index + 1;
                }
                while (!(index >= uiLength));
            }
            return true;
        }

        /// <summary>
        /// While Module1.PortOpen is false, no frame is sent and the query is reported as successful.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool BL_Query(byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return true;
            }
            // Forwards its arguments unchanged, so bootloader queries follow the same
            // control-or-service choice as ME_Query.
            return this.ME_Query(adress, Length, ucTx_Data);
        }

        /// <summary>
        /// checkBox_DisableSericeCom decides the frame type for the whole query path: checked sends
        /// control frames, unchecked sends service frames.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool ME_Query(byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return true;
            }
            // The address passed to Control_Query does not matter, because _Query replaces it with
            // Module1.DeviceAddress.
            if (this.checkBox_DisableSericeCom.Checked)
            {
                return this.Control_Query(default(byte), Length, ucTx_Data);
            }
            return this.Service_Query(adress, Length, ucTx_Data);
        }

        /// <summary>
        /// Returns 1 without sending while Module1.PortOpen is false, mirroring the query path.
        /// </summary>
        private unsafe byte ME_Set(byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return 1;
            }
            // Same choice as ME_Query, applied to writes; the byte returned by Control_Set or
            // Service_Set is passed back as is.
            if (this.checkBox_DisableSericeCom.Checked)
            {
                return this.Control_Set(default(byte), Length, ucTx_Data);
            }
            return this.Service_Set(adress, Length, ucTx_Data);
        }

        /// <summary>
        /// Tags the request with frame type 37 before handing it to _Query, which replaces the
        /// adress argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool Service_Query(byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return true;
            }
            return this._Query(37, adress, Length, ucTx_Data);
        }

        /// <summary>
        /// Write counterpart of Service_Query, using the same frame type 37.
        /// </summary>
        private unsafe byte Service_Set(byte adress, uint Length, byte* ucTx_Buffer)
        {
            if (!Module1.PortOpen)
            {
                return 1;
            }
            return this._Set(37, adress, Length, ucTx_Buffer);
        }

        /// <summary>
        /// Control variant of the query path, using frame type 35.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool Control_Query(byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return true;
            }
            return this._Query(35, adress, Length, ucTx_Data);
        }

        /// <summary>
        /// Write counterpart of Control_Query, using frame type 35.
        /// </summary>
        private unsafe byte Control_Set(byte adress, uint ucLength, byte* ucTx_Buffer)
        {
            if (!Module1.PortOpen)
            {
                return 1;
            }
            return this._Set(35, adress, ucLength, ucTx_Buffer);
        }

        /// <summary>
        /// Every query is sent to the address held in Module1.DeviceAddress; the adress argument is
        /// overwritten. Module1.UseEthernet selects Ethernet over FTDI USB.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool _Query(sbyte type, byte adress, uint Length, byte* ucTx_Data)
        {
            if (!Module1.PortOpen)
            {
                return true;
            }
            adress = (byte)Module1.DeviceAddress;
            if (Module1.UseEthernet)
            {
                // ETH_Query and FTDI_Query receive the same type, length and buffer; only the
                // transport differs.
                return this.ETH_Query(type, adress, Length, ucTx_Data);
            }
            return this.FTDI_Query(type, adress, Length, ucTx_Data);
        }

        /// <summary>
        /// Same routing as _Query: the address comes from Module1.DeviceAddress, and
        /// Module1.UseEthernet picks Ethernet or FTDI.
        /// </summary>
        private unsafe byte _Set(sbyte type, byte adress, uint ucLength, byte* ucTx_Buffer)
        {
            if (!Module1.PortOpen)
            {
                return 1;
            }
            adress = (byte)Module1.DeviceAddress;
            if (Module1.UseEthernet)
            {
                return this.ETH_Set(type, adress, ucLength, ucTx_Buffer);
            }
            return this.FTDI_Set(type, adress, ucLength, ucTx_Buffer);
        }

        /// <summary>
        /// Builds debug text lines one byte at a time. A carriage return (13) moves the collected
        /// text into listBox_Debug and empties the buffer; any other byte, line feeds included, is
        /// appended as a character. Bytes that arrive while another tab is selected are dropped,
        /// not buffered.
        /// </summary>
        private void DebugComOut([MarshalAs(UnmanagedType.U1)] byte @in)
        {
            // Module1.DebugLineLength counts the characters of the line being collected.
            if (this.tabControl1.SelectedTab == this.tabPage_Debug)
            {
                if (@in == 13)
                {
                    this.listBox_Debug.Items.Add(this.DebugLine.ToString());
                    this.DebugLine.Length = 0;
                    Module1.DebugLineLength = 0;
                }
                else
                {
                    this.DebugLine.Append((char)@in);
                    Module1.DebugLineLength++;
                }
            }
        }

        /// <summary>
        /// Without Module1.FastReconnect, the wait is a random value from 100 to 199 ms. With it, the
        /// wait is 1 ms.
        /// </summary>
        private int FTDI_GetRandomTimeToWaitForUSB()
        {
            if (Module1.FastReconnect)
            {
                return 1;
            }
            return Module1.rand() % 100 + 100;
        }

        /// <summary>
        /// The retry delay after a communication error is 2000 ms, or 1 ms when Module1.FastReconnect is set.
        /// </summary>
        private int FTDI_GetTimeToWaitForUSB()
        {
            int ret_val;

            if (!Module1.FastReconnect)
            {
                ret_val = 2000;
            }
            else
            {
                ret_val = 1;
            }
            return ret_val;
        }

        /// <summary>
        /// Resets the USB port before closing it, then sets the handle to null so a repeated call
        /// does nothing. A null handle makes the whole method a no-op.
        /// </summary>
        private unsafe void FTDI_CommError()
        {
            if (Module1.hFtdi_Handle != null)
            {
                Module1.FT_ResetPort(Module1.hFtdi_Handle);
                Module1.FT_Close(Module1.hFtdi_Handle);
                Module1.hFtdi_Handle = null;
            }
        }

        /// <summary>
        /// Closes ETHCom first, then closes the network stream only when one exists.
        /// </summary>
        private void ETH_CommError()
        {
            ETHCom.Close();
            if (netStream != null)
            {
                netStream.Close();
            }
        }

        private void CommunicationManagement()
        {
            // The timer is stopped while this round runs, so slow transfers cannot re-enter it.
            // The last line restarts it only if Module1.PollingOn is set.
            this.timer_com.Enabled = false;
            // The transport step runs first. The buttons, the service chain and the control events
            // below all read Module1.TCPIF_CommunicationOK as it stands after that step.
            if (Module1.UseEthernet)
            {
                this.ETH_ComManagement();
            }
            else
            {
                this.FTDI_ComManagement();
            }

            // The configuration read/write and mepar buttons are refreshed every round, so they
            // become unusable as soon as communication is no longer reported OK.
            if (Module1.TCPIF_CommunicationOK)
            {
                this.button_ReadConfig.Enabled = true;
                this.button_WriteConfig.Enabled = true;

                this.button_Send_mepar_String.Enabled = true;

            }
            else
            {
                this.button_ReadConfig.Enabled = false;
                this.button_WriteConfig.Enabled = false;

                this.button_Send_mepar_String.Enabled = false;


            }

            // PAR_Config(8) runs every round, even when communication is not OK or service
            // communication is disabled.
            this.PAR_Config(8);
            // Each service step runs only while Module1.TCPIF_CommunicationOK is still true, so the first failing
            // step skips all the ones after it.
            if (!this.checkBox_DisableSericeCom.Checked && Module1.TCPIF_CommunicationOK)
            {
                this.PAR_Config(4);
                if (Module1.TCPIF_CommunicationOK)
                {
                    this.GraphRun();
                    if (Module1.TCPIF_CommunicationOK)
                    {
                        this.ServiceEvents();
                        if (Module1.TCPIF_CommunicationOK)
                        {
                            this.SpezialServiceEvents();
                            if (Module1.TCPIF_CommunicationOK)
                            {
                                this.GetFlashStatus();
                                if (Module1.TCPIF_CommunicationOK)
                                {
                                    this.LUT_Run();
                                }
                            }
                        }
                    }
                }
            }
            // SetStateInfo runs unconditionally, after the service chain and before the control
            // events.
            this.SetStateInfo();
            if (Module1.TCPIF_CommunicationOK)
            {
                // Control events need a working link, but they run whether or not service
                // communication is disabled.
                this.ControlEvents();
            }
            
            
            // Bootloader and reset handling also run when only Module1.BootloaderMode is set.
            if (Module1.TCPIF_CommunicationOK || Module1.BootloaderMode)
            {
                // BootloaderRun sets timer_com.Interval to 1 ms, and the interval stays there
                // until Module1.TCPIF_Request_DownloadHexfile is cleared.
                if (Module1.TCPIF_Request_DownloadHexfile)
                {
                    this.BootloaderRun();
                }
                
                // ServiceEvents, which runs earlier in the round when service communication is
                // enabled, also clears this flag and resets the device. That path sets neither
                // TCPIF_IsResetPending nor the init timeouts.
                if (Module1.TCPIF_Request_ResetDeviceTCP)
                {
                    // The request flag is cleared before the reset so the reset happens once.
                    // TCPIF_IsResetPending stays true until initialise_service clears it.
                    Module1.TCPIF_Request_ResetDeviceTCP = false;
                    Module1.TCPIF_IsResetPending = true;
                    
                    // When Module1.FastReconnect is set, the short init timeouts are applied before the
                    // reset, so reconnect attempts fail fast.
                    if (Module1.FastReconnect)
                    {
                        this.CommSetTimeout(STimeout.TimeoutInit);
                    }
                    this.ResetTheDevice();
                }
            }
            // SeSoTCP_Run runs in every round, whatever the link state.
            this.SeSoTCP_Run();
            this.timer_com.Enabled = Module1.PollingOn;
        }

        /// <summary>
        /// Puts the form into its connected state: green panel and status text, PAR_Config(9)
        /// followed by PAR_Config(0), a unique-ID refresh, and the export and mepar-file buttons
        /// enabled. It also ends a reset cycle by clearing Module1.TCPIF_IsResetPending, which
        /// CommunicationManagement sets before resetting the device.
        /// </summary>
        private void initialise_service()
        {
            panel_connect.BackColor = Color.Lime;
            label_status.Text = "Connected";
            this.PAR_Config(9);
            this.PAR_Config(0);
            this.UpdateUniqueId();
            this.button_ExportConfig.Enabled = true;
            this.button_create_meparFile.Enabled = true;
            Module1.TCPIF_IsResetPending = false;
        }

        /// <summary>
        /// Marks the link down by clearing PortOpen, TCPIF_CommunicationOK and BootloaderMode, so
        /// every query and set path returns early until the port is opened again. It then closes
        /// the active transport.
        /// </summary>
        private void CommError()
        {
            Module1.PortOpen = false;
            Module1.TCPIF_CommunicationOK = false;
            Module1.BootloaderMode = false;
            label_status.Text = "Communication error with Device";
            panel_connect.BackColor = Color.Red;
            if (Module1.UseEthernet)
            {
                this.ETH_CommError();
            }
            else
            {
                this.FTDI_CommError();
            }
            // The timer stays enabled after an error, and the interval set next is the retry
            // delay: 2000 ms, or 1 ms with FastReconnect. The Ethernet transport uses this same
            // delay.
            timer_com.Enabled = true;
            timer_com.Interval = this.FTDI_GetTimeToWaitForUSB();
        }

        /// <summary>
        /// Module1.ReplyTimeout and Module1.TransferTimeout are paired timeout values. The bootloader
        /// uses the longest ones (10000/32000) because flash operations are slow. Unknown values fall
        /// back to the normal pair.
        /// </summary>
        private void CommSetTimeout(STimeout Timeout)
        {
            switch (Timeout)
            {
                case STimeout.TimeoutNormal:
                    Module1.ReplyTimeout = 500;
                    Module1.TransferTimeout = 3000;
                    break;
                case STimeout.TimeoutBootloader:
                    Module1.ReplyTimeout = 10000;
                    Module1.TransferTimeout = 32000;
                    break;
                // TimeoutInit shortens only the reply wait, to 100 ms; the transfer limit stays at
                // 3000 ms. The reset path in CommunicationManagement applies it when FastReconnect
                // is set.
                case STimeout.TimeoutInit:
                    Module1.ReplyTimeout = 100;
                    Module1.TransferTimeout = 3000;
                    break;
                default:
                    Module1.ReplyTimeout = 500;
                    Module1.TransferTimeout = 3000;
                    break;
            }
        }

        /// <summary>
        /// Serves pending service requests in a fixed order: parameter read, parameter write, jump
        /// to bootloader, reset. Each flag is cleared before its action runs, so a failed action is
        /// reported once and not retried on the next round. A failed read or write shows up as
        /// TCPIF_CommunicationOK being false after PAR_Config returns.
        /// </summary>
        private unsafe void ServiceEvents()
        {
            if (Module1.TCPIF_Request_ReadParameter)
            {
                Module1.TCPIF_Request_ReadParameter = false;
                this.PAR_Config(0);
                if (!Module1.TCPIF_CommunicationOK)
                {
                    MessageBox.Show("Read Configuration Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            if (Module1.TCPIF_Request_WriteParameter)
            {
                Module1.TCPIF_Request_WriteParameter = false;
                this.PAR_Config(1);
                if (!Module1.TCPIF_CommunicationOK)
                {
                    MessageBox.Show("Write Configuration Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            if (Module1.TCPIF_Request_JumpToBootloader)
            {
                Module1.TCPIF_Request_JumpToBootloader = false;
                // When JumpToInternalSTM32BootLoader returns false, the port is closed and polling
                // stops (Module1.PollingOn false). A restart of the tool is then needed to reconnect.
                if (!this.JumpToInternalSTM32BootLoader()) // Internal Bootloader
                {
                    if (Module1.hFtdi_Handle != null)
                    {
                        Module1.FT_Close(Module1.hFtdi_Handle);
                    }
                    this.label_status.Text = "STM32 is now in Bootloader Mode. Please restart the Service Software to reconnect.";
                    Module1.PollingOn = false;
                    this.panel_connect.BackColor = Color.Black;
                    Module1.TCPIF_CommunicationOK = false;
                    Module1.BootloaderMode = false;
                    Module1.PortOpen = false;
                }
            }
            // This reset path neither sets TCPIF_IsResetPending nor applies the init timeouts,
            // unlike the reset branch in CommunicationManagement.
            if (Module1.TCPIF_Request_ResetDeviceTCP)
            {
                Module1.TCPIF_Request_ResetDeviceTCP = false;
                this.ResetTheDevice();
            }
        }

        /// <summary>
        /// Asks only when all conditions hold, checked left to right: label_PAR_RACK_OUTPUT shows a
        /// nonzero number, the address box is not empty, and its number differs from
        /// label_PAR_RS485_1_ADDR. Answering No empties the box; Yes leaves it as typed.
        /// Convert.ToInt32 throws FormatException on non-numeric label or box text.
        /// </summary>
        private void AskIfDeviceAddressShouldBeChangedInLTRSituation()
        {
            // ask for address change 
            if (Convert.ToInt32(this.label_PAR_RACK_OUTPUT.Text) != 0 && this.textBox_PAR_RS485_1_ADDR.Text.Length > 0 && Convert.ToInt32(this.textBox_PAR_RS485_1_ADDR.Text) != Convert.ToInt32(this.label_PAR_RS485_1_ADDR.Text) && (MessageBox.Show("Changing the 'Device Address' will result in an LTR-1200 communication error! Rebooting the LTR-1200 will be required.\nPlease make sure that the new ‘Device Address’ is only used once in this LTR-1200.\nDo you really want to change the Device Address?", "Device Address Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
            {
                this.textBox_PAR_RS485_1_ADDR.Text = "";
            }
        }

        /// <summary>
        /// Copies four readout labels onto the bar labels with a unit suffix appended. Nothing is
        /// sent to the device here, so this step cannot change TCPIF_CommunicationOK.
        /// </summary>
        private void SpezialServiceEvents()
        {
            this.label_BAR_Current.Text = this.label_CUR_Smart.Text + " A";
            this.label_BAR_Voltage.Text = this.label_VLD_Smart.Text + " V";
            this.label_BAR_Power.Text = this.label_Laser_Current.Text + " W";
            this.label_BAR_Temperature.Text = this.label_TLD.Text + " °C";
        }

        /// <summary>
        /// Reformats a microsecond value from Src into Dest, dividing by 1000 at most twice while
        /// the value is at least 10000. For example, 9999 stays "9999us", 25000 becomes "25ms", and
        /// 15000000 becomes 15000 and then "15s". Convert.ToSingle and Convert.ToString use the
        /// current culture, so the decimal separator follows system settings.
        /// </summary>
        private void CopyGraphTime(Label Src, Label Dest)
        {
            float value = Convert.ToSingle(Src.Text);
            string unit = "us";
            if (value >= 10000)
            {
                value = (float)(value / 1000d);
                unit = "ms";
                if (value >= 10000)
                {
                    value = (float)(value / 1000d);
                    unit = "s";
                }
            }
            Dest.Text = Convert.ToString(value) + unit;
        }

        /// <summary>
        /// Handles pending control requests in the order shown, clearing each flag before its
        /// handler runs. When a handler returns true, the method returns, and later pending
        /// requests wait for a following round. The mepar send and the address change come last and
        /// never stop the sequence.
        /// </summary>
        private void ControlEvents()
        {
            if (Module1.TCPIF_Request_GetDeviceInformation)
            {
                Module1.TCPIF_Request_GetDeviceInformation = false;
                if (this.Control_GetDeviceInformation())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_GetVersions)
            {
                Module1.TCPIF_Request_GetVersions = false;
                if (this.Control_GetVersionInformation())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_ParRead)
            {
                Module1.TCPIF_Request_ParRead = false;
                if (this.Control_ReadParameter())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_ReadLimit)
            {
                Module1.TCPIF_Request_ReadLimit = false;
                if (this.Control_ReadLimit())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_SetFloat32)
            {
                Module1.TCPIF_Request_SetFloat32 = false;
                if (this.Control_SetAsFloatParameter())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_SetInt32)
            {
                Module1.TCPIF_Request_SetInt32 = false;
                if (this.Control_SetAsintParameter())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_Enable)
            {
                Module1.TCPIF_Request_Enable = false;
                if (this.Control_SetEnable())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_Pulse)
            {
                Module1.TCPIF_Request_Pulse = false;
                if (this.Control_SetPulse())
                {
                    return;
                }
            }
            if (Module1.TCPIF_Request_SendMepar)
            {
                Module1.TCPIF_Request_SendMepar = false;
                this.Send_mepar_FileString();
            }
            if (Module1.TCPIF_Request_ChangeDeviceAddress)
            {
                Module1.TCPIF_Request_ChangeDeviceAddress = false;
                this.SetDeviceAddressBySerialNumber();
            }
        }

        /// <summary>
        /// The button caption is the only toggle state. "Enable ON" sends 1 to PAR_ID_ENABLE and
        /// switches the caption to "Enable OFF"; any other caption sends 0 and restores "Enable
        /// ON". The method returns whatever PAR_Set returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Control_SetEnable()
        {
            int value = 0;
            if (this.button_Enable.Text == "Enable ON")
            {
                value = 1;
                this.button_Enable.Text = "Enable OFF";
            }
            else
            {
                this.button_Enable.Text = "Enable ON";
            }
            return this.PAR_Set(PAR_ID_ENABLE, 1u, value);
        }

        /// <summary>
        /// Same caption-driven toggle as Control_SetEnable, using button_Pulse and writing
        /// PAR_ID_PULSE.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Control_SetPulse()
        {
            int value = 0;
            if (this.button_Pulse.Text == "Pulse ON")
            {
                value = 1;
                this.button_Pulse.Text = "Pulse OFF";
            }
            else
            {
                this.button_Pulse.Text = "Pulse ON";
            }
            return this.PAR_Set(PAR_ID_PULSE, 1u, value);
        }

        /// <summary>
        /// Accepts exactly three spellings, "true", "True" and "TRUE"; anything else gives false,
        /// for example "tRUE" or " true".
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ConvToBool(string value)
        {
            int compare;
            compare = value.CompareTo("true");
            bool result;
            if (0 == compare) result = true;
            else
            {
                compare = value.CompareTo("True");
                if (0 == compare) result = true;
                else
                {
                    result = (0 == value.CompareTo("TRUE"));
                }
            }
            return result;
        }

        /// <summary>
        /// Drops the timer interval to 1 ms so download steps follow each other quickly. It then
        /// calls BootloaderExec repeatedly while it returns 0 and stops at the first nonzero
        /// result.
        /// </summary>
        private void BootloaderRun()
        {
            timer_com.Interval = 1;
            int k = 0;
            while (this.BootloaderExec() == 0)
            {
                k++;
                // If every call returns 0, the tenth call raises k to 10 and the loop breaks, so a
                // round makes no more than ten calls.
                if (k >= 10)
                {
                    break;
                }
            }
            // Once Module1.TCPIF_Request_DownloadHexfile has been cleared, polling goes back to a 100 ms interval.
            if (!Module1.TCPIF_Request_DownloadHexfile)
            {
                this.timer_com.Interval = 100;

            }
        }

        /// <summary>
        /// Returns true when bit 3 of Status is clear and ignores the other bits. For example, 0x05
        /// &gt;&gt; 3 is 0, so the result is true; 0x0D &gt;&gt; 3 is 1, so the result is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool BootloaderOK(uint Status)
        {
            return ((byte)(~(Status >> 3) & 1u)) != 0;
        }

        /// <summary>
        /// Stops the update (Module1.TCPIF_Request_DownloadHexfile false), resets the progress bar and always returns 0.
        /// </summary>
        private uint BootloaderError(string Error)
        {
            Module1.TCPIF_Request_DownloadHexfile = false;
            this.progressBar_Bootloader.Value = 0;
            MessageBox.Show("Firmware Update Error\n" + Error, "Bootloader Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return 0;
        }

        /// <summary>
        /// Maps a device error number to display text. Several numbers share one text: 1 to 10 all
        /// give the MCU malfunction text, and 119 and 120 share the balancing text. Numbers without
        /// a case, such as 13 or 34, give "...".
        /// </summary>
        private string GetErrorText(int ErrorNumber)
        {
            string result;
            switch (ErrorNumber)
            {
                case 0:
                    result = "No Error";
                    break;
                case 1:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 2:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 3:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 4:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 5:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 6:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 7:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 8:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 9:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 10:
                    result = "Processor Error:\nMCU system malfunction";
                    break;
                case 11:
                    result = "Emergency Stop:\nEmergency Stop triggered";
                    break;
                case 12:
                    result = "HMI-Free:\nHMI-Free timeout occured\nLost communication with HMI";
                    break;
                case 20:
                    result = "Parameter Error:\nInternal parameter system malfunction";
                    break;
                case 21:
                    result = "Parameter Error:\nInternal parameter system malfunction";
                    break;
                case 22:
                    result = "Parameter Error:\nParameter set corrupt (Configuration flash empty or defect)\n\nLoad .ini file saved prior to FW update, or Default.ini";
                    break;
                case 23:
                    result = "Parameter Error:\nParameter set incompatible with current firmware version\n\nLoad .ini file saved prior to FW update, or Default.ini";
                    break;
                case 24:
                    result = "Parameter Error:\nFirmware does not recognize valid device";
                    break;
                case 25:
                    result = "Parameter Error:\nInternal parameter system malfunction (Access to a non-existing instance)";
                    break;
                case 26:
                    result = "Parameter Error:\nInternal limit system malfunction";
                    break;
                case 27:
                    result = "Parameter Error:\nParameter write or read wrong datatype function used";
                    break;
                case 28:
                    result = "Parameter Error:\nParameter write value out of range";
                    break;
                case 29:
                    result = "Parameter Error:\nParameter save to flash called from interrupt.";
                    break;
                case 30:
                    result = "Power Supply Error:\nInput voltage net < 10.5 V";
                    break;
                case 31:
                    result = "Power Supply Error:\nInput voltage net > 27 V";
                    break;
                case 32:
                    result = "Power Supply Error:\nInternal Medium power net too low";
                    break;
                case 33:
                    result = "Power Supply Error:\nInternal Medium power net too high";
                    break;
                case 36:
                    result = "Power Supply Error:\nInternal 3.3V power net < 3.1 V";
                    break;
                case 37:
                    result = "Power Supply Error:\nInternal 3.3V power net > 3.5 V";
                    break;
                case 50:
                    result = "Flash Error:\nOn-board flash failure\nWrite Timeout";
                    break;
                case 51:
                    result = "Flash Error:\nOn-board flash failure\nErase Timeout";
                    break;
                case 52:
                    result = "Flash Error:\nOn-board flash failure\nInvalid Address";
                    break;
                case 53:
                    result = "UART Error:\nSend buffer overflow error";
                    break;
                case 60:
                    result = "Temperature Error:\nDevice running too hot (> 60 °C @ base plate)";
                    break;
                case 61:
                    result = "External Hardware Error:\nCommunication error with I/O hardware during factory test";
                    break;
                case 70:
                    result = "FPGA Error:\nWrong checksum for FPGA config memory\n\nReinstall FW / FPGA config via internal bootloader";
                    break;
                case 71:
                    result = "FPGA Error:\nFPGA malfunction";
                    break;
                case 72:
                    result = "FPGA Error:\nMicrocontroller firmware and FPGA configuration incompatible\n\nReinstall STM32 FW and FPGA config via internal bootloader";
                    break;
                case 80:
                    result = "RTOS Error:\nStack Overflow occured";
                    break;
                case 81:
                    result = "RTOS Error:\nCould not allocate Memory";
                    break;
                case 100:
                    result = "Operation Error:\nPWM saturation error (e.g. saturation reached for more than 100us)\nTyp. PWM saturation time > 100us (100x1us)\n\nCheck input current is sufficient and Vout not set too close to Vin";
                    break;
                case 101:
                    result = "Operation Error:\nMeasured laser diode temperature < 'Lower Error Threshold' [user set]";
                    break;
                case 102:
                    result = "Operation Error:\nMeasured laser diode temperature > 'Upper Error Threshold' [user set]";
                    break;
                case 103:
                    result = "Operation Error:\nSafety monitor settings readback fault\n\nSave .ini file for diagnosis";
                    break;
                case 104:
                    result = "Operation Error:\nAllowed total output power reached\n\nReduce Output Power";
                    break;
                case 110:
                    result = "Supervision Error:\nOvercurrent. Fast switch-off was triggered\n\nCurrent > 'Max Current Error' [user set]";
                    break;
                case 111:
                    result = "Supervision Error:\nOvercurrent in buck converter 1. Hardware protection active\n\nTry to optimize PID parameters";
                    break;
                case 112:
                    result = "Supervision Error:\nOvercurrent in buck converter 2. Hardware protection active\n\nTry to optimize PID parameters";
                    break;
                case 113:
                    result = "Supervision Error:\nOvercurrent in buck converter 3. Hardware protection active\n\nTry to optimize PID parameters";
                    break;
                case 115:
                    result = "Supervision Error:\nLDD input voltage out of range\n(10.5 V < MPWR < 27 V)";
                    break;
                case 116:
                    result = "Supervision Error:\nMedium internal supply out of range";
                    break;
                case 117:
                    result = "Supervision Error:\n3.3 V internal supply out of range\n(3.15 V < M33V < 3.45 V)";
                    break;
                case 118:
                    result = "Supervision Error:\n1.2 V internal supply out of range\n(1.14 V < M1V < 1.26 V)";
                    break;
                case 119:
                    result = "Supervision Error:\nMaximum possible channel balancing by PWM correction reached\n\nTry to optimize PID parameters";
                    break;
                case 120:
                    result = "Supervision Error:\nMaximum possible channel balancing by PWM correction reached\n\nTry to optimize PID parameters";
                    break;
                case 122:
                    result = "Supervision Error:\n'Dead Man' safety feature: FPGA supervision over MCU, FPGA and intracommunication, has switched off LDD output power system\n\n(Timeout > 30 ms)";
                    break;
                case 123:
                    result = "Supervision Error:\nDifference between smallest and greatest measured currents through 3 individual buck converter channels too big";
                    break;
                case 130:
                    result = "Communication Timeout Error:\nUSB and/or RS485 communication timeout > 'Com. Watchdog' [user set]";
                    break;
                case 140:
                    result = "LDD Paralleling:\nSlave has lost a Stream Frame";
                    break;
                case 141:
                    result = "LDD Paralleling:\nOne Slave has an Error\nCheck Slave for Error Code";
                    break;
                case 142:
                    result = "LDD Paralleling:\nMaster has an Error\nCheck Master for Error Code";
                    break;
                case 143:
                    result = "LDD Paralleling:\nSlave does not known this Command";
                    break;
                case 144:
                    result = "LDD Paralleling:\nMaster has lost some Data";
                    break;
                case 145:
                    result = "LDD Paralleling:\nSlave and Master SW Version does not match";
                    break;
                case 146:
                    result = "LDD Paralleling:\nSlave and Master Device Type does not match";
                    break;
                case 147:
                    result = "LDD Paralleling:\nSlave has not answered the ACK Command";
                    break;
                case 148:
                    result = "LDD Paralleling:\nStream update was too slow";
                    break;
                case 149:
                    result = "LDD Paralleling:\nError Signal is not OK";
                    break;
                case 150:
                    result = "LUT Error:\nTable header data not valid.\nPlease download the LUT Table again.";
                    break;
                case 151:
                    result = "LUT Error:\nTable CRC is not valid.\nPlease download the LUT Table again.";
                    break;
                default:
                    result = "...";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Exactly one of the two Y axes shows its major grid: AxisY2 when checkBox_Light is
        /// checked, AxisY otherwise. The chart is then emptied through Chart_Clear.
        /// </summary>
        private void Chart_Series_Set()
        {
            if (this.checkBox_Light.Checked)
            {
                this.Chart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                this.Chart.ChartAreas[0].AxisY2.MajorGrid.Enabled = true;
            }
            else
            {
                this.Chart.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                this.Chart.ChartAreas[0].AxisY2.MajorGrid.Enabled = false;
            }
            this.Chart_Clear();
        }

        /// <summary>
        /// Resets ChartStatus to 0, empties the first two series and shows the
        /// acquisition-in-progress label. The chart must hold at least two series, or the Series
        /// indexer throws.
        /// </summary>
        private void Chart_Clear()
        {
            ChartStatus = 0;
            this.Chart.Series[0].Points.Clear();
            this.Chart.Series[1].Points.Clear();
            this.label_Data_Acq_InProgess.Visible = true;
        }
    }
}
