/*
 * Checks how Form1 connects to the LddDevice over Ethernet and USB, runs the parameter queries of
 * the control tab, shows raw frames on the debug tab and switches links while running. A query
 * starts when a test sets a public static request flag of Module1. The form handles the flag and
 * adds one line to listBox_QueryResult, which Run waits for and returns.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class LinkTests
    {
        [Fact]
        public void EthernetConnectsDropsAndReconnects()
        {
            using (FormHost host = new FormHost("ETH:127.0.0.1", "FAST"))
            {
                host.WaitConnected();
                Assert.Equal(Color.Lime, host.Get<Panel>("panel_connect").BackColor);
                Assert.True(host.Get<Button>("button_ExportConfig").Enabled);
                // Stopping the device must change the status to the error text and turn the panel
                // red; starting it again on the same port reconnects without any further step.
                host.Device.Stop();
                host.WaitFor(() => host.Get<Label>("label_status").Text == "Communication error with Device", 5000, "error");
                Assert.Equal(Color.Red, host.Get<Panel>("panel_connect").BackColor);
                host.Device.Start(50000);
                host.WaitConnected();
            }
        }

        [Fact]
        public void UsbConnectsThroughTheDriverStandIn()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                Assert.False(Module1.UseEthernet);
                Assert.True(Module1.PortOpen);
            }
        }

        /// <summary>
        /// The flag is passed by ref so that one helper serves every Module1 request field; the
        /// count is taken before the flag is set, so only a newly added line ends the wait.
        /// </summary>
        private static string Run(FormHost host, ref bool request)
        {
            ListBox results = host.Get<ListBox>("listBox_QueryResult");
            int before = results.Items.Count;
            request = true;
            host.WaitFor(() => results.Items.Count > before, 5000, "query result");
            return (string)results.Items[results.Items.Count - 1];
        }

        [Fact]
        public void ControlTabQueriesReadsAndSetsParameters()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                Assert.Contains("SN 12345", Run(host, ref Module1.TCPIF_Request_GetDeviceInformation));
                Assert.Contains("Firmware 200 Build 1234", Run(host, ref Module1.TCPIF_Request_GetVersions));
                host.Get<TextBox>("textBox_PramID").Text = "0x01010001";
                host.Get<TextBox>("textBox_ParInst").Text = "1";
                // The same 32 bits are shown both as INT32 and as FLOAT32; the device holds 1 for
                // this parameter.
                Assert.EndsWith("1065353216 (INT32) / 1 (FLOAT32)", Run(host, ref Module1.TCPIF_Request_ParRead));
                Assert.Contains("Min = 0 (INT32)", Run(host, ref Module1.TCPIF_Request_ReadLimit));
                host.Get<TextBox>("textBox_ParValue").Text = "2.5";
                Run(host, ref Module1.TCPIF_Request_SetFloat32);
                // The float write lands in CURRENT_CW and reads back as 2.5.
                Assert.Equal(2.5f, host.Device.Find("CURRENT_CW").Float);
                Assert.EndsWith("2.5 (FLOAT32)", Run(host, ref Module1.TCPIF_Request_ParRead));
                // The ID may also be given in decimal, and this one is written to ENABLE.
                host.Get<TextBox>("textBox_PramID").Text = "16842790";
                host.Get<TextBox>("textBox_ParValue").Text = "1";
                Run(host, ref Module1.TCPIF_Request_SetInt32);
                Assert.Equal(1, host.Device.Find("ENABLE").Int);
                host.Get<TextBox>("textBox_ParValue").Text = "7";
                // A value of 7 is refused, and the device's error number appears in the result.
                Assert.Contains("Device Error 28", Run(host, ref Module1.TCPIF_Request_SetInt32));
                host.Get<TextBox>("textBox_PramID").Text = "12345";
                Assert.Contains("Device Error 25", Run(host, ref Module1.TCPIF_Request_ParRead));
                host.Get<TextBox>("textBox_PramID").Text = "x";
                // An ID that does not parse is rejected with this exact message.
                Assert.Equal("Parameter ID or Instance is not a number", Run(host, ref Module1.TCPIF_Request_ParRead));
            }
        }

        [Fact]
        public void DisabledServiceComSendsControlFramesShownOnDebugTab()
        {
            using (FormHost host = new FormHost("ETH:127.0.0.1", "FAST"))
            {
                host.WaitConnected();
                TabControl tabs = host.Get<TabControl>("tabControl1");
                tabs.TabPages.Add(host.Get<TabPage>("tabPage_Debug"));
                tabs.SelectedTab = host.Get<TabPage>("tabPage_Debug");
                host.Get<CheckBox>("checkBox_DisableSericeCom").Checked = true;
                Run(host, ref Module1.TCPIF_Request_GetDeviceInformation);
                string[] lines = host.Get<ListBox>("listBox_Debug").Items.Cast<string>().ToArray();
                // The last two debug lines are the request and its reply: the request starts with
                // #00 and, leaving out its last four characters, ends with ?IF, and the reply
                // starts with !00.
                Assert.StartsWith("#00", lines[lines.Length - 2]);
                Assert.EndsWith("?IF", lines[lines.Length - 2].Substring(0, lines[lines.Length - 2].Length - 4));
                Assert.StartsWith("!00", lines[lines.Length - 1]);
            }
        }

        [Fact]
        public void SetAndReconnectRefusesBadAddressAndSwitchesLink()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                // Index 1 selects Ethernet; with an empty device address the change is refused
                // with an error dialog and the link stays USB.
                host.Get<ComboBox>("comboBox_ServiceSoftware_Connection").SelectedIndex = 1;
                host.Get<TextBox>("textBox_Ethernet_IP").Text = "127.0.0.1";
                host.Get<TextBox>("textBox_DeviceAddressForServiceCom").Text = "";
                host.Call("ChangeServiceCommunication");
                Assert.StartsWith("Error", Assert.Single(host.Dialogs));
                Assert.False(Module1.UseEthernet);
                Assert.Equal("USB", host.Get<Label>("label_ServiceSoftware_Connection").Text);
                host.Get<TextBox>("textBox_DeviceAddressForServiceCom").Text = "1";
                // With address 1 the form switches to Ethernet, reconnects and shows the matching
                // command line in textBox_ApplicationArguments.
                host.Call("ChangeServiceCommunication");
                Assert.True(Module1.UseEthernet);
                host.WaitConnected();
                Assert.Equal("ETH:127.0.0.1 ADDR:1 FAST", host.Get<TextBox>("textBox_ApplicationArguments").Text);
            }
        }
    }
}
