/*
 * Edits the five design weights of an aluminum B-2 pipe definition inside the input form's panel.
 * The constructor finds the definition object in the master control by level. Load copies its
 * weights into text boxes and registers each one with its field definition through Form_Basic.
 * Accept checks the fields, writes the values back and saves the whole input file. Cancel reloads
 * the stored values and restores the tree mark.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded panel that edits the five LRFD design weights of the aluminum B-2 pipe definition.
    /// </summary>
    public partial class Form_AlumB2_D_LRFD : Form_Basic
    {
        private CPTypeDef_AlumB2_D_LRFD refAlumB2 = null;

        /// <summary>
        /// Levels 1 and 2 take the definition from the single level-1/2 control, and level 3 takes
        /// it from the pipe group at nodeIndex. Any other level leaves refAlumB2 null, so Load
        /// fills nothing.
        /// </summary>
        public Form_AlumB2_D_LRFD(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            // Not top level, so the form can sit inside the parent's panel and fill it.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // The entry at index 1 of the pipe definition list is taken as the B-2 LRFD
                // weights; the cast requires that type.
                refAlumB2 = (CPTypeDef_AlumB2_D_LRFD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                CA2Ctrl_Level_3 refA2CtrlL3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refAlumB2 = (CPTypeDef_AlumB2_D_LRFD)refA2CtrlL3.GetPipeDef().GetByIndex(1);
            }
            // Lets Form_Basic press Accept for the user when an edited form is left.
            btnAc = btnAccept;
        }

        private void Form_AlumB2_D_LRFD_Load(object sender, EventArgs e)
        {
            if (refAlumB2 != null)
            {
                string strClassType = refAlumB2.GetType().Name;
                // Limits and help are looked up by the runtime class name. On failure the form is
                // disabled, which SetTreeNode then shows as a warning mark.
                if (!SetClassType(strClassType))
                {
                    this.Enabled = FatalErrorMessage(7029, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                // Cancel runs Load again, so the old registrations are cleared before the five
                // fields are added anew.
                InitControl();

                // The weights have no units label.
                string sVarName = "WLRFD(1)";
                // The text is set before SetControl, which turns a stored blank sentinel into
                // Default or Undefined.
                textBoxWLRFD1.Text = refAlumB2.GetWLRFD1().ToString();
                SetControl(sVarName, label_WLRFD1, textBoxWLRFD1);

                sVarName = "WLRFD(2)";
                textBoxWLRFD2.Text = refAlumB2.GetWLRFD2().ToString();
                SetControl(sVarName, label_WLRFD2, textBoxWLRFD2);

                sVarName = "WLRFD(3)";
                textBoxWLRFD3.Text = refAlumB2.GetWLRFD3().ToString();
                SetControl(sVarName, label_WLRFD3, textBoxWLRFD3);

                sVarName = "WLRFD(4)";
                textBoxWLRFD4.Text = refAlumB2.GetWLRFD4().ToString();
                SetControl(sVarName, label_WLRFD4, textBoxWLRFD4);

                sVarName = "WLRFD(5)";
                textBoxWLRFD5.Text = refAlumB2.GetWLRFD5().ToString();
                SetControl(sVarName, label_WLRFD5, textBoxWLRFD5);

                // On a reload the text assignments above fire the change handlers that are already
                // attached, so the flag is cleared last.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                // Default and Undefined read back as the blank sentinel, so an unset weight stays
                // unset.
                refAlumB2.SetWLRFD1(GetDoubleFromString(textBoxWLRFD1.Text));
                refAlumB2.SetWLRFD2(GetDoubleFromString(textBoxWLRFD2.Text));
                refAlumB2.SetWLRFD3(GetDoubleFromString(textBoxWLRFD3.Text));
                refAlumB2.SetWLRFD4(GetDoubleFromString(textBoxWLRFD4.Text));
                refAlumB2.SetWLRFD5(GetDoubleFromString(textBoxWLRFD5.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The reload marks the node as revised through the change handlers; SetTreeNode(true)
            // then restores the stored mark.
            Form_AlumB2_D_LRFD_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_AlumB2_D_LRFD_Leave(object sender, EventArgs e)
        {
        }
    }
}
