namespace Service_TEC_1089
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Timeout pairs that CommSetTimeout applies to Module1.ReplyTimeout and
    /// Module1.TransferTimeout.
    /// </summary>
    public enum STimeout
    {
        TimeoutNormal,
        TimeoutBootloader,
        TimeoutInit
    }

    /// <summary>
    /// One sample of the device's log: current first, then laser power, as Chart_CleanData reads
    /// them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct sLogEntry
    {
        public float Current;
        public float Light;
    }

    /// <summary>
    /// The program's globals: link state, request flags set by the buttons and the TCP interface,
    /// and the native calls (D2XX USB driver, timer resolution).
    /// </summary>
    public static unsafe class Module1
    {
        // Link state
        public static bool PortOpen;
        public static bool BootloaderMode;              // device answers in bootloader mode
        public static bool UseEthernet;                 // USB otherwise
        public static int DeviceAddress;
        public static bool FastReconnect;
        public static bool PollingOn;
        public static int ReplyTimeout = 500;           // timeout of one reply [ms]
        public static int TransferTimeout = 3000;       // timeout of a whole transfer [ms]
        public static int DebugLineLength;
        public static void* hFtdi_Handle;
        public static uint TimerPeriod = 0x1e61;        // timer resolution [ms]; 0x1e61 while none is set

        // Requests
        public static bool TCPIF_CommunicationOK;
        public static bool TCPIF_IsResetPending;
        public static bool TCPIF_Request_ReadParameter;
        public static bool TCPIF_Request_WriteParameter;
        public static bool TCPIF_Request_JumpToBootloader;
        public static bool TCPIF_Request_ResetDeviceTCP;
        public static bool TCPIF_Request_GetDeviceInformation;
        public static bool TCPIF_Request_GetVersions;
        public static bool TCPIF_Request_ParRead;
        public static bool TCPIF_Request_ReadLimit;
        public static bool TCPIF_Request_SetFloat32;
        public static bool TCPIF_Request_SetInt32;
        public static bool TCPIF_Request_Enable;
        public static bool TCPIF_Request_Pulse;
        public static bool TCPIF_Request_SendMepar;
        public static bool TCPIF_Request_DownloadHexfile;
        public static bool TCPIF_Request_Download_LUT_TLD;
        public static bool TCPIF_Request_ChangeDeviceAddress;

        // TCP interface
        public static bool TCPIF_LaunchTCPServer;
        public static int TCPIF_TCPServer_Port;
        public static int TCPIF_Stage;

        private static readonly Random random = new Random();

        public static int rand()
        {
            return random.Next(0, 0x8000);
        }

        [DllImport("winmm.dll")]
        public static extern uint timeBeginPeriod(uint uPeriod);

        [DllImport("winmm.dll")]
        public static extern uint timeEndPeriod(uint uPeriod);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_Open(int deviceNumber, void** pHandle);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_Close(void* ftHandle);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_ResetPort(void* ftHandle);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_SetBaudRate(void* ftHandle, uint baudRate);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_SetTimeouts(void* ftHandle, uint readTimeout, uint writeTimeout);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_Purge(void* ftHandle, uint mask);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_Write(void* ftHandle, byte* buffer, uint bytesToWrite, uint* bytesWritten);

        [DllImport("FTD2XX.dll")]
        public static extern uint FT_Read(void* ftHandle, byte* buffer, uint bytesToRead, uint* bytesReturned);
    }
}
