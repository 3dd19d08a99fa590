/*
 * Runs a small text command server on the loopback interface and holds the form's event handlers.
 * SeSoTCP_Run is a stage machine that must be called again and again: it listens, accepts one
 * client, and collects bytes until a frame of '>', text and '\r' is complete. It then hands the
 * text to ProcessMessage, and on the next call sends back the answers that the TCPIF handlers
 * appended to SeSoTCP_TxMesssage. Most handlers and buttons do no I/O: they raise Module1 request
 * flags or stage a value in an input, and Get Parameter answers from label texts that PAR_Config
 * already filled. The file also holds the in-place log filter for the chart and a CRC over byte
 * arrays.
 */
namespace Service_TEC_1089
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Filters the logged samples in place while the filter box is checked. The buffer is read
        /// as float pairs: index 2k holds the current sample and 2k+1 the light sample of entry k.
        /// Each channel goes through its own iir function, and negative results are clipped to
        /// zero.
        /// </summary>
        private unsafe void Chart_CleanData(sLogEntry* LogEntry, int NrValues)
        {
            if (this.checkBox_EN_Filter.Checked)
            {
                float* values = (float*) LogEntry;
                // Warm-up: feeds the first five current samples in turn, 100 times, and discards
                // the results, so these calls matter only for what they change inside iir_Current.
                for (int i = 0; i < 100; i++)
                {
                    this.iir_Current(values[(i % 5) * 2]);
                }
                // Runs NrValues+9 steps and writes each result 9 places earlier, shifting the
                // output back by 9 samples; past the end, the last sample is fed again. With
                // NrValues 100, steps 0 to 9 all write entry 0, and step 108 writes entry 99 from
                // input 99. The write index stays behind the read index, so every read still sees
                // an unfiltered sample.
                for (int i = 0; i < (NrValues + 9); i++)
                {
                    int target = Math.Max(i - 9, 0);
                    int source = Math.Min(i, NrValues - 1);
                    float filtered = this.iir_Current(values[source * 2]);
                    values[target * 2] = filtered;
                    if (filtered < 0f)
                    {
                        values[target * 2] = 0f;
                    }
                }
                // The same warm-up for the light channel, on the odd indices.
                for (int i = 0; i < 100; i++)
                {
                    this.iir_Light(values[((i % 5) * 2) + 1]);
                }
                // The same scheme for the light channel, with a shift of 21 samples and
                // NrValues+21 steps.
                for (int i = 0; i < (NrValues + 21); i++)
                {
                    int target = Math.Max(i - 21, 0);
                    int source = Math.Min(i, NrValues - 1);
                    float filtered = this.iir_Light(values[(source * 2) + 1]);
                    values[(target * 2) + 1] = filtered;
                    if (filtered < 0f)
                    {
                        values[(target * 2) + 1] = 0f;
                    }
                }
            }
        }

        /// <summary>
        /// Only a confirmed dialog builds and writes the file. meparData is emptied first, so the
        /// file holds only what modes 2 and 10 add: the user lines, then the expert lines.
        /// </summary>
        private void CreateFile_mepar()
        {
            if (this.saveFileDialog_mepar.ShowDialog() == DialogResult.OK)
            {
                meparData = "";
                this.PAR_Config(2);
                this.PAR_Config(10);
                StreamWriter writer = new StreamWriter(this.saveFileDialog_mepar.FileName);
                writer.Write(meparData);
                writer.Close();
            }
        }

        /// <summary>
        /// Folds one 32-bit word into the CRC. The word is XORed in, then 32 single-bit shifts
        /// follow (0x20 counts them down), and each shift XORs in the polynomial when the top bit
        /// was set. A byte passed here sits in the low 8 bits and still gets all 32 shifts.
        /// </summary>
        private uint CRC32Calc(uint CRC, uint Data)
        {
            CRC ^= Data;
            uint bit = 0x20;
            do
            {
                if ((CRC & 0x80000000L) != 0L)
                {
                    CRC = (CRC << 1) ^ 0x4c11db7;
                }
                else
                {
                    // Doubling is a left shift by one; the top bit is zero on this branch, so
                    // nothing is lost.
                    CRC *= 2;
                }
                bit--;
            }
            while (bit > 0);
            return CRC;
        }

        /// <summary>
        /// Performs one step of the server per call, with Module1.TCPIF_Stage holding the state
        /// between calls. Accept runs only when a client is pending, and Read runs only when data
        /// is available.
        /// </summary>
        private void SeSoTCP_Run()
        {
            byte[] buffer;
            // Nothing happens unless TCPIF_LaunchTCPServer is set. Clearing it pauses the machine
            // in its current stage without closing the client.
            if (Module1.TCPIF_LaunchTCPServer)
            {
                switch (Module1.TCPIF_Stage)
                {
                    // Stage 0 creates and starts the listener; later stages never return to it in
                    // this method.
                    case 0:
                        // Listens on the loopback address only, so only local clients can connect.
                        this.SeSoTCP_Listener = new TcpListener(IPAddress.Loopback, Module1.TCPIF_TCPServer_Port);
                        this.SeSoTCP_Listener.Start();
                        Module1.TCPIF_Stage = 1;
                        break;

                    case 1:
                        // Pending keeps the accept from waiting. One client is served at a time,
                        // and a new one is taken only after stage 2 sees the old one close.
                        if (this.SeSoTCP_Listener.Pending())
                        {
                            this.SeSoTCP_Client = this.SeSoTCP_Listener.AcceptTcpClient();
                            this.SeSoTCP_Stream = this.SeSoTCP_Client.GetStream();
                            this.SeSoTCP_RxMessage = "";
                            Module1.TCPIF_Stage = 2;
                        }
                        break;

                    case 2:
                    {
                        // Every pass through stage 2 starts the reply afresh, so answers from an
                        // earlier frame never carry over.
                        this.SeSoTCP_TxMesssage = ">";
                        // A readable socket with no bytes available means the peer has closed, so
                        // the server goes back to waiting for a new client.
                        if (this.SeSoTCP_Client.Client.Poll(0, SelectMode.SelectRead) && (this.SeSoTCP_Client.Available == 0))
                        {
                            this.SeSoTCP_Client.Close();
                            Module1.TCPIF_Stage = 1;
                            break;
                        }
                        // With no new bytes and no complete line buffered, it waits for the next
                        // call. A buffered '\r' is parsed even without new data, so several frames
                        // that arrive in one read are handled one per call.
                        if (!this.SeSoTCP_Stream.DataAvailable && (this.SeSoTCP_RxMessage.IndexOf('\r') < 0))
                        {
                            break;
                        }
                        // Reads at most 1024 bytes per call; ASCII decoding turns bytes above 127
                        // into '?'.
                        buffer = new byte[0x400];
                        int count = this.SeSoTCP_Stream.DataAvailable ? this.SeSoTCP_Stream.Read(buffer, 0, buffer.Length) : 0;
                        this.SeSoTCP_RxMessage = this.SeSoTCP_RxMessage + Encoding.ASCII.GetString(buffer, 0, count);
                        int start = -1;
                        int end = -1;
                        int index = 0;
                        if (0 < this.SeSoTCP_RxMessage.Length)
                        {
                            // Finds the first '\r' and the last '>' before it; the scan stops at
                            // that '\r', so start < end whenever both are found.
                            do
                            {
                                if (this.SeSoTCP_RxMessage[index] == '>')
                                {
                                    start = index;
                                }
                                if (this.SeSoTCP_RxMessage[index] == '\r')
                                {
                                    end = index;
                                    break;
                                }
                                index++;
                            }
                            while (index < this.SeSoTCP_RxMessage.Length);
                        }
                        // Example: the buffer "x>Is Connected\r>Get" gives start 1 and end 14,
                        // processes "Is Connected" and keeps ">Get" for later.
                        if ((start != -1) && ((end != -1) && (start < end)))
                        {
                            start++;
                            this.ProcessMessage(this.SeSoTCP_RxMessage.Substring(start, end - start));
                            this.SeSoTCP_RxMessage = this.SeSoTCP_RxMessage.Substring(end + 1);
                            // The reply is sent on the next call, in stage 3.
                            Module1.TCPIF_Stage = 3;
                        }
                        else if (end != -1)
                        {
                            // A line with no '>' is dropped up to and including its '\r'. Text
                            // with no '\r' stays buffered.
                            this.SeSoTCP_RxMessage = this.SeSoTCP_RxMessage.Substring(end + 1);
                        }
                        break;
                    }

                    case 3:
                        // Each placeholder becomes OK or ERROR COM according to
                        // TCPIF_CommunicationOK at the moment of sending, one call after the
                        // command was taken.
                        if (Module1.TCPIF_CommunicationOK)
                        {
                            this.SeSoTCP_TxMesssage = this.SeSoTCP_TxMesssage.Replace("!OK_IF_NO_COM_ERROR!", "OK");
                        }
                        else
                        {
                            this.SeSoTCP_TxMesssage = this.SeSoTCP_TxMesssage.Replace("!OK_IF_NO_COM_ERROR!", "ERROR COM");
                        }
                        // Drops the last character, the '<' that SeSoTCP_AddTxMessage put after
                        // the final answer. Example: ">OK<Output ON<" is sent as ">OK<Output ON"
                        // followed by a newline.
                        this.SeSoTCP_TxMesssage = this.SeSoTCP_TxMesssage.Substring(0, this.SeSoTCP_TxMesssage.Length - 1);
                        this.SeSoTCP_TxMesssage = this.SeSoTCP_TxMesssage + Environment.NewLine;
                        buffer = Encoding.ASCII.GetBytes(this.SeSoTCP_TxMesssage);
                        this.SeSoTCP_Stream.Write(buffer, 0, buffer.Length);
                        // Back to stage 2, which resets the reply to '>' before the next frame.
                        Module1.TCPIF_Stage = 2;
                        break;
                }
            }
        }

        /// <summary>
        /// Answers are joined with '&lt;', the same separator ProcessMessage splits commands on,
        /// and stage 3 removes the final one.
        /// </summary>
        private void SeSoTCP_AddTxMessage(string NewSub)
        {
            this.SeSoTCP_TxMesssage = this.SeSoTCP_TxMesssage + (NewSub + "<");
        }

        /// <summary>
        /// Splits a frame into commands at '&lt;' and each command into fields at '|'. Field 0
        /// names the command and must match exactly; the others are its arguments, as in "Set
        /// Parameter|Operation Control.Current Settings.Current CW|1.5". Commands run in frame
        /// order and append their answers in that order. An empty frame still yields one empty
        /// command, and so one "Command not supported".
        /// </summary>
        private void ProcessMessage(string RxMessage)
        {
            string[] fields;
            int index;
            string[] commands = RxMessage.Split(new char[] { '<' });
            index = 0;
            if (0 < commands.Length)
            {
                do
                {
                    fields = commands[index].Split(new char[] { '|' });
                    if (fields[0] == "Import Config")
                    {
                        this.TCPIF_ImportConfig(fields);
                    }
                    else if (fields[0] == "Export Config")
                    {
                        this.TCPIF_ExportConfig(fields);
                    }
                    else if (fields[0] == "Write Config")
                    {
                        this.TCPIF_WriteConfig(fields);
                    }
                    else if (fields[0] == "Read Config")
                    {
                        this.TCPIF_ReadConfig(fields);
                    }
                    else if (fields[0] == "Reset LDD")
                    {
                        this.TCPIF_ResetLDD(fields);
                    }
                    else if (fields[0] == "Is Connected")
                    {
                        this.TCPIF_IsConnected(fields);
                    }
                    else if (fields[0] == "Set Parameter")
                    {
                        this.TCPIF_SetParameter(fields);
                    }
                    else if (fields[0] == "Get Parameter")
                    {
                        this.TCPIF_GetParameter(fields);
                    }
                    else if (fields[0] == "Import Expert HWAdj")
                    {
                        this.TCPIF_ExpertImportHWAdj(fields);
                    }
                    else if (fields[0] == "IsFlashReady")
                    {
                        this.TCPIF_IsFlashReady(fields);
                    }
                    else if (fields[0] == "DownloadHexFile")
                    {
                        this.TCPIF_DownloadHexFile(fields);
                    }
                    else
                    {
                        this.SeSoTCP_AddTxMessage("Command not supported");
                    }
                    index++;
                }
                while (index < commands.Length);
            }
        }

        private void TCPIF_WriteConfig(string[] Fields)
        {
            // Only raises the request flag and answers with the placeholder that stage 3 turns
            // into OK or ERROR COM.
            Module1.TCPIF_Request_WriteParameter = true;
            this.SeSoTCP_AddTxMessage("!OK_IF_NO_COM_ERROR!");
        }

        private void TCPIF_ReadConfig(string[] Fields)
        {
            Module1.TCPIF_Request_ReadParameter = true;
            this.SeSoTCP_AddTxMessage("!OK_IF_NO_COM_ERROR!");
        }

        private void TCPIF_ResetLDD(string[] Fields)
        {
            Module1.TCPIF_Request_ResetDeviceTCP = true;
            // Also sets TCPIF_IsResetPending, which makes Is Connected answer "Reset is pending"
            // for as long as the flag stays set.
            Module1.TCPIF_IsResetPending = true;
            this.SeSoTCP_AddTxMessage("!OK_IF_NO_COM_ERROR!");
        }

        private void TCPIF_IsConnected(string[] Fields)
        {
            if (Module1.TCPIF_IsResetPending)
            {
                this.SeSoTCP_AddTxMessage("Reset is pending");
            }
            else
            {
                this.SeSoTCP_AddTxMessage("!OK_IF_NO_COM_ERROR!");
            }
        }

        private void TCPIF_SetParameter(string[] Fields)
        {
            // Stages the value in the form input only; the device sees it when PAR_Config mode 1
            // writes the inputs. A missing key or value field throws, and the client gets the
            // exception message as the answer.
            try
            {
                string key = Fields[1];
                string Value = Fields[2];
                switch (key)
                {
                    case "Operation Control.Current Settings.Input Source":
                        this.SeSoTCP_SetComboBox(this.comboBox_Current_Source, Value);
                        break;

                    case "Operation Control.Current Settings.Current CW":
                        this.SeSoTCP_SetTextBox(this.textBox_CurrentCW, Value);
                        break;

                    case "Operation Control.Pulse Settings.Input Source":
                        this.SeSoTCP_SetComboBox(this.comboBox_Pulse_Source, Value);
                        break;

                    case "Operation Control.Enable Settings.Input Source":
                        this.SeSoTCP_SetComboBox(this.comboBox_Enable_Source, Value);
                        break;

                    case "Expert.HW Adjustment.Laser Power Measurement Settings.Measurement Rs":
                        this.SeSoTCP_SetTextBox(this.textBox_Light_Rs, Value);
                        break;

                    case "ME.System Settings.Hardware Version":
                        this.SeSoTCP_SetTextBox(this.textBox_PAR_VER_HW_VERSION, Value);
                        break;

                    case "ME.System Settings.Serial Number":
                        this.SeSoTCP_SetTextBox(this.textBox_PAR_VER_HW_SERNR, Value);
                        break;

                    case "ME.System Settings.Device Type":
                        this.SeSoTCP_SetTextBox(this.textBox_DeviceType, Value);
                        break;

                    case "ME.System Settings.High Voltage Type":
                        this.SeSoTCP_SetComboBox(this.comboBox_HVType, Value);
                        break;

                    case "ME.System Settings.Input Source":
                        this.SeSoTCP_SetComboBox(this.comboBox_MeasSystem, Value);
                        break;

                    case "ME.Hardware Test for PBC Connector":
                        this.SeSoTCP_SetComboBox(this.comboBox_PAR_HW_TEST_MODE, Value);
                        break;

                    default:
                        this.SeSoTCP_AddTxMessage("Error Parameter not supported");
                        break;
                }
            }
            catch (Exception exception)
            {
                this.SeSoTCP_AddTxMessage("ERROR Exception: " + exception.Message);
            }
        }

        private void SeSoTCP_SetTextBox(TextBox textBoxVal, string Value)
        {
            // Runs the limit check over every text box, not only this one, and then answers from
            // this box's colour. Empty text or a number within the stored limits gives OK;
            // anything else gives "Error value out of Range", including text that isn't a number.
            // The value stays in the box either way; an orange box is skipped by mode 1.
            textBoxVal.Text = Value;
            this.PAR_Config(8);
            if (textBoxVal.BackColor == SystemColors.Window)
            {
                this.SeSoTCP_AddTxMessage("OK");
            }
            else
            {
                this.SeSoTCP_AddTxMessage("Error value out of Range");
            }
        }

        private void SeSoTCP_SetComboBox(ComboBox comboBoxValue, string Value)
        {
            // Only an item whose text equals Value exactly answers OK; the string compare also
            // rejects a selection whose text differs from Value.
            comboBoxValue.SelectedItem = Value;
            if (comboBoxValue.SelectedItem != null)
            {
                if (Convert.ToString(comboBoxValue.SelectedItem) == Value)
                {
                    this.SeSoTCP_AddTxMessage("OK");
                }
                else
                {
                    this.SeSoTCP_AddTxMessage("Error value not available");
                }
            }
            else
            {
                this.SeSoTCP_AddTxMessage("Error value not available");
            }
        }

        private void TCPIF_GetParameter(string[] Fields)
        {
            // Answers from label texts, not from the device, so each value is only as fresh as the
            // last pass that filled its label. Device Status gives the text set by SetStateInfo,
            // which is empty while the status is unknown.
            try
            {
                string key = Fields[1];
                switch (key)
                {
                    case "Device Status":
                        this.SeSoTCP_ReadLabel(this.label_DriverStatus);
                        break;

                    case "Monitor.Firmware and Hardware Versions.Serial Number":
                        this.SeSoTCP_ReadLabel(this.labelM_PAR_VER_HW_SERNR);
                        break;

                    case "Monitor.Firmware and Hardware Versions.Hardware Version":
                        this.SeSoTCP_ReadLabel(this.labelM_PAR_VER_HW_VERSION);
                        break;

                    case "Monitor.Firmware and Hardware Versions.Firmware Version":
                        this.SeSoTCP_ReadLabel(this.label_uc_Version);
                        break;

                    case "Monitor.Firmware and Hardware Versions.Firmware Build Number":
                        this.SeSoTCP_ReadLabel(this.label_uc_BuildNumber);
                        break;

                    case "Monitor.Firmware and Hardware Versions.FPGA Version":
                        this.SeSoTCP_ReadLabel(this.label_FPGA_VER);
                        break;

                    case "Monitor.Laser Diode Values.Laser Diode Current":
                        this.SeSoTCP_ReadLabel(this.label_CUR_Smart);
                        break;

                    case "Monitor.Laser Diode Values.Laser Diode Voltage":
                        this.SeSoTCP_ReadLabel(this.label_VLD_Smart);
                        break;

                    case "Monitor.Laser Diode Values.Laser Diode Temperature":
                        this.SeSoTCP_ReadLabel(this.label_TLD);
                        break;

                    case "Monitor.Power Supplies.Driver Input Voltage":
                        this.SeSoTCP_ReadLabel(this.label_MPWR);
                        break;

                    case "Monitor.Power Supplies.Medium Voltage":
                        this.SeSoTCP_ReadLabel(this.label_MEDV);
                        break;

                    case "Monitor.Power Supplies.3.3V Internal Supply":
                        this.SeSoTCP_ReadLabel(this.label_M33V);
                        break;

                    case "Monitor.Power Supplies.1.2V Internal Supply":
                        this.SeSoTCP_ReadLabel(this.label_M1V);
                        break;

                    case "Monitor.Driver Values.Buck Converter 1 Current":
                        this.SeSoTCP_ReadLabel(this.label_SYM1);
                        break;

                    case "Monitor.Driver Values.Buck Converter 2 Current":
                        this.SeSoTCP_ReadLabel(this.label_SYM2);
                        break;

                    case "Monitor.Driver Values.Buck Converter 3 Current":
                        this.SeSoTCP_ReadLabel(this.label_SYM3);
                        break;

                    case "Monitor.Driver Values.Base Plate Temperature":
                        this.SeSoTCP_ReadLabel(this.label_Temp);
                        break;

                    case "Monitor.Error Status.Error Number":
                        this.SeSoTCP_ReadLabel(this.label_Error);
                        break;

                    case "Monitor.Error Status.Error Instance":
                        this.SeSoTCP_ReadLabel(this.label_PAR_ERROR_INSTANCE);
                        break;

                    case "Monitor.Error Status.Error Parameter":
                        this.SeSoTCP_ReadLabel(this.label_PAR_ERROR_PARAMETER);
                        break;

                    case "Monitor.Debug.Laser Diode Internal Voltage":
                        this.SeSoTCP_ReadLabel(this.label_PAR_LD_ACT_U_INT);
                        break;

                    case "Monitor.Debug.VDM Voltage":
                        this.SeSoTCP_ReadLabel(this.label_PAR_VOLTAGE_VDM);
                        break;

                    case "Monitor.Laser Light Values.Photo Diode Current":
                        this.SeSoTCP_ReadLabel(this.label_PhotoDiode_Current);
                        break;

                    case "Monitor.UniqueId":
                        this.SeSoTCP_ReadLabel(this.label_UniqueId);
                        break;

                    default:
                        this.SeSoTCP_AddTxMessage("Error Parameter not supported");
                        break;
                }
            }
            catch (Exception exception)
            {
                this.SeSoTCP_AddTxMessage("ERROR Exception: " + exception.Message);
            }
        }

        private void SeSoTCP_ReadLabel(Label labelValue)
        {
            this.SeSoTCP_AddTxMessage(labelValue.Text);
        }

        private void TCPIF_ExpertImportHWAdj(string[] Fields)
        {
            try
            {
                // "Yes" clears checkBox_ImportExpertSettings and "No" sets it. Any other text is
                // refused, and a missing field is answered with the exception message.
                if (Fields[1] == "Yes")
                {
                    this.checkBox_ImportExpertSettings.Checked = false;
                    this.SeSoTCP_AddTxMessage("OK");
                }
                else if (Fields[1] == "No")
                {
                    this.checkBox_ImportExpertSettings.Checked = true;
                    this.SeSoTCP_AddTxMessage("OK");
                }
                else
                {
                    this.SeSoTCP_AddTxMessage("Error Field 1 Parameter not supported");
                }
            }
            catch (Exception exception)
            {
                this.SeSoTCP_AddTxMessage("ERROR Exception: " + exception.Message);
            }
        }

        private void TCPIF_IsFlashReady(string[] Fields)
        {
            // Answers from the Reset button, which GetFlashStatus enables only when the
            // flash-ready value it read was 1.
            if (this.button_Reset.Enabled)
            {
                this.SeSoTCP_AddTxMessage("Yes");
            }
            else
            {
                this.SeSoTCP_AddTxMessage("No");
            }
        }

        private void LUT_Run()
        {
            this.LUT_DownloadManager();
        }

        /// <summary>
        /// Computes a CRC over length bytes starting at data, seeded with all ones and with no
        /// final inversion; each byte goes through CRC32Calc as a 32-bit word. A length of zero or
        /// less returns uint.MaxValue unchanged.
        /// </summary>
        private unsafe uint LUT_CalcCrcOfByteArray(byte* data, int length)
        {
            uint crc = uint.MaxValue;
            if (0 < length)
            {
                int remaining = length;
                do
                {
                    crc = this.CRC32Calc(crc, *data);
                    data++;
                    remaining--;
                }
                while (remaining > 0);
            }
            return crc;
        }

        private void LUT_ErrorMsg(string msg)
        {
            MessageBox.Show(msg, "Lookup Table Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private unsafe void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // timeEndPeriod ends a timer resolution request; the call is skipped while TimerPeriod
            // holds the value it is compared with here.
            if (Module1.TimerPeriod != 0x1e61L)
            {
                Module1.timeEndPeriod(Module1.TimerPeriod);
            }
            // Resets and closes the device handle, then sets it to null so that a second closing
            // event skips this block.
            if (Module1.hFtdi_Handle != null)
            {
                Module1.FT_ResetPort(Module1.hFtdi_Handle);
                Module1.FT_Close(Module1.hFtdi_Handle);
                Module1.hFtdi_Handle = null;
            }
        }

        private void timer_com_Tick(object sender, EventArgs e)
        {
            this.CommunicationManagement();
        }

        private void button_ReadConfig_Click(object sender, EventArgs e)
        {
            // Button handlers like this one only raise a Module1 request flag; the click itself
            // causes no device traffic.
            Module1.TCPIF_Request_ReadParameter = true;
        }

        private void button_WriteConfig_Click(object sender, EventArgs e)
        {
            // The address prompt finishes before the write request is raised.
            this.AskIfDeviceAddressShouldBeChangedInLTRSituation();
            Module1.TCPIF_Request_WriteParameter = true;
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            // Unlocks extra tab pages according to the entered text. One text adds four pages and
            // shows both debug group boxes, another adds only the expert page. Either one disables
            // the login box and button, so the pages are added at most once, and the box is
            // cleared in every case.
            string password = this.textBox_login.Text;
            // IsInterned returns the pooled string or null. The two texts compared below are
            // literals and therefore pooled, so matching input finds them, while any other input
            // that isn't pooled becomes null and matches neither.
            password = string.IsInterned(password);
            if (password == "hwcfg")
            {
                this.tabControl1.TabPages.Add(this.tabPage_Expert);
                this.tabControl1.TabPages.Add(this.tabPage_Control);
                this.tabControl1.TabPages.Add(this.tabPage_Debug);
                this.tabControl1.TabPages.Add(this.tabPage_ME);
                this.groupBox_MonitorDebug.Visible = true;
                this.groupBox_SystemDebugValues.Visible = true;
                this.textBox_login.Enabled = false;
                this.button_login.Enabled = false;
            }
            else if (password == "expert")
            {
                this.tabControl1.TabPages.Add(this.tabPage_Expert);
                this.textBox_login.Enabled = false;
                this.button_login.Enabled = false;
            }
            this.textBox_login.Text = "";
        }

        private void button_QueryDeviceInformation_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_GetDeviceInformation = true;
        }

        private void button_QueryVersionInfo_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_GetVersions = true;
        }

        private void button_JumpToInternalBootloader_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_JumpToBootloader = true;
        }

        private void button_SetN2_Click(object sender, EventArgs e)
        {
        }

        private void button_SetE2_Click(object sender, EventArgs e)
        {
        }

        private void button_SetE1_Click(object sender, EventArgs e)
        {
        }

        private void button_SetN1_Click(object sender, EventArgs e)
        {
        }

        private void button_QueryT2_Click(object sender, EventArgs e)
        {
        }

        private void button_QueryT1_Click(object sender, EventArgs e)
        {
        }

        private void button_StopLogFile_Click(object sender, EventArgs e)
        {
        }

        private void button_StartLogFile_Click(object sender, EventArgs e)
        {
        }

        private void button_ImportConfig_Click(object sender, EventArgs e)
        {
            this.ImportIniConfig();
        }

        private void button_ExportConfig_Click(object sender, EventArgs e)
        {
            this.ExportIniConfig();
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            // Raises the same request as the TCP Reset LDD command, but without setting
            // TCPIF_IsResetPending.
            Module1.TCPIF_Request_ResetDeviceTCP = true;
        }

        private void button_LoadHex_Click(object sender, EventArgs e)
        {
            this.LoadHexFile();
        }

        private void button_UpdateDevice_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_DownloadHexfile = true;
        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {
        }

        private void button_ParRead_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_ParRead = true;
        }

        private void button_SetAsFloat32Param_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_SetFloat32 = true;
        }

        private void button_SetAsint32Param_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_SetInt32 = true;
        }

        private void textBox_login_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the login. Handled stops the key's further default handling, and the
            // click handler ignores its null arguments.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.button_login_Click(null, null);
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void button_Enable_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_Enable = true;
        }

        private void label_Pulse_Source_TextChanged(object sender, EventArgs e)
        {
            // The label shows the combo item text through PAR_Text, so these comparisons rely on
            // the item texts. A source value outside the item list is shown as a number and
            // disables both the graph and the button.
            if (this.label_Pulse_Source.Text == "Int. Generator")
            {
                this.groupBox_PulseGraph.Enabled = true;
            }
            else
            {
                this.groupBox_PulseGraph.Enabled = false;
            }
            if (this.label_Pulse_Source.Text == "Data Interfaces")
            {
                this.button_Pulse.Enabled = true;
            }
            else
            {
                this.button_Pulse.Enabled = false;
            }
        }

        private void label_Current_Source_TextChanged(object sender, EventArgs e)
        {
            // Int. Generator enables the current graph and LPC the light graph; any other source
            // disables both.
            if (this.label_Current_Source.Text == "Int. Generator")
            {
                this.groupBox_CurrentGraph.Enabled = true;
            }
            else
            {
                this.groupBox_CurrentGraph.Enabled = false;
            }
            if (this.label_Current_Source.Text == "LPC")
            {
                this.groupBox_LightGraph.Enabled = true;
            }
            else
            {
                this.groupBox_LightGraph.Enabled = false;
            }
        }

        private void label_Enable_Source_TextChanged(object sender, EventArgs e)
        {
            // The Enable button works only while the enable source reads Data Interfaces.
            if (this.label_Enable_Source.Text == "Data Interfaces")
            {
                this.button_Enable.Enabled = true;
            }
            else
            {
                this.button_Enable.Enabled = false;
            }
        }

        private void button_Pulse_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_Pulse = true;
        }

        private void pictureBox_Modulation_EnabledChanged(object sender, EventArgs e)
        {
            // Swaps between two images stored in the form's resources under these keys; a new
            // resource manager is created on every change.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            if (this.pictureBox_Modulation.Enabled == true)
            {
                // The enabled state shows the .Image entry; the disabled state below shows
                // .InitialImage.
                this.pictureBox_Modulation.Image = (Image) resources.GetObject("pictureBox_Modulation.Image");
            }
            else
            {
                this.pictureBox_Modulation.Image = (Image) resources.GetObject("pictureBox_Modulation.InitialImage");
            }
        }

        private void pictureBox_Pulse_EnabledChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            if (this.pictureBox_Pulse.Enabled == true)
            {
                this.pictureBox_Pulse.Image = (Image) resources.GetObject("pictureBox_Pulse.Image");
            }
            else
            {
                this.pictureBox_Pulse.Image = (Image) resources.GetObject("pictureBox_Pulse.InitialImage");
            }
        }

        private void groupBox_MonitorDebug_Enter(object sender, EventArgs e)
        {
        }

        private void label97_Click(object sender, EventArgs e)
        {
        }

        private void tabPage_Monitor_Click(object sender, EventArgs e)
        {
        }

        private void button_ReadLimit_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_ReadLimit = true;
        }

        private void button_SetDeviceAddressForServiceCom_Click(object sender, EventArgs e)
        {
            this.ChangeServiceCommunication();
        }

        private void groupBox32_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox13_Enter(object sender, EventArgs e)
        {
        }

        private void label38_Click(object sender, EventArgs e)
        {
        }

        private void label75_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox_Light_EnabledChanged(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            if (this.pictureBox_Light.Enabled == true)
            {
                this.pictureBox_Light.Image = (Image) resources.GetObject("pictureBox_Light.Image");
            }
            else
            {
                this.pictureBox_Light.Image = (Image) resources.GetObject("pictureBox_Light.InitialImage");
            }
        }

        private void button_CalcCurrentCorr_Click(object sender, EventArgs e)
        {
            // The last two arguments are the A1 and A0 correction text boxes, in that order; the
            // light button below passes its own set.
            this.CalcCalibration(this.textBox_CorrINomH, this.textBox_CorrINomL, this.textBox_CorrIActH, this.textBox_CorrIActL, this.textBox_Current_ADJ_A1, this.textBox_Current_ADJ_A0);
        }

        private void button_CalcLightCorr_Click(object sender, EventArgs e)
        {
            this.CalcCalibration(this.textBox_CorrLNomH, this.textBox_CorrLNomL, this.textBox_CorrLActH, this.textBox_CorrLActL, this.textBox_Light_ADJ_A1, this.textBox_Light_ADJ_A0);
        }

        private void textBox_TimeOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void button_Chart_Offset_Set_Click(object sender, EventArgs e)
        {
            this.Chart_Offset_Set();
        }

        private void button_Chart_Zoom_Set_Click(object sender, EventArgs e)
        {
            this.Chart_Zoom_Set();
        }

        private void comboBox_TimeResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the zoom for the new resolution, then clears the chart.
            Chart_Zoom_Set();
            Chart_Clear();
        }

        private void groupBox30_Enter(object sender, EventArgs e)
        {
        }

        private void label_TimeBase_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever a read changes the time base label text.
            this.Chart_TimeBase_Set();
        }

        private void checkBox_AutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Single shot can be chosen only while auto update is off.
            if (this.checkBox_AutoUpdate.Checked)
            {
                checkBox_SingleShot.Enabled = false;
            }
            else
            {
                checkBox_SingleShot.Enabled = true;
            }
        }

        private void checkBox_Current_CheckedChanged(object sender, EventArgs e)
        {
            Chart_Series_Set();
        }

        private void checkBox_Light_CheckedChanged(object sender, EventArgs e)
        {
            Chart_Series_Set();
        }

        private void checkBox_EN_Filter_CheckedChanged(object sender, EventArgs e)
        {
            // Chart_CleanData filters the log in place only while this box is checked, and the
            // chart is cleared whenever the box changes.
            Chart_Clear();
        }

        private void label106_Click(object sender, EventArgs e)
        {
        }

        private void groupBox23_Enter(object sender, EventArgs e)
        {
        }

        private void button_SetAddress_Set_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_ChangeDeviceAddress = true;
        }

        private void button_create_meparFile_Click(object sender, EventArgs e)
        {
            this.CreateFile_mepar();
        }

        private void button_Send_mepar_String_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_SendMepar = true;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button_LUT_LoadCSVFile_Click(object sender, EventArgs e)
        {
            LUT_OpenCSVFile();
        }

        private void button_LUT_Download_Click(object sender, EventArgs e)
        {
            Module1.TCPIF_Request_Download_LUT_TLD = true;
        }

        protected override void Dispose(bool disposing)
        {
            // DisposeComponents runs first, and base.Dispose(true) runs in finally, so it is
            // reached even if DisposeComponents throws. The finalizer path only calls
            // base.Dispose(false).
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
