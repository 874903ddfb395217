using System.Windows.Forms;

namespace CANDEOutputGenerator
{
    /// <summary>
    /// The report preview box of Form_OutputGen: a RichTextBox into which the generated report
    /// file is loaded as plain text.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        public RichTextBoxEx()
        {
        }
    }
}
