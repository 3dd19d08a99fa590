/*
 * Holds the state of a Windows Forms window. It declares an outgoing TCP client and its stream, a
 * second trio of listener, accepted client and stream with received and outgoing message strings,
 * a UI-thread timer, a native sleep routine, and hundreds of control references arranged under tab
 * controls, group boxes and labels. Only the outgoing TcpClient and the timer are created at
 * construction; every other reference field starts as null and stays null until something assigns
 * it, so any code that touches these fields must run after that assignment. Methods of this type
 * share all these fields directly, with no locking.
 */
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace Service_TEC_1089
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Constructed without an endpoint, so this client exists but is not connected. A Connect
        /// call must come before GetStream, which throws InvalidOperationException while the client
        /// is unconnected. Once this instance has been closed or disposed it cannot connect again,
        /// so a new TcpClient is needed for a new connection.
        /// </summary>
        TcpClient ETHCom = new TcpClient();
        /// <summary>
        /// Null until assigned, so any read or write must wait until a connected client has
        /// produced it. A NetworkStream obtained from TcpClient.GetStream owns the socket, so
        /// closing the stream also closes the connection. Read blocks until data arrives and
        /// returns 0 once the peer has shut down its side.
        /// </summary>
        NetworkStream netStream;                     // Network stream object for data reading and sending

        /// <summary>
        /// Has no initializer, so it starts as null. String members such as Length or Split throw
        /// NullReferenceException on it until a value is assigned; == comparison with a literal
        /// just returns false.
        /// </summary>
        string meparData;

        /// <summary>
        /// Also null until assigned. Concatenation treats null as an empty string, but member calls
        /// on it throw, so use before assignment needs a null check.
        /// </summary>
        string ServiceSWName;


        /// <summary>
        /// Starts null. A listener must be created with a local endpoint and then started before
        /// AcceptTcpClient or Pending may be called; Pending throws InvalidOperationException on a
        /// listener that is not started. Stop releases the port, and it does not close clients that
        /// were already accepted.
        /// </summary>
        TcpListener SeSoTCP_Listener = null;
        /// <summary>
        /// Holds the accepted peer once a listener hands one over. AcceptTcpClient blocks the
        /// calling thread until a peer connects, so a call made on the UI thread stops the window
        /// from processing messages while it waits.
        /// </summary>
        TcpClient SeSoTCP_Client = null;
        /// <summary>
        /// Stream of the accepted peer, null until obtained from that client. A Read that returns 0
        /// means the remote side closed the connection. Writes go out as raw bytes, so each string
        /// needs an encoding step before it is sent and after it is received.
        /// </summary>
        NetworkStream SeSoTCP_Stream = null;
        /// <summary>
        /// The explicit null initializer here and on the next field has the same effect as leaving
        /// it out. Code that builds on these strings must handle null until the first message is
        /// stored.
        /// </summary>
        string SeSoTCP_RxMessage=null;
        string SeSoTCP_TxMesssage = null;

        // Declare a Timer to realize Actions in a Function

        System.Windows.Forms.Timer timer_com = new System.Windows.Forms.Timer();

        // define WIN32 API call for delay Function
        [DllImport("Kernel32.dll")]
        private static extern void Sleep(uint dwtime);
        /// <summary>
        /// Control fields from here to the end have no initializers. Each stays null until a
        /// control instance is created and assigned to it, and reading or setting a property
        /// through it before then throws NullReferenceException.
        /// </summary>
        private TextBox textBox_login;
        private Panel panel_connect;
        private Button button_login;
        private Label label_connect;
        private Label label_status;
        private Button button_ReadConfig;
        private Button button_WriteConfig;
        private Label label1;
        private Label label_SYM1;
        private Label label_M1V;
        private Label label6;
        private Label label_SYM3;
        private Label label4;
        private Label label7;
        private Label label_SYM2;
        private Label label9;
        private Label label_Temp;
        private Label label10;
        private Label label_MPWR;
        private Label label14;
        private Label label_M33V;
        private Label label16;
        private Label label_MEDV;
        private Label label11;
        private Label label_Error;
        private Label label30;
        private Label label_FPGA_VER;
        private Label label15;
        private Label label_TLD;
        private Label label_RES3_AD;
        private Label label28;
        /// <summary>
        /// A TabPage appears on screen only after it is added to a TabControl's TabPages
        /// collection. SelectedIndex is -1 while the collection is empty.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage_Monitor;
        private GroupBox groupBox1;
        private GroupBox groupBox_Moni_Power;
        private TabPage tabPage_Maintenance;
        private GroupBox groupBox_MonitorDebug;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private Label label_uc_BuildNumber;
        private Label label_uc_Version;
        private Label label18;
        private Label label2;
        private TabPage tabPage_Settings;
        private GroupBox groupBox7;
        private TextBox textBox_ANALOG_INT_FACTOR;
        private Label label_ANALOG_INT_FACTOR;
        private Label label23;
        private Label label24;
        private Label label25;
        private GroupBox groupBox8;
        private TextBox textBox_CURRENT_LIMIT;
        private Label label_CURRENT_LIMIT;
        private Label label26;
        private Label label27;
        private Label label29;
        private TabPage tabPage_Debug;
        /// <summary>
        /// Items.Add appends each entry at the end, in call order. On a visible list each Add
        /// triggers a repaint unless the additions are wrapped in BeginUpdate and EndUpdate, and
        /// the Items collection keeps growing until entries are removed.
        /// </summary>
        private ListBox listBox_Debug;

        private TabPage tabPage_Control;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        /// <summary>
        /// Behaves like the other list box: entries accumulate in Items until Clear or Remove is
        /// called, so repeated queries add on top of earlier results unless the list is cleared
        /// first.
        /// </summary>
        private ListBox listBox_QueryResult;
        private Button button_QueryDeviceInformation;
        private Button button_QueryVersionInfo;
        private GroupBox groupBox12;
        private TextBox textBox_PID_Td;
        private TextBox textBox_PID_Ti;
        private TextBox textBox_PID_Kp;
        private Label label_PID_Td;
        private Label label_PID_Ti;
        private Label label_PID_Kp;
        private Label label31;
        private Label label32;
        private Label label37;
        private Label label36;
        private Label label33;
        private GroupBox groupBox13;
        private TextBox textBox_RS485_CH1_BaudRate;
        private Label label_RS485_CH1_BaudRate;
        private Label label34;
        private Label label35;
        private Label label38;
        private GroupBox groupBox_InternalBootloader;
        private Button button_JumpToInternalBootloader;
        private GroupBox groupBox14;
        private TextBox textBox_PAR_DEBUG_WRITE1;
        private Label label_PAR_DEBUG_WRITE1;
        private Label label39;
        private Label label40;
        private Label label41;
        private TextBox textBox_SlopeLimit;
        private Label label_SlopeLimit;
        private Label label42;
        private TextBox textBox_PAR_TLD_TEMP_OVER;
        private TextBox textBox_PAR_TLD_TEMP_UNDER;
        private Label label154;
        private Label label153;
        private Label label_PAR_TLD_TEMP_OVER;
        private Label label_PAR_TLD_TEMP_UNDER;
        private TextBox textBox_PAR_MAX_CURRENT_ERROR;
        private Label label_PAR_MAX_CURRENT_ERROR;
        private Label label45;
        private Label label49;
        private Label label46;
        private Label label_PAR_ERROR_PARAMETER;
        private Label label_PAR_ERROR_INSTANCE;
        private GroupBox groupBox_SystemDebugValues;
        private Label label47;
        private Label label_PAR_SYSTICK_AVG_CYCLE;
        private Label label187;
        private Label label_PAR_SYSTICK_MAX_CYCLE;
        private Label label156;
        private Label label155;
        private Label labelM_PAR_VER_HW_SERNR;
        private Label labelM_PAR_VER_HW_VERSION;
        private TabPage tabPage_ME;
        private GroupBox groupBox32;
        private Label label136;
        private Label label137;
        private Label label149;
        private Label label151;
        private TextBox textBox_PAR_VER_HW_VERSION;
        private Label label_PAR_VER_HW_VERSION;
        private TextBox textBox_PAR_VER_HW_SERNR;
        private Label label_PAR_VER_HW_SERNR;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file; on Cancel it
        /// returns DialogResult.Cancel. Code should read FileName only after an OK result, because
        /// it can still hold an earlier or empty value.
        /// </summary>
        private OpenFileDialog openFileDialog_Ini;
        /// <summary>
        /// OverwritePrompt defaults to true, so the dialog asks before an existing file is chosen
        /// for replacement. Choosing a path does not itself create or write the file.
        /// </summary>
        private SaveFileDialog saveFileDialog_Ini;
        private Button button_ExportConfig;
        private Button button_ImportConfig;
        private TextBox textBox_PAR_RS485_1_RPL_DELAY;
        private Label label_PAR_RS485_1_RPL_DELAY;
        private Label label48;
        private GroupBox groupBox4;
        private Label label_PAR_HW_TEST_MODE;
        private Label label51;
        private Label label52;
        private Label label53;
        /// <summary>
        /// SelectedIndex is -1 while nothing is selected. Indexing Items with that value throws
        /// ArgumentOutOfRangeException, so code reading the selection must check for -1 first.
        /// </summary>
        private ComboBox comboBox_PAR_HW_TEST_MODE;
        private Button button_Reset;
        private GroupBox groupBox52;
        /// <summary>
        /// Minimum defaults to 0 and Maximum to 100. Assigning Value outside that range throws
        /// ArgumentOutOfRangeException, so progress counts must be scaled or the limits changed
        /// before the value is set.
        /// </summary>
        private ProgressBar progressBar_Bootloader;
        private Button button_LoadHex;
        private Button button_UpdateDevice;
        private OpenFileDialog openFileDialog_hex;
        private GroupBox groupBox53;
        private Button button_SetAsint32Param;
        private Button button_SetAsFloat32Param;
        private Button button_ParRead;
        private Label label234;
        private Label label233;
        private Label label221;
        /// <summary>
        /// Text holds whatever was typed, including an empty string. Converting it to a number with
        /// Parse throws FormatException on empty or malformed input, while TryParse returns false
        /// instead. This applies to each of the three text boxes declared here.
        /// </summary>
        private TextBox textBox_ParValue;
        private TextBox textBox_ParInst;
        private TextBox textBox_PramID;
        private GroupBox groupBox6;
        private Label label_Com_WatchDog;
        private Label label44;
        private Label label50;
        private Label label54;
        private Label label19;
        private Label label_CUR_Int;
        /// <summary>
        /// Image is null by default. Nothing is drawn until an Image is assigned or a Paint handler
        /// draws onto the control.
        /// </summary>
        private PictureBox pictureBox1;
        private TabPage tabPage_Operation;
        private GroupBox groupBox_CurrentGraph;
        /// <summary>
        /// Drawing onto a PictureBox surface inside a Paint handler is redone on each repaint.
        /// Drawing done outside Paint is lost when the control is invalidated, for example after
        /// being covered or resized.
        /// </summary>
        private PictureBox pictureBox_Modulation;
        private GroupBox groupBox_ModGen;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label85;
        private Label label86;
        private Label label88;
        private TextBox textBox_ModFall;
        private Label label89;
        private Label label90;
        private TextBox textBox_ModRise;
        private TextBox textBox_CurrentLow;
        private Label label_ModFall;
        private Label label_ModRise;
        private TextBox textBox_CurrentHigh;
        private TextBox textBox_ModHigh;
        private Label label_CurrentLow;
        private Label label_ModHigh;
        private Label label_CurrentHigh;
        private TextBox textBox_ModLow;
        private Label label_ModLow;
        private GroupBox groupBox_PulseGen;
        private Label label55;
        private Label label56;
        private Label label65;
        private Label label66;
        private TextBox textBox_PulseHigh;
        private Label label_PulseHigh;
        private TextBox textBox_PulseLow;
        private Label label_PulseLow;
        private GroupBox groupBox_PulseGraph;
        private Label label_PulseLow_Graph;
        private Label label_PulseHigh_Graph;
        private PictureBox pictureBox_Pulse;
        private Label label_ModFall_Graph;
        private Label label_ModRise_Graph;
        private Label label_ModLow_Graph;
        private Label label_CurrentHigh_Graph;
        private Label label_CurrentLow_Graph;
        private Label label_ModHigh_Graph;
        private Button button_Enable;
        private Button button_Pulse;
        private Label label17;
        private TextBox textBox_DeviceType;
        private Label label_DeviceType;
        private GroupBox groupBox19;
        private Label label_Enable_Source;
        private Label label62;
        private ComboBox comboBox_Enable_Source;
        private Label label58;
        private Label label59;
        private Label label21;
        private TextBox textBox_CurrentCW;
        private Label label_CurrentCW;
        private Label label_Current_Source;
        private Label label76;
        private ComboBox comboBox_Current_Source;
        private Label label_Pulse_Source;
        private Label label60;
        private ComboBox comboBox_Pulse_Source;
        private TextBox textBox_Com_WatchDog;
        private TextBox textBox_CURRENT_MIN;
        private Label label_CURRENT_MIN;
        private Label label67;
        private Label label61;
        private GroupBox groupBox9;
        private Label label91;
        private Label label92;
        private TabPage tabPage_Expert;
        private GroupBox groupBox16;
        private Label label80;
        private Label label79;
        private Label label84;
        private Label label70;
        private Label label_TLD_TEMP_Gain;
        private TextBox textBox_PAR_TLD_TOTEMP_RV;
        private TextBox textBox_TLD_TEMP_Gain;
        private Label label_PAR_TLD_TOTEMP_RV;
        private Label label_TLD_TEMP_Offset;
        private TextBox textBox_TLD_TEMP_Offset;
        private Label label100;
        private Label label101;
        private Label label69;
        private TextBox textBox_PAR_TLD_ADCADJ_A0;
        private Label label_PAR_TLD_ADCADJ_A0;
        private TextBox textBox_PAR_TLD_ADCADJ_A1;
        private Label label_PAR_TLD_ADCADJ_A1;
        /// <summary>
        /// Checked starts false. CheckedChanged fires when the value changes in code as well as
        /// when the user clicks, so setting Checked from code also runs any attached handler.
        /// </summary>
        private CheckBox checkBox_ImportExpertSettings;
        private GroupBox groupBox66;
        private Label label138;
        private Label label68;
        private Label label77;
        private Label label87;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label299;
        private Label label300;
        private Label label301;
        private Label label302;
        private TextBox textBox_PAR_TLD_NTC_R3;
        private Label label_PAR_TLD_NTC_R3;
        private TextBox textBox_PAR_TLD_NTC_T3;
        private Label label_PAR_TLD_NTC_T3;
        private TextBox textBox_PAR_TLD_NTC_R2;
        private Label label_PAR_TLD_NTC_R2;
        private TextBox textBox_PAR_TLD_NTC_T2;
        private Label label_PAR_TLD_NTC_T2;
        private TextBox textBox_PAR_TLD_NTC_R1;
        private Label label_PAR_TLD_NTC_R1;
        private TextBox textBox_PAR_TLD_NTC_T1;
        private Label label_PAR_TLD_NTC_T1;
        private Label label73;
        private Label label74;
        private Label label71;
        private Label label72;
        /// <summary>
        /// A Button raises Click on the UI thread. Long work done directly inside its handler keeps
        /// the whole window unresponsive until that work returns.
        /// </summary>
        private Button button_ReadLimit;
        private Label label63;
        private Label labelM_Device_Type;
        private GroupBox groupBox17;
        private Label label_ErrorDescription;
        private GroupBox groupBox81;
        private Button button_SetDeviceAddressForServiceCom;
        private Label label64;
        private TextBox textBox_DeviceAddressForServiceCom;
        private Label label_DeviceAddressForServiceCom;
        private Label label355;
        private Label label357;
        private Label label22;
        private Label label_MeasSystem;
        private ComboBox comboBox_MeasSystem;
        private Label label75;
        private GroupBox groupBox18;
        private Label label78;
        private Label label96;
        private Label label43;
        private TextBox textBox_PAR_RS485_1_ADDR;
        private Label label_PAR_RS485_1_ADDR;
        private GroupBox groupBox20;
        private Label label99;
        private Label label107;
        private Label label108;
        private TextBox textBox_Light_Rs;
        private Label label_Light_Rs;
        private GroupBox groupBox21;
        private Label label110;
        private Label label_Laser_Current;
        private Label label117;
        private Label label_PhotoDiode_Current;
        private TabPage tabPage_Light;
        private GroupBox groupBox_LightGraph;
        private Label label_LModFall_Graph;
        private Label label_LModRise_Graph;
        private Label label_LModLow_Graph;
        private Label label_LightHigh_Graph;
        private Label label_LightLow_Graph;
        private Label label_LModHigh_Graph;
        private PictureBox pictureBox_Light;
        private GroupBox groupBox24;
        private Label label115;
        private Label label116;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label125;
        private TextBox textBox_LightCW;
        private Label label_LightCW;
        private Label label_LightSource;
        private ComboBox comboBox_LightSource;
        private TextBox textBox_LModFall;
        private Label label128;
        private Label label129;
        private TextBox textBox_LModRise;
        private TextBox textBox_LightLow;
        private Label label_LModFall;
        private Label label_LModRise;
        private TextBox textBox_LightHigh;
        private TextBox textBox_LModHigh;
        private Label label_LightLow;
        private Label label_LModHigh;
        private Label label_LightHigh;
        private TextBox textBox_LModLow;
        private Label label_LModLow;

        private GroupBox groupBox23;
        private Label label105;
        private Label label106;
        private TextBox textBox_LimitCurrentRamp;
        private TextBox textBox_LimitStartCurrent;
        private Label label_LimitCurrentRamp;
        private Label label_LimitStartCurrent;
        private Label label130;
        private Label label131;
        private GroupBox groupBox22;
        private Label label114;
        private TextBox textBox_SlopeLimit_L;
        private Label label_SlopeLimit_L;
        private Label label111;
        private Label label112;
        private Label label113;
        private TextBox textBox_PID_Td_L;
        private TextBox textBox_PID_Ti_L;
        private TextBox textBox_PID_Kp_L;
        private Label label_PID_Td_L;
        private Label label_PID_Ti_L;
        private Label label_PID_Kp_L;
        private Label label118;
        private Label label119;
        private GroupBox groupBox25;
        private Label label102;
        private Label label104;
        private Label label103;
        private Label label_Light_ApV;
        private TextBox textBox_Light_ApV;
        private GroupBox groupBox27;
        private Label label134;
        private Label label135;
        private TextBox textBox_Current_ADJ_A1;
        private TextBox textBox_Current_ADJ_A0;
        private Label label139;
        private Label label140;
        private Label label_Current_ADJ_A0;
        private Label label_Current_ADJ_A1;
        private GroupBox groupBox26;
        private Label label98;
        private Label label109;
        private TextBox textBox_Light_ADJ_A1;
        private TextBox textBox_Light_ADJ_A0;
        private Label label126;
        private Label label127;
        private Label label_Light_ADJ_A0;
        private Label label_Light_ADJ_A1;
        private Button button_CalcCurrentCorr;
        private TextBox textBox_CorrINomH;
        private TextBox textBox_CorrINomL;
        private Label label150;
        private Label label143;
        private Label label144;
        private TextBox textBox_CorrIActH;
        private TextBox textBox_CorrIActL;
        private Label label145;
        private Label label146;
        private Label label132;
        private Label label133;
        private Button button_CalcLightCorr;
        private TextBox textBox_CorrLNomH;
        private TextBox textBox_CorrLNomL;
        private Label label141;
        private Label label142;
        private Label label147;
        private TextBox textBox_CorrLActH;
        private TextBox textBox_CorrLActL;
        private Label label148;
        private Label label152;
        private Label label157;
        private Label label158;
        private TabPage tabPage_Graph;
        private GroupBox groupBox28;
        private Label label160;
        private Label label161;
        private TextBox textBox_TimeBase;
        private Label label_Trigger;
        private Label label_TimeBase;
        private Label label165;
        private Label label166;
        /// <summary>
        /// Series and ChartAreas start empty. A series is drawn only inside a chart area, and
        /// adding points one at a time to a large series slows redraws.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart;

        /// <summary>
        /// Static, so a single value is shared by every Form1 instance for the life of the process
        /// rather than stored per window. As an int it starts at 0. Reading or writing it is
        /// atomic, but read-modify-write steps such as ++ from different threads can lose updates.
        /// </summary>
        private static int ChartStatus;

        /// <summary>
        /// Has no access modifier, so it is private just like the fields that spell the modifier
        /// out.
        /// </summary>
        ComboBox comboBox_Trigger;
        private GroupBox groupBox29;
        private Label label159;
        private Label label162;
        private TextBox textBox_TimeOffset;
        private ComboBox comboBox_TimeResolution;
        private CheckBox checkBox_Current;
        private CheckBox checkBox_Light;
        private Label label239;
        private Label label238;
        /// <summary>
        /// The two check boxes declared here are independent controls. Nothing in them keeps both
        /// from being checked at once, so any code that treats them as exclusive options has to
        /// enforce that rule itself.
        /// </summary>
        private CheckBox checkBox_AutoUpdate;
        private CheckBox checkBox_SingleShot;
        private Label label163;
        private TextBox textBox_ZoomFactor;
        private Button button_Chart_Zoom_Set;
        private Button button_Chart_Offset_Set;
        private CheckBox checkBox_EN_Filter;
        private Label label_Data_Acq_InProgess;
        private Label label169;
        private Label label168;
        private Label label167;
        private Label label164;
        private GroupBox groupBox30;
        private Label label170;
        private Label label171;
        private Label label172;
        private TextBox textBox_PAR_RACK_OUTPUT;
        private Label label_PAR_RACK_OUTPUT;
        private GroupBox groupBox93;
        private Label label384;
        private TextBox textBox_Send_mepar_FileString;
        private Button button_Send_mepar_String;
        private GroupBox groupBox92;
        private Label label383;
        private Label label382;
        private Button button_create_meparFile;
        private GroupBox groupBox91;
        private CheckBox checkBox_Enable_SetAddress;
        private Button button_SetAddress_Set;
        private Label label379;
        private Label label381;
        private Label label380;
        private Label label377;
        private TextBox textBox_SetAddress_DevType;
        private TextBox textBox_SetAddress_NewAddress;
        private TextBox textBox_SetAddress_Option;
        private TextBox textBox_SetAddress_SN;
        /// <summary>
        /// Like the other save dialog, it returns a path only after an OK result. Writing the file
        /// is left to the code that reads FileName.
        /// </summary>
        private SaveFileDialog saveFileDialog_mepar;

        /// <summary>
        /// With DropDownStyle set to DropDownList only listed items can be chosen. With the default
        /// DropDown style, Text can hold typed input that matches no item while SelectedIndex stays
        /// -1.
        /// </summary>
        private ComboBox comboBox_ServiceSoftware_Connection;
        private Label label175;
        private Label label_ServiceSoftware_Connection;
        private Label label173;
        /// <summary>
        /// Text is free input. Turning it into a network address needs parsing that can fail on
        /// empty or malformed text, and a failed parse leaves no address to connect to.
        /// </summary>
        private TextBox textBox_Ethernet_IP;
        private Label label_Ethernet_IP;
        private Label label174;
        private TextBox textBox_ApplicationArguments;
        private Label label176;
        private GroupBox groupBox15;
        private TextBox textBox_HiComSpeed;
        private TextBox textBox_InitialComSpeed;
        private Label label328;
        private Label label376;
        /// <summary>
        /// Checked starts false, and the name is used here as it stands.
        /// </summary>
        private CheckBox checkBox_DisableSericeCom;
        private Label label177;
        private TextBox textBox_OutputDerating;
        private Label label_OutputDerating;
        private Label label196;
        private Label label_VLD_Smart;
        private Label label194;
        private Label label_CUR_Smart;
        private GroupBox groupBox34;
        private Label label5;
        private Label label97;
        private Label label_VLD_Pulse;
        private Label label_CUR_CW;
        private Label label20;
        private Label label_CUR_Act;
        private Label label8;
        private Label label_VLD_Act;
        private Label label3;
        private Label label_CUR_Pulse;
        private Label label_BAR_Power;
        private Label label_BAR_Current;
        private Label label_BAR_Temperature;
        private Label label_DriverStatus;
        private Label label_BAR_Voltage;
        private Label label179;
        private GroupBox groupBox105;
        private Label label416;
        private ComboBox comboBox_PAR_FLASH_SAVE_OFF;
        private Label label_PAR_FLASH_SAVE_OFF;
        private Label label436;
        private Label label445;

        /// <summary>
        /// A TabControl can sit inside a tab page of another one. Its pages and selection are
        /// independent of the outer control.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label12;
        private Label label_HVType;
        private ComboBox comboBox_HVType;
        private TabPage tabPage3;
        private GroupBox groupBox33;
        private Label label190;
        private Label label186;
        private TextBox textBox_PAR_FSS_SLAVE_ID;
        private Label label_PAR_FSS_SLAVE_ID;
        private TextBox textBox_PAR_FSS_NROF_SLAVES;
        private Label label_PAR_FSS_NROF_SLAVES;
        private Label label184;
        private ComboBox comboBox_PAR_FSS_RS485CH;
        private Label label_PAR_FSS_RS485CH;
        private Label label13;
        private ComboBox comboBox_PAR_FSS_LDD_TYPE;
        private Label label_PAR_FSS_LDD_TYPE;
        private Label label180;
        private Label label183;
        private Label label57;
        private Label label_GenSync;
        private ComboBox comboBox_GenSync;
        private Label label185;
        private GroupBox groupBox96;
        private Label label417;
        private Label label_PAR_PBC_RES_FUNC8;
        private ComboBox comboBox_PAR_PBC_RES_FUNC8;
        private Label label415;
        private Label label_PAR_PBC_RES_FUNC7;
        private ComboBox comboBox_PAR_PBC_RES_FUNC7;
        private Label label413;
        private Label label_PAR_PBC_RES_FUNC6;
        private ComboBox comboBox_PAR_PBC_RES_FUNC6;
        private Label label410;
        private Label label_PAR_PBC_RES_FUNC5;
        private ComboBox comboBox_PAR_PBC_RES_FUNC5;
        private Label label400;
        private Label label_PAR_PBC_RES_FUNC4;
        private ComboBox comboBox_PAR_PBC_RES_FUNC4;
        private Label label398;
        private Label label_PAR_PBC_RES_FUNC3;
        private ComboBox comboBox_PAR_PBC_RES_FUNC3;
        private Label label390;
        private Label label_PAR_PBC_RES_FUNC2;
        private ComboBox comboBox_PAR_PBC_RES_FUNC2;
        private Label label397;
        private Label label_PAR_PBC_RES_FUNC1;
        private ComboBox comboBox_PAR_PBC_RES_FUNC1;
        private Label label419;
        private Label label420;
        private Label label182;
        private Label label_PAR_LD_ACT_U_INT;
        private TabPage tabPage4;
        private GroupBox groupBox85;
        private Label label_LUT_Download_Info;
        /// <summary>
        /// This bar also defaults to the range 0 to 100. A download measured in rows or bytes must
        /// be mapped into that range, or Maximum raised, before Value is assigned.
        /// </summary>
        private ProgressBar progressBar_LUT_Download;
        private Button button_LUT_LoadCSVFile;
        private Button button_LUT_Download;
        /// <summary>
        /// Filter limits which files are listed only once it is set; left empty, every file is
        /// offered. FileName is valid only after ShowDialog returns OK.
        /// </summary>
        private OpenFileDialog openFileDialog_LUT;
        private GroupBox groupBox31;
        private Label label178;
        private TextBox textBox_PAR_LUT_WAVE_INT4;
        private Label label_PAR_LUT_WAVE_INT4;
        private Label label188;
        private Label label189;
        private Label label191;
        private TextBox textBox_PAR_LUT_WAVE_INT3;
        private TextBox textBox_PAR_LUT_WAVE_INT2;
        private TextBox textBox_PAR_LUT_WAVE_INT1;
        private Label label_PAR_LUT_WAVE_INT3;
        private Label label_PAR_LUT_WAVE_INT2;
        private Label label_PAR_LUT_WAVE_INT1;
        private Label label197;
        private Label label198;
        private GroupBox groupBox35;
        private Label label199;
        private ComboBox comboBox_PAR_LUT_WAVE_SELECT;
        private Label label_PAR_LUT_WAVE_SELECT;
        private Label label201;
        private Label label202;
        private Label label193;
        private Label label_PAR_SIGGEN_SINGLESEQ;
        private ComboBox comboBox_PAR_SIGGEN_SINGLESEQ;
        private Label label_UniqueId;
        private Label label192;
        private Label label181;

    

        /// <summary>
        /// Like every label here, Text holds a string, so numeric values must be formatted before
        /// display. Updating it from a non-UI thread needs Invoke or BeginInvoke, because WinForms
        /// controls may only be changed on the thread that created them.
        /// </summary>
        private Label label_PAR_VOLTAGE_VDM;
        private GroupBox groupBox36;
        /// <summary>
        /// Null until assigned. Components added to this container are disposed together when the
        /// container itself is disposed, so anything not added to it needs its own disposal.
        /// </summary>
        private IContainer components;
    }
}
