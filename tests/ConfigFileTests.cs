/*
 * Exercises saving, loading and writing device settings through INI files, the mepar line format
 * and the calibration calculator. Settings move in three steps: export writes the form's values to
 * a file, import fills only the form's boxes, and Write Config sends those boxes to the device and
 * clears them. That is why tests wait for an empty box before they read the device. Requests
 * arrive either over the program's TCP interface or through calls to Form1's private methods made
 * by FormHost.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class ConfigFileTests
    {
        private static string TempFile(string name)
        {
            // A unique name in the temp folder: the 32 hex digits of a new GUID followed by the
            // given suffix.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
        }

        [Fact]
        public void ExportImportAndWriteRestoresTheDeviceOverTcp()
        {
            string path = TempFile(".ini");
            // TCP:50873 makes the program listen on that port for the text commands sent below.
            using (FormHost host = new FormHost("USB", "FAST", "TCP:50873"))
            using (TcpClient client = new TcpClient())
            {
                host.WaitConnected();
                client.Connect("127.0.0.1", 50873);
                Assert.Equal(">OK", host.Tcp(client, "Export Config|" + path));
                string ini = File.ReadAllText(path);
                // Carriage returns are stripped so the check holds for both CRLF and LF line ends.
                Assert.Contains("[Device]\nSerial Number=12345\nDevice Type=1121\n", ini.Replace("\r", ""));
                Assert.Contains("[Operation Control.Current Settings]", ini);
                Assert.Contains("Current CW=1\n", ini.Replace("\r", ""));
                // The device is changed after the export, so the import below can be seen to take
                // its values from the file and not from the device.
                host.Device.Find("CURRENTHIGH").Float = 4f;
                host.Device.Find("CURRENT_SOURCE").Int = 3;
                Assert.Equal(">OK", host.Tcp(client, "Import Config|" + path));
                Assert.Equal("2", host.Get<TextBox>("textBox_CurrentHigh").Text);
                Assert.Equal("CW", host.Get<ComboBox>("comboBox_Current_Source").Text);
                // Write Config sends the imported boxes; the CW shown in the combo box reaches the
                // device as CURRENT_SOURCE 1.
                Assert.Equal(">OK", host.Tcp(client, "Write Config"));
                host.WaitFor(() => host.Get<TextBox>("textBox_CurrentHigh").Text == "", 5000, "write");
                Assert.Equal(2f, host.Device.Find("CURRENTHIGH").Float);
                Assert.Equal(1, host.Device.Find("CURRENT_SOURCE").Int);
                Assert.StartsWith(">Error", host.Tcp(client, "Import Config|" + TempFile(".missing")));
                File.WriteAllText(path, "[Other]\nkey=1\n");
                // A file without the expected sections is refused with an error text, and the
                // current box stays empty.
                Assert.StartsWith(">Error the file is not", host.Tcp(client, "Import Config|" + path));
                Assert.Equal("", host.Get<TextBox>("textBox_CurrentHigh").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void HWAdjustmentIsImportedOnlyForTheSameSerialNumberWhileChecked()
        {
            string path = TempFile(".ini");
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                Assert.Equal("OK", host.Call("INI_Export", path));
                // With only the serial number changed, the import reports the hardware adjustment
                // as not imported and leaves the A1 box empty, but still imports other settings
                // such as CurrentCW.
                File.WriteAllText(path, File.ReadAllText(path).Replace("Serial Number=12345", "Serial Number=777"));
                Assert.Contains("not imported", (string)host.Call("INI_Import", path));
                Assert.Equal("", host.Get<TextBox>("textBox_Current_ADJ_A1").Text);
                Assert.Equal("1", host.Get<TextBox>("textBox_CurrentCW").Text);
                // The string array is wrapped in object[] so that it reaches the handler as its
                // single parameter instead of being spread by params into two arguments. With the
                // expert option set to Yes, the same file then imports fully.
                host.Call("TCPIF_ExpertImportHWAdj", new object[] { new[] { "Import Expert HWAdj", "Yes" } });
                Assert.Equal("OK", host.Call("INI_Import", path));
                Assert.Equal("1", host.Get<TextBox>("textBox_Current_ADJ_A1").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void MeparFileHasALinePerSettingAndSendStringWritesOne()
        {
            string path = TempFile(".ini");
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                host.Call("INI_Export", path);
                host.Call("INI_Import", path);
                // meparData is emptied through reflection so that the lines counted below come
                // only from the PAR_Config calls that follow.
                typeof(Form1).GetField("meparData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(host.Form, "");
                host.Call("PAR_Config", 2);
                host.Call("PAR_Config", 10);
                string[] lines = host.Get<string>("meparData").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // One line is expected for each ParTable entry whose Input field is not null.
                int settings = ((IEnumerable)host.Get<object>("ParTable")).Cast<object>().Count(e => e.GetType().GetField("Input").GetValue(e) != null);
                Assert.Equal(settings, lines.Length);
                string line = lines.Single(l => l.StartsWith("0x01010001;"));
                // A line reads ID;instance;type;value, and here it holds the current CW of 1 that
                // the import brought in.
                Assert.Equal("0x01010001;1;F;1", line);
                host.Get<TextBox>("textBox_Send_mepar_FileString").Text = "0x01010001;1;F;3.25";
                // Setting this Module1 flag makes the form send the line in the text box;
                // label_CurrentCW shows the value read back.
                Module1.TCPIF_Request_SendMepar = true;
                host.WaitFor(() => host.Get<Label>("label_CurrentCW").Text == "3.25", 5000, "send string");
                Assert.Equal(3.25f, host.Device.Find("CURRENT_CW").Float);
                host.Get<TextBox>("textBox_Send_mepar_FileString").Text = "0x01010001;1;F;abc";
                Module1.TCPIF_Request_SendMepar = true;
                // A value that is not a number produces one dialog and leaves the device at 3.25.
                host.WaitFor(() => host.Dialogs.Count == 1, 5000, "message");
                Assert.Equal(3.25f, host.Device.Find("CURRENT_CW").Float);
            }
            File.Delete(path);
        }

        [Fact]
        public void CalibrationFactorsMapActualOntoNominal()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                host.Get<TextBox>("textBox_CorrINomH").Text = "2.0";
                host.Get<TextBox>("textBox_CorrINomL").Text = "1.0";
                host.Get<TextBox>("textBox_CorrIActH").Text = "2.2";
                host.Get<TextBox>("textBox_CorrIActL").Text = "1.2";
                // The fit is nominal = A1 × actual + A0, so A1 = (2.0 − 1.0) / (2.2 − 1.2) = 1 and
                // A0 = 2.0 − 1 × 2.2 = −0.2.
                host.Call("button_CalcCurrentCorr_Click", null, null);
                Assert.Equal("1", host.Get<TextBox>("textBox_Current_ADJ_A1").Text);
                Assert.Equal("-0.2", host.Get<TextBox>("textBox_Current_ADJ_A0").Text);
                host.Call("button_WriteConfig_Click", null, null);
                host.WaitFor(() => host.Get<TextBox>("textBox_Current_ADJ_A0").Text == "", 5000, "write");
                Assert.Equal(-0.2f, host.Device.Find("CURRENT_ADJ_A0").Float);
                host.Get<TextBox>("textBox_CorrLActH").Text = "1";
                host.Get<TextBox>("textBox_CorrLActL").Text = "1";
                // Equal actual readings of 1 give a zero denominator, so a dialog appears and the
                // light A1 box stays empty.
                host.Call("button_CalcLightCorr_Click", null, null);
                Assert.Single(host.Dialogs);
                Assert.Equal("", host.Get<TextBox>("textBox_Light_ADJ_A1").Text);
            }
        }
    }
}
