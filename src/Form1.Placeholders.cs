namespace Service_TEC_1089
{
    using System.Windows.Forms;

    // Empty placeholders that keep the build green until the issue that owns each method fills it.
    public partial class Form1 : Form
    {
        private void LoadHexFile() { }
        private uint BootloaderExec() { return 1; }
        private void TCPIF_DownloadHexFile(string[] Fields) { }
        private bool JumpToInternalSTM32BootLoader() { return true; }
        private void LUT_OpenCSVFile() { }
        private void LUT_DownloadManager() { }
    }
}
