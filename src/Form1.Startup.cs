namespace Service_TEC_1089
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Hides the login tabs, sets the normal timeouts and the 1 ms timer resolution, applies the
        /// program arguments and starts polling.
        /// Arguments: USB | ETH:host, ADDR:n (device address), TCP:port (TCP interface), FAST
        /// (fast reconnect).
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.tabControl1.TabPages.Remove(this.tabPage_Expert);
            this.tabControl1.TabPages.Remove(this.tabPage_Control);
            this.tabControl1.TabPages.Remove(this.tabPage_Debug);
            this.tabControl1.TabPages.Remove(this.tabPage_ME);
            this.CommSetTimeout(STimeout.TimeoutNormal);
            if (Module1.timeBeginPeriod(1) == 0)
            {
                Module1.TimerPeriod = 1;
            }
            this.checkBox_Enable_SetAddress.CheckedChanged += new EventHandler(this.checkBox_Enable_SetAddress_CheckedChanged);
            this.ReadArguments(Environment.GetCommandLineArgs());
            Module1.PollingOn = true;
            this.timer_com.Interval = 100;
            this.timer_com.Enabled = true;
        }

        /// <summary>
        /// Applies the program arguments (args[0] is the program itself).
        /// </summary>
        private void ReadArguments(string[] args)
        {
            this.comboBox_ServiceSoftware_Connection.SelectedIndex = 0;
            this.textBox_DeviceAddressForServiceCom.Text = "0";
            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg.StartsWith("ETH:"))
                {
                    this.comboBox_ServiceSoftware_Connection.SelectedIndex = 1;
                    this.textBox_Ethernet_IP.Text = arg.Substring(4);
                }
                else if (arg == "USB")
                {
                    this.comboBox_ServiceSoftware_Connection.SelectedIndex = 0;
                }
                else if (arg.StartsWith("ADDR:"))
                {
                    this.textBox_DeviceAddressForServiceCom.Text = arg.Substring(5);
                }
                else if (arg.StartsWith("TCP:"))
                {
                    Module1.TCPIF_LaunchTCPServer = true;
                    Module1.TCPIF_TCPServer_Port = Convert.ToInt32(arg.Substring(4));
                }
                else if (arg == "FAST")
                {
                    Module1.FastReconnect = true;
                }
            }
            this.ApplyServiceCommunication();
        }

        /// <summary>
        /// Takes the connection, Ethernet address and device address from the Maintenance tab
        /// (refusing an address that is not a number) and shows them, with the arguments that start
        /// the program with them.
        /// </summary>
        private bool ApplyServiceCommunication()
        {
            int address;
            if (!int.TryParse(this.textBox_DeviceAddressForServiceCom.Text, out address) || address < 0 || address > 255)
            {
                MessageBox.Show("The device address must be a number from 0 to 255.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            Module1.DeviceAddress = address;
            Module1.UseEthernet = this.comboBox_ServiceSoftware_Connection.SelectedIndex == 1;
            this.label_ServiceSoftware_Connection.Text = Module1.UseEthernet ? "Ethernet" : "USB";
            this.label_Ethernet_IP.Text = Module1.UseEthernet ? this.textBox_Ethernet_IP.Text : "-";
            this.label_DeviceAddressForServiceCom.Text = Convert.ToString(address);
            this.textBox_ApplicationArguments.Text = (Module1.UseEthernet ? "ETH:" + this.textBox_Ethernet_IP.Text : "USB") + " ADDR:" + address
                + (Module1.TCPIF_LaunchTCPServer ? " TCP:" + Module1.TCPIF_TCPServer_Port : "") + (Module1.FastReconnect ? " FAST" : "");
            return true;
        }
    }
}
