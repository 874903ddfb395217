/*
 * Embedded editor panel for the level-1 C-1 solution statement held by the master control. Load
 * copies PDIA, SDEN, NINC and ISLIP from that statement into the controls and passes each control
 * to SetControl. Accept runs CheckAllFields, writes the values back, saves, reloads the master
 * data and raises NotifyParentFormToUpdateTree. Cancel reruns Load, so unsaved edits are replaced
 * by the stored values.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;

namespace cande1
{
    public partial class Form_Level1_C1 : Form_Basic
    {
        /// <summary>
        /// Statement edited by this panel; Load skips all work when it is null.
        /// </summary>
        private CSolutionLevel1_C1 refLevel1C1;
        private CANDE_InputData_ClassLibrary.CA1MasterControl m_refMasterA1;

        public Form_Level1_C1(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            m_refMasterA1 = refMasterA1;
            // A non-top-level form that fills its parent can be hosted inside another control.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            refLevel1C1 = (CSolutionLevel1_C1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);

            btnAc = this.btnAccept;
        }
        private void Form_Level1_C1_Load(object sender, EventArgs e)
        {
            if (refLevel1C1 != null)
            {
                string cl = refLevel1C1.GetType().Name;
                // If SetClassType fails, the form takes the result of FatalErrorMessage as its
                // Enabled state and no fields are filled.
                if (!SetClassType(cl))
                {
                    this.Enabled = FatalErrorMessage(7019, "Error getting input definition in '" + cl + "'");
                    return;
                }
                InitControl();
                string cm = "PDIA";
                this.textBoxPDIA.Text = refLevel1C1.GetPDIA().ToString();
                SetControl(cm, label_PDIA, textBoxPDIA, label_PDIA_units);
                cm = "SDEN";
                this.textBoxSDEN.Text = refLevel1C1.GetSDEN().ToString();
                SetControl(cm, label_SDEN, textBoxSDEN, label_SDEN_units);
                cm = "NINC";
                // NumericUpDown throws if the stored value lies outside the designer range of 1 to
                // 999999.
                this.numericUpDownNINC.Value = refLevel1C1.GetNINC();
                SetControl(cm, label_NINC, numericUpDownNINC);
                cm = "ISLIP";
                SetControl(cm, groupBox_ISLIP, groupBox_ISLIP);
                SetControl(cm, radioFullyBonded, radioFullyBonded);
                SetControl(cm, radioFrictionless, radioFrictionless);
                // ISLIP 0 selects Fully bonded and 1 selects Frictionless; any other value leaves
                // both radio buttons as they were.
                if (refLevel1C1.GetISLIP() == 0)
                {
                    this.radioFullyBonded.Checked = true;
                }
                else if (refLevel1C1.GetISLIP() == 1)
                {
                    this.radioFrictionless.Checked = true;
                }
                // Cleared last, so the values just loaded are not counted as user edits.
                m_bInputChanged = false;
            }

        }

        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                refLevel1C1.SetPDIA(GetDoubleFromString(textBoxPDIA.Text));
                refLevel1C1.SetSDEN(GetDoubleFromString(textBoxSDEN.Text));
                refLevel1C1.SetNINC((int)this.numericUpDownNINC.Value);
                if (radioFullyBonded.Checked)
                {
                    refLevel1C1.SetISLIP(0);
                }
                else if (radioFrictionless.Checked)
                {
                    refLevel1C1.SetISLIP(1);
                }
                // The statement is updated before ResetNINCValues and SaveInputFile, so both see
                // the new values.
                m_refMasterA1.ResetNINCValues();
                SaveInputFile();
                m_refMasterA1.LoadInputData();

                this.OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel passes null for sender and event args, which Load does not read.
            Form_Level1_C1_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_Level1_C1_Leave(object sender, EventArgs e)
        {
            
        }
    }
}
