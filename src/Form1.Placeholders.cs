namespace Service_TEC_1089
{
    using System.Windows.Forms;

    // Empty placeholders that keep the build green until the issue that owns each method fills it.
    public partial class Form1 : Form
    {
        private void GraphRun() { }
        private float iir_Current(float value) { return value; }
        private float iir_Light(float value) { return value; }
        private void Chart_Zoom_Set() { }
        private void Chart_Offset_Set() { }
        private void Chart_TimeBase_Set() { }
        private void LoadHexFile() { }
        private uint BootloaderExec() { return 1; }
        private void TCPIF_DownloadHexFile(string[] Fields) { }
        private bool JumpToInternalSTM32BootLoader() { return true; }
        private void LUT_OpenCSVFile() { }
        private void LUT_DownloadManager() { }
    }
}
