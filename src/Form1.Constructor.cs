using System.ComponentModel;
using System.Windows.Forms;

namespace Service_TEC_1089
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                // A throw from InitializeComponent leaves initialized false; disposing here frees
                // any controls already created, since the caller never receives the form to
                // dispose.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            // Reads the field once; components stays null when no designer component needed a
            // container.
            IContainer container = components;
            if (container != null)
            {
                container.Dispose();
            }
        }
    }
}
