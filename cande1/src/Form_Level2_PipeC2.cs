using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Editor page for the level 2 pipe mesh C-2 line: pipe and bedding diameters, fill height
    /// and soil density. It edits the statement object in slot 1 of the solution list in place.
    /// </summary>
    public partial class Form_Level2_PipeC2 : Form_Basic
    {
        CSolutionLevel2_PipeC2 refLevel2PipeC2;
        public event EventHandler NotifyParentFormToUpdateTree;

        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }

        public Form_Level2_PipeC2(CSolutionLevel2_PipeC2 cande)
        {
            InitializeComponent();
            // A form must not be top-level to be hosted inside another control; here it fills its
            // host.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            refLevel2PipeC2 = cande;
            btnAc = btnAccept;
        }

        private void Form_Level2_PipeC2_Load(object sender, EventArgs e)
        {
            if (refLevel2PipeC2 != null)
            {
                String sClassType = "CSolutionLevel2_PipeC2";
                if (!SetClassType(sClassType))
                {
                    Enabled = FatalErrorMessage(7008, "Error getting input definition in '" + sClassType + "'");
                    return;
                }

                InitControl();
                String s1 = "PDIA";
                textBoxPDIA.Text = refLevel2PipeC2.GetPDIA().ToString();
                SetControl(s1, label_PDIA, textBoxPDIA, label_PDIA_units);

                s1 = "RDIA";
                textBoxRDIA.Text = refLevel2PipeC2.GetRDIA().ToString();
                SetControl(s1, label_RDIA, textBoxRDIA, label_RDIA_units);

                s1 = "HTCOVR";
                textBoxHTCOVR.Text = refLevel2PipeC2.GetHTCOVR().ToString();
                SetControl(s1, label_HTCOVR, textBoxHTCOVR, label_HTCOVR_units);

                s1 = "DENSTY";
                textBoxDENSTY.Text = refLevel2PipeC2.GetDENSTY().ToString();
                SetControl(s1, label_DENSTY, textBoxDENSTY, label_DENSTY_units);

                // Cleared after every control is filled, so the loaded values do not count as
                // edits.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The statement changes only when every field passes the check.
            if (CheckAllFields())
            {
                refLevel2PipeC2.SetPDIA(GetDoubleFromString(textBoxPDIA.Text));
                refLevel2PipeC2.SetRDIA(GetDoubleFromString(textBoxRDIA.Text));
                refLevel2PipeC2.SetHTCOVR(GetDoubleFromString(textBoxHTCOVR.Text));
                refLevel2PipeC2.SetDENSTY(GetDoubleFromString(textBoxDENSTY.Text));

                SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards edits by re-reading every value from the statement object.
            Form_Level2_PipeC2_Load(null, null);
            SetTreeNode(true);
        }
    }
}
