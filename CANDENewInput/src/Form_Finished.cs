using System;
using System.Windows.Forms;

namespace CANDENewInput
{
    /// <summary>
    /// The wizard's last page: every page has been seen, and Finish writes the file.
    /// </summary>
    public partial class Form_Finished : Form
    {
        public Form_Finished()
        {
            InitializeComponent();

            // This form is being used in a parent window so set the following settings...
            TopLevel = false;
            Dock = DockStyle.Fill;
        }
    }
}
