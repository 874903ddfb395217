/*
 * Borderless welcome form whose layout comes entirely from designer-generated initialization.
 */
using System.Windows.Forms;

namespace CANDENewInput
{
    public partial class Form_Welcome : Form
    {
        public Form_Welcome()
        {
            InitializeComponent();
        }


    }
}
