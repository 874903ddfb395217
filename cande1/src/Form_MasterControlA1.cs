/*
 * Edits one CA1MasterControl object through a form hosted inside a parent window. On load, it
 * reads each value from the object into a control, fixing out-of-range or marker values, and
 * registers each control with the inherited SetControl helper under its input tag. Accept runs
 * CheckAllFields, writes every control back to the object, saves the input file and raises
 * NotifyParentFormToUpdateTree. Cancel reloads from the object. The object is changed only by
 * Accept, so reloading discards any unaccepted edits.
 */
using CANDE_InputData_ClassLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace cande1
{
    public partial class Form_MasterControlA1 : Form_Basic
    {
        /// <summary>
        /// The object this form reads and writes. When it is null, loading leaves the controls as
        /// the designer set them.
        /// </summary>
        private CA1MasterControl refCandeA1;
        public event EventHandler NotifyParentFormToUpdateTree;
        /// <summary>
        /// Raised with a null sender and empty arguments, so subscribers cannot tell which form
        /// raised it.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler tempEventHandler = NotifyParentFormToUpdateTree;
            if (tempEventHandler != null)
                tempEventHandler(null, EventArgs.Empty);
        }
        public Form_MasterControlA1(System.Windows.Forms.Form cParent,
                                        CA1MasterControl cande)
        {
            InitializeComponent();

            // A non-top-level form can be placed inside another control, and docking fills that
            // host.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            refCandeA1 = cande;
            // Hands the Accept button to the inherited btnAc member.
            btnAc = this.btnAccept;
        }

        private void MasterControlA1_Load(object sender, EventArgs e)
        {
            if (refCandeA1 != null)
            {
                string myTagName = "CA1MasterControl";
                // When the definition lookup fails, the form's Enabled state takes
                // FatalErrorMessage's return value, and no control is filled.
                if (!SetClassType(myTagName))
                {
                    this.Enabled = FatalErrorMessage(7003, "Error getting input definition in '" + myTagName + "'");
                    return;
                }
                this.InitControl();
                // XMODE
                myTagName = "XMODE";
                SetControl(myTagName, groupBox_XMODE, groupBox_XMODE);
                SetControl(myTagName, radioAnalysis, radioAnalysis);
                SetControl(myTagName, radioDesign, radioDesign);
                // The stored text is trimmed and compared without regard to case, so " design"
                // checks Design. Any other text checks neither button, and Accept then leaves the
                // analysis type unchanged.
                if (string.Compare(refCandeA1.GetAnalysisType().Trim(), "ANALYS", true) == 0)
                {
                    radioAnalysis.Checked = true;
                }
                else if (string.Compare(refCandeA1.GetAnalysisType().Trim(), "DESIGN", true) == 0)
                {
                    radioDesign.Checked = true;
                }

                // LRFD
                myTagName = "LRFD";
                SetControl(myTagName,groupBox_LRFD, groupBox_LRFD);
                SetControl(myTagName, radioLRFD, radioLRFD);
                SetControl(myTagName, radioService, radioService);
                // Only 1 selects LRFD. Every other value shows Service, so a stored 2 is written
                // back as 0 on Accept.
                if (refCandeA1.GetAnalysisMethod() == 1)
                {
                    radioLRFD.Checked = true;
                }
                else if (refCandeA1.GetAnalysisMethod() == 0)
                {
                    radioService.Checked = true;
                }
                else
                {
                    radioService.Checked = true;
                }

                // LEVEL
                myTagName = "LEVEL";
                SetControl(myTagName, groupBox_LEVEL, groupBox_LEVEL);
                SetControl(myTagName, radioLevel1, radioLevel1);
                SetControl(myTagName, radioLevel2, radioLevel2);
                SetControl(myTagName, radioLevel3, radioLevel3);
                // Checking a level radio fires its CheckedChanged handler, which can reset NPGRPS
                // to 1. NPGRPS is loaded after this block so the stored count overrides that
                // reset. A level outside 1 to 3 checks nothing, and Accept keeps the old level.
                if (refCandeA1.GetLevel() == 1)
                {
                    radioLevel1.Checked = true;
                }
                else if (refCandeA1.GetLevel() == 2)
                {
                    radioLevel2.Checked = true;
                }
                else if (refCandeA1.GetLevel() == 3)
                {
                    radioLevel3.Checked = true;
                }

                // HED
                myTagName = "HED";
                textBoxHED.Text = RemoveXMLCharacters(refCandeA1.GetOutputHeading());
                // Passes a throwaway label whose text is "text" as SetControl's extra argument.
                // This matches the designer's Tag on textBoxHED.
                Label Lb = new Label();
                Lb.Text = "text";
                SetControl(myTagName, lbl_HED, textBoxHED, Lb);

                // NPGRPS
                myTagName = "NPGRPS";
                SetControl(myTagName, lbl_NPGRPS, numericUpDownNPGRPS);
                // Clamps the stored count into the control's 1 to 30 range before assigning it,
                // because assigning an out-of-range Value throws. For example, 0 becomes 1 and 45
                // becomes 30.
                int NPGRPS = Math.Max(refCandeA1.GetNumberPipeElemGrps(), (int)this.numericUpDownNPGRPS.Minimum);
                NPGRPS = Math.Min((int)this.numericUpDownNPGRPS.Maximum, NPGRPS);
                this.numericUpDownNPGRPS.Value = NPGRPS;

                // ITMAX
                myTagName = "ITMAX";
                // A stored 98765 is shown as 30 here and as 0 for the three IDs below. Any other
                // value is shown as it is.
                if (refCandeA1.GetITMAX() == 98765)
                    textBoxITMAX.Text = "30";
                else
                    textBoxITMAX.Text = refCandeA1.GetITMAX().ToString();
                SetControl(myTagName, label_ITMAX, textBoxITMAX);
                // CULVERTID
                myTagName = "CULVERTID";
                if (refCandeA1.GetCULVERTID() == 98765)
                    textBoxCULVERTID.Text = "0";
                else
                    textBoxCULVERTID.Text = refCandeA1.GetCULVERTID().ToString();
                SetControl(myTagName, label_CULVERTID, textBoxCULVERTID);

                // PROCESSID
                myTagName = "PROCESSID";
                if (refCandeA1.GetPROCESSID() == 98765)
                    textBoxPROCESSID.Text = "0";
                else
                    textBoxPROCESSID.Text = refCandeA1.GetPROCESSID().ToString();
                SetControl(myTagName, label_PROCESSID, textBoxPROCESSID);

                // SUBDID
                myTagName = "SUBDID";
                if (refCandeA1.GetSUBDID() == 98765)
                    textBoxSUBDID.Text = "0";
                else
                    textBoxSUBDID.Text = refCandeA1.GetSUBDID().ToString();
                SetControl(myTagName, label_SUBDID, textBoxSUBDID);

                // Do not remove this line...
                // It resets the flag that would cause the user to be asked to save inputs when switching
                // input form tabs.
                m_bInputChanged = false;
            }
            return;
        }


        /// <summary>
        /// Nothing is written unless CheckAllFields returns true. The Int32.Parse calls below throw
        /// on text that is not an integer, so the boxes must hold integers by then.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                //
                //  Ready to save
                //
                //XMODE
                if (radioAnalysis.Checked)
                {
                    refCandeA1.SetAnalysisType("ANALYS");
                }
                else if (radioDesign.Checked)
                {
                    refCandeA1.SetAnalysisType("DESIGN");
                }

                //LRFD
                if (radioLRFD.Checked)
                {
                    refCandeA1.SetAnalysisMethod(1);
                }
                else if (radioService.Checked)
                {
                    refCandeA1.SetAnalysisMethod(0);
                }

                //LEVEL
                if (radioLevel1.Checked)
                {
                    refCandeA1.SetLevel(1);
                }
                else if (radioLevel2.Checked)
                {
                    refCandeA1.SetLevel(2);
                }
                else if (radioLevel3.Checked)
                {
                    refCandeA1.SetLevel(3);
                }

                // HED
                refCandeA1.SetOutputHeading(RemoveXMLCharacters(textBoxHED.Text));

                // NPGRPS
                refCandeA1.SetNumberPipeElemGrps((int)numericUpDownNPGRPS.Value);

                // ITMAX
                refCandeA1.SetITMAX(Int32.Parse(textBoxITMAX.Text));
                // CULVERTID
                refCandeA1.SetCULVERTID(Int32.Parse(textBoxCULVERTID.Text));
                // PROCESSID
                refCandeA1.SetPROCESSID(Int32.Parse(textBoxPROCESSID.Text));
                // SUBDID
                refCandeA1.SetSUBDID(Int32.Parse(textBoxSUBDID.Text));
                // The save happens before the parent is notified, so a tree refresh sees the saved
                // values.
                SaveInputFile();
                this.OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calls the load handler again to put the object's values back into the controls. This
            // works because the object is untouched until Accept.
            MasterControlA1_Load(null, null);
            this.SetTreeNode(true);
        }


        private void Form_MasterControlA1_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires both when this button gains a check and when it loses one. Moving
        /// from Level 1 to Level 3 therefore also runs this handler, which sets NPGRPS to 1.
        /// </summary>
        private void radioLevel1_CheckedChanged(object sender, EventArgs e)
        {
            // if Level=1 NPGRPS=1
            numericUpDownNPGRPS.Value = 1;
            numericUpDownNPGRPS.Enabled = false;
            lbl_NPGRPS.Enabled = false;
        }

        private void radioLevel2_CheckedChanged(object sender, EventArgs e)
        {
            // if Level=2 NPGRPS=1
            numericUpDownNPGRPS.Value = 1;
            numericUpDownNPGRPS.Enabled = false;
            lbl_NPGRPS.Enabled = false;
        }

        /// <summary>
        /// Unlike Levels 1 and 2, this handler keeps the current group count instead of forcing it
        /// to 1.
        /// </summary>
        private void radioLevel3_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownNPGRPS.Enabled = false;
            lbl_NPGRPS.Enabled = false;
        }
 

    }
}
