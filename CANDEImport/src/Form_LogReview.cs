using System;
using System.IO;
using System.Windows.Forms;

namespace CANDEImport
{
    /// <summary>
    /// Shows the import log that FormImport saves beside the imported file ("Review Import Log").
    /// </summary>
    public partial class Form_LogReview : Form
    {
        private string m_sLogFile;

        public Form_LogReview(string sLogFile)
        {
            InitializeComponent();
            m_sLogFile = sLogFile;
        }

        /// <summary>
        /// A log that is not there yet (nothing imported) is said so in the window.
        /// </summary>
        private void Form_LogReview_Load(object sender, EventArgs e)
        {
            this.Text = "Import Log: " + m_sLogFile;
            try
            {
                textBoxLog.Text = File.ReadAllText(m_sLogFile);
            }
            catch (Exception ex)
            {
                textBoxLog.Text = "Cannot read the import log '" + m_sLogFile + "'" + Environment.NewLine + ex.Message;
            }
            textBoxLog.Select(0, 0);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
