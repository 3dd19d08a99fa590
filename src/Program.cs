/*
 * Entry point: turns on visual styles and GDI text rendering, then runs Form1's message loop until
 * it closes.
 */
namespace Service_TEC_1089
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
