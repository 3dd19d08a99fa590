/*
 * Builds the form's designer controls, disposing the form if that throws, and offers a helper that
 * releases the component container when one exists.
 */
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
                if (!initialized)
                {
                    // A throwing constructor returns no instance to the caller, so partly created
                    // controls are released here.
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
    }
}
