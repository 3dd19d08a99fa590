/*
 * Checks how the service form starts: the default window and tabs, the extra tabs each password
 * adds, how command-line arguments set connection values in Module1 and in labels, the TCP command
 * interface, and the empty chart. Every test builds its own FormHost inside a using block, so each
 * starts from a fresh form.
 */
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>
        /// Returns the tab captions in display order, for comparison with the six user tabs and
        /// with what each login appends.
        /// </summary>
        private static string[] TabTexts(FormHost host)
        {
            return host.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        [Fact]
        public void WindowOpensWithUserTabsAndPlaceholdersAndClosesCleanly()
        {
            using (FormHost host = new FormHost())
            {
                Assert.StartsWith("LDD Service Software", host.Form.Text);
                Assert.Equal(new[] { "Monitor", "Operation Control", "Laser Power Control", "Chart", "Settings", "Maintenance" }, TabTexts(host));
                Assert.NotNull(host.Get<PictureBox>("pictureBox1").Image);
                Assert.NotNull(host.Get<PictureBox>("pictureBox_Light").InitialImage);
                Assert.NotNull(host.Form.Icon);
                // Even without arguments, TimerPeriod is 1 and the communication timer is already
                // running after startup.
                Assert.Equal(1u, Module1.TimerPeriod);
                Assert.True(host.Get<System.Windows.Forms.Timer>("timer_com").Enabled);
                // Closing must end in disposal, so a close handler that cancels the close fails
                // this test.
                host.Form.Close();
                Assert.True(host.Form.IsDisposed);
            }
        }

        [Fact]
        public void LoginAddsTabsByPassword()
        {
            using (FormHost host = new FormHost())
            {
                TextBox login = host.Get<TextBox>("textBox_login");
                // A wrong password leaves the six tabs unchanged. Entering expert with the Return
                // key appends a single Expert tab and keeps the monitor debug group hidden.
                login.Text = "wrong";
                host.Call("button_login_Click", null, null);
                Assert.Equal(6, TabTexts(host).Length);
                login.Text = "expert";
                host.Call("textBox_login_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("Expert", TabTexts(host).Last());
                Assert.False(host.Get<GroupBox>("groupBox_MonitorDebug").Visible);
            }
            using (FormHost host = new FormHost())
            {
                // In a fresh host, hwcfg appends four tabs after the six user tabs and shows the
                // system debug values.
                host.Get<TextBox>("textBox_login").Text = "hwcfg";
                host.Call("button_login_Click", null, null);
                Assert.Equal(new[] { "Expert", "Control", "Debug", "ME" }, TabTexts(host).Skip(6).ToArray());
                Assert.True(host.Get<GroupBox>("groupBox_SystemDebugValues").Visible);
            }
        }

        [Fact]
        public void ArgumentsSetConnectionAndTcpInterfaceAnswers()
        {
            using (FormHost host = new FormHost("ETH:127.0.0.1", "ADDR:3", "TCP:50871", "FAST"))
            {
                Assert.True(Module1.UseEthernet);
                Assert.Equal(3, Module1.DeviceAddress);
                Assert.True(Module1.FastReconnect);
                Assert.Equal("Ethernet", host.Get<Label>("label_ServiceSoftware_Connection").Text);
                Assert.Equal("127.0.0.1", host.Get<Label>("label_Ethernet_IP").Text);
                // The arguments box shows the arguments rejoined with single spaces, in the order
                // they were given.
                Assert.Equal("ETH:127.0.0.1 ADDR:3 TCP:50871 FAST", host.Get<TextBox>("textBox_ApplicationArguments").Text);
                // Pumping gives the listener time to start; its endpoint must then be a loopback
                // address.
                host.Pump(300);
                Assert.True(System.Net.IPAddress.IsLoopback(((System.Net.IPEndPoint)host.Get<TcpListener>("SeSoTCP_Listener").LocalEndpoint).Address));
                using (TcpClient client = new TcpClient("127.0.0.1", 50871))
                {
                    // Either OK or ERROR COM is accepted, because this test does not fix the
                    // connection state at that moment.
                    Assert.Contains(host.Tcp(client, "Is Connected"), new[] { ">OK", ">ERROR COM" });
                }
                // The client has gone: the next one is served, and an empty line does not block it.
                using (TcpClient client = new TcpClient("127.0.0.1", 50871))
                {
                    // Bytes 13 and 10 are CR LF, an empty line sent ahead of the real command.
                    client.GetStream().Write(new byte[] { 13, 10 }, 0, 2);
                    Assert.Contains(host.Tcp(client, "Is Connected"), new[] { ">OK", ">ERROR COM" });
                }
            }
        }

        [Fact]
        public void ChartTabShowsEmptyChart()
        {
            using (FormHost host = new FormHost())
            {
                TabControl tabs = host.Get<TabControl>("tabControl1");
                // Selecting the chart tab and pumping messages lets the chart be shown. With no
                // arguments, series 0 has no points, and series 1 is named Laser Power.
                tabs.SelectedTab = host.Get<TabPage>("tabPage_Graph");
                host.Pump(100);
                Chart chart = host.Get<Chart>("Chart");
                Assert.True(chart.Visible);
                Assert.Empty(chart.Series[0].Points);
                Assert.Equal("Laser Power", chart.Series[1].Name);
            }
        }
    }
}
