/*
 * Edits the PA, PI and PS section properties of an aluminum B-2 pipe definition. The constructor
 * picks the definition object by the master control's level. Load copies the stored values into
 * the text boxes and links each box to its definition entry. Accept checks the boxes before
 * writing the parsed numbers back and saving, and Cancel reruns Load to restore the stored values.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_AlumB2_A : Form_Basic
    {
        private CPTypeDef_AlumB2_A refAlumB2A;

        public Form_AlumB2_A(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            // With TopLevel false the form can be hosted as a child control, filling its
            // container.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // At levels 1 and 2 the definition is entry 1 of the shared pipe definition; the
                // cast throws if that entry is another type.
                refAlumB2A = (CPTypeDef_AlumB2_A)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // At level 3 each pipe type has its own control, chosen by nodeIndex; at any other
                // level refAlumB2A stays null and Load leaves the boxes unfilled.
                CA2Ctrl_Level_3 oLv3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refAlumB2A = (CPTypeDef_AlumB2_A)oLv3.GetPipeDef().GetByIndex(1);
            }
            btnAc = btnAccept;
        }

        #region Load and Close Form functions

        private void Form_AlumB2_A_Load(object sender, EventArgs e)
        {
            // define file name
            String sFile = "CPTypeDef_AlumB2_A";

            if (refAlumB2A != null)
            {
                if (SetClassType(sFile) == false)
                {
                    // Enabled takes the value FatalErrorMessage returns, and the boxes are not
                    // filled.
                    Enabled = FatalErrorMessage(7028, "Error getting input definition in '" + sFile + "'");
                    return;
                }

                InitControl();

                // Process labels.  Verbal short descriptions and IDs
                textBoxPA.Text = refAlumB2A.GetPA().ToString();
                SetControl("PA", label_PA, textBoxPA, label_PA_units);

                textBoxPI.Text = refAlumB2A.GetPI().ToString();
                SetControl("PI", label_PI, textBoxPI, label_PI_units);

                textBoxPS.Text = refAlumB2A.GetPS().ToString();
                SetControl("PS", label_PS, textBoxPS, label_PS_units);

                //finally, set event change handle
                m_bInputChanged = false;
            }
        }

        #endregion

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                // Nothing is written unless every field passes CheckAllFields, so one bad entry
                // leaves the stored definition unchanged.
                refAlumB2A.SetPA(GetDoubleFromString(textBoxPA.Text));
                refAlumB2A.SetPI(GetDoubleFromString(textBoxPI.Text));
                refAlumB2A.SetPS(GetDoubleFromString(textBoxPS.Text));
                SaveInputFile();
                m_bInputChanged = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Load reads neither argument, so null is passed for both.
            Form_AlumB2_A_Load(null, null);
            SetTreeNode(true);
        }


        #region Events Functions

        private void Form_AlumB2_A_Leave(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
