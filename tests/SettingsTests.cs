/*
 * Drives the service form through a FormHost started with connection arguments such as USB or an
 * Ethernet address plus FAST, and checks its settings against the device object the host exposes.
 * Each test waits for the connection. It then either changes a device value directly or invokes a
 * form handler by name, and polls labels with WaitFor until the expected text appears or the
 * timeout runs out. Controls, fields and handlers are looked up by string name, so renaming one
 * breaks these tests only when they run.
 */
using System.Collections;
using System.Drawing;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Reads a label's text by control name; inside WaitFor predicates it is called on every
        /// poll, so each check sees the current text.
        /// </summary>
        private static string Text(FormHost host, string label)
        {
            return host.Get<Label>(label).Text;
        }

        [Fact]
        public void ConnectingReadsEverySettingAndMonitorValue()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                // Waiting for the monitor label to leave NA means a monitor read has completed,
                // not just the connection, before the parameter table is checked.
                host.WaitFor(() => Text(host, "label_CUR_Smart") != "NA", 5000, "monitor");
                // ParTable is enumerated without knowing its element type, and each entry's public
                // Label field is read by reflection. A text of ? or NA means that parameter was
                // never filled in. The label name is passed as the assertion message, so a failure
                // names the missing parameter.
                foreach (object entry in (IEnumerable)host.Get<object>("ParTable"))
                {
                    Label label = (Label)entry.GetType().GetField("Label").GetValue(entry);
                    Assert.True(label.Text != "?" && label.Text != "NA", label.Name);
                }
                Assert.Equal("CW", Text(host, "label_Current_Source"));
                Assert.Equal("2 A", Text(host, "label_CurrentHigh_Graph"));
                Assert.Equal("1000us", Text(host, "label_ModHigh_Graph"));
                Assert.Equal("12345", Text(host, "labelM_PAR_VER_HW_SERNR"));
                Assert.Equal("No Error", Text(host, "label_ErrorDescription"));
                Assert.Equal("Output OFF", Text(host, "label_DriverStatus"));
                // Only the length of the identifier is checked (24 characters), not its content.
                Assert.Equal(24, Text(host, "label_UniqueId").Length);
                Assert.True(host.Get<Button>("button_Enable").Enabled);
                Assert.Equal("Enable ON", host.Get<Button>("button_Enable").Text);
            }
        }

        [Fact]
        public void ReadConfigRereadsAndWriteConfigWritesValidInputsOnly()
        {
            using (FormHost host = new FormHost("USB", "FAST"))
            {
                host.WaitConnected();
                // Changing the device value and then pressing Read Config proves the form re-reads
                // from the device rather than showing old text. The graph label adds the unit, so
                // 3.5 becomes 3.5 A.
                host.Device.Find("CURRENTHIGH").Float = 3.5f;
                host.Call("button_ReadConfig_Click", null, null);
                host.WaitFor(() => Text(host, "label_CurrentHigh") == "3.5", 5000, "re-read");
                Assert.Equal("3.5 A", Text(host, "label_CurrentHigh_Graph"));

                TextBox currentCW = host.Get<TextBox>("textBox_CurrentCW");
                TextBox modHigh = host.Get<TextBox>("textBox_ModHigh");
                TextBox pulseHigh = host.Get<TextBox>("textBox_PulseHigh");
                // This gives one valid number, one non-number and one oversized value. After
                // messages are pumped, only the valid box keeps the normal window colour.
                currentCW.Text = "2.5";
                modHigh.Text = "abc";
                pulseHigh.Text = "99999999";
                // Index 3 is expected to reach the device as PULSE_SOURCE 2 and to be shown as
                // Data Interfaces.
                host.Get<ComboBox>("comboBox_Pulse_Source").SelectedIndex = 3;
                host.Pump(300);
                Assert.Equal(SystemColors.Window, currentCW.BackColor);
                Assert.NotEqual(SystemColors.Window, modHigh.BackColor);
                Assert.NotEqual(SystemColors.Window, pulseHigh.BackColor);
                // Completion of the write is detected by the CW box being cleared. Only valid
                // inputs reach the device: PULSEHIGH stays 500 instead of 99999999, and the
                // rejected text abc stays in its box. The pulse source combo box goes back to
                // index 0.
                host.Call("button_WriteConfig_Click", null, null);
                host.WaitFor(() => currentCW.Text == "", 5000, "write");
                Assert.Equal(2.5f, host.Device.Find("CURRENT_CW").Float);
                Assert.Equal(2, host.Device.Find("PULSE_SOURCE").Int);
                Assert.Equal(500, host.Device.Find("PULSEHIGH").Int);
                Assert.Equal("2.5", Text(host, "label_CurrentCW"));
                Assert.Equal("Data Interfaces", Text(host, "label_Pulse_Source"));
                Assert.Equal(0, host.Get<ComboBox>("comboBox_Pulse_Source").SelectedIndex);
                Assert.Equal("abc", modHigh.Text);
                // Emptying the rejected box removes its error colour, so an empty field is not
                // marked as invalid.
                modHigh.Text = "";
                host.Pump(300);
                Assert.Equal(SystemColors.Window, modHigh.BackColor);
            }
        }

        [Fact]
        public void EnableSwitchesOutputAndMonitorFollows()
        {
            // Runs the same connect flow over Ethernet to loopback instead of USB.
            using (FormHost host = new FormHost("ETH:127.0.0.1", "FAST"))
            {
                host.WaitConnected();
                // The same handler toggles the output. The first call sets ENABLE to 1 and
                // relabels the button Enable OFF. The bar label must then reach 1 A. The second
                // call brings the actual-state label back to 0.
                host.Call("button_Enable_Click", null, null);
                host.WaitFor(() => Text(host, "label_CUR_Act") == "1", 5000, "output on");
                Assert.Equal(1, host.Device.Find("ENABLE").Int);
                Assert.Equal("Enable OFF", host.Get<Button>("button_Enable").Text);
                Assert.Equal("Output ON", Text(host, "label_DriverStatus"));
                host.WaitFor(() => Text(host, "label_BAR_Current") == "1 A", 5000, "bar");
                host.Call("button_Enable_Click", null, null);
                host.WaitFor(() => Text(host, "label_CUR_Act") == "0", 5000, "output off");
            }
        }

        [Fact]
        public void TcpInterfaceSetsWritesReadsAndResets()
        {
            // TCP:50872 opens the form's line-based command interface on that port; every reply
            // starts with >.
            using (FormHost host = new FormHost("USB", "FAST", "TCP:50872"))
            {
                host.WaitConnected();
                // Waiting for the Reset button to enable is needed before the later IsFlashReady
                // and Reset LDD commands can be checked.
                host.WaitFor(() => host.Get<Button>("button_Reset").Enabled, 5000, "flash ready");
                using (TcpClient client = new TcpClient("127.0.0.1", 50872))
                {
                    // A command, a dotted tab.group.name key and a value are separated by |. Here
                    // 1.5 is accepted while 11 is rejected as out of range.
                    Assert.Equal(">OK", host.Tcp(client, "Set Parameter|Operation Control.Current Settings.Current CW|1.5"));
                    Assert.Equal(">Error value out of Range", host.Tcp(client, "Set Parameter|Operation Control.Current Settings.Current CW|11"));
                    // Write Config takes the value from the form's text box, so the box is filled
                    // first. The device value is then polled, because the OK reply is not awaited
                    // as proof that the write has finished.
                    host.Get<TextBox>("textBox_CurrentCW").Text = "1.5";
                    Assert.Equal(">OK", host.Tcp(client, "Write Config"));
                    host.WaitFor(() => host.Device.Find("CURRENT_CW").Float == 1.5f, 5000, "write");
                    host.Call("button_Enable_Click", null, null);
                    host.WaitFor(() => Text(host, "label_CUR_Smart") == "1.5", 5000, "monitor");
                    Assert.Equal(">1.5", host.Tcp(client, "Get Parameter|Monitor.Laser Diode Values.Laser Diode Current"));
                    Assert.Equal(">OK", host.Tcp(client, "Read Config"));
                    Assert.Equal(">Yes", host.Tcp(client, "IsFlashReady"));
                    Assert.Equal(">Error Parameter not supported", host.Tcp(client, "Get Parameter|No.Such.Key"));
                    // After Reset LDD, Is Connected answers Reset is pending until
                    // Module1.TCPIF_IsResetPending clears. The longer 8 s wait covers the
                    // reconnect. ENABLE reading 0 afterwards shows the output was switched off by
                    // the reset.
                    Assert.Equal(">OK", host.Tcp(client, "Reset LDD"));
                    Assert.Equal(">Reset is pending", host.Tcp(client, "Is Connected"));
                    host.WaitFor(() => !Module1.TCPIF_IsResetPending, 8000, "reconnect after reset");
                    Assert.Equal(">OK", host.Tcp(client, "Is Connected"));
                    Assert.Equal(0, host.Device.Find("ENABLE").Int);
                }
            }
        }
    }
}
