/*
 * Shows the steel B-2 working-stress safety factors and allowable deflection in five text boxes
 * and writes them back to the pipe definition. The constructor picks the definition by analysis
 * level. Load then checks the definition's type, fills each box and ties it to its input variable
 * name. Accept checks all fields before setting and saving the values, and Cancel reloads them
 * from the definition.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded panel that edits the working-stress safety factors and the allowable deflection of
    /// the steel B-2 pipe definition.
    /// </summary>
    public partial class Form_SteelB2_D_WSD : Form_Basic
    {
        CPTypeDef_SteelB2_D_WSD refSteelB2 = null;

        /// <summary>
        /// Levels 1 and 2 take the definition from the single level-1/2 control, and level 3 takes
        /// it from the pipe group at nodeIndex. Any other level leaves refSteelB2 null, so Load
        /// fills nothing.
        /// </summary>
        public Form_SteelB2_D_WSD(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // Position 1 of the pipe definition list is cast to the WSD steel definition, so
                // any other type there throws InvalidCastException.
                refSteelB2 = (CPTypeDef_SteelB2_D_WSD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
            }
            else if ((refMasterA1.GetLevel() == 3))
            {
                CA2Ctrl_Level_3 CANDE_SE_3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refSteelB2 = (CPTypeDef_SteelB2_D_WSD)CANDE_SE_3.GetPipeDef().GetByIndex(1);
            }
            // btnAccept is only created inside InitializeComponent, so this assignment must stay
            // below that call.
            btnAc = btnAccept;
        }

        private void Form_SteelB2_D_WSD_Load(object sender, EventArgs e)
        {
            if (refSteelB2 != null)
            {
                // The runtime type name of the definition, not a fixed string, selects the input
                // definition used by SetControl.
                string strClassType = refSteelB2.GetType().Name;
                if (!SetClassType(strClassType))
                {
                    this.Enabled = FatalErrorMessage(7054, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                // Controls are reset before the SetControl calls below register each box under its
                // variable name.
                InitControl();
                string sVarName = "PFS(1)";
                textBoxPFS1.Text = refSteelB2.GetPFS1().ToString();
                SetControl(sVarName, label_PFS1, textBoxPFS1);
                sVarName = "PFS(2)";
                textBoxPFS2.Text = refSteelB2.GetPFS2().ToString();
                SetControl(sVarName, label_PFS2, textBoxPFS2);
                sVarName = "PFS(3)";
                textBoxPFS3.Text = refSteelB2.GetPFS3().ToString();
                SetControl(sVarName, label_PFS3, textBoxPFS3);
                sVarName = "PFS(4)";
                textBoxPFS4.Text = refSteelB2.GetPFS4().ToString();
                SetControl(sVarName, label_PFS4, textBoxPFS4);
                sVarName = "ADISP";
                textBoxADISP.Text = refSteelB2.GetADISP().ToString();
                // ADISP also passes the "%" units label.
                SetControl(sVarName, label_ADISP, textBoxADISP, label_ADISP_units);
                // Filling the boxes is not a user edit, so the change flag is cleared after all
                // five are set.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // None of the five values is set unless every field passes the check.
            if (CheckAllFields())
            {
                refSteelB2.SetPFS1(GetDoubleFromString(textBoxPFS1.Text));
                refSteelB2.SetPFS2(GetDoubleFromString(textBoxPFS2.Text));
                refSteelB2.SetPFS3(GetDoubleFromString(textBoxPFS3.Text));
                refSteelB2.SetPFS4(GetDoubleFromString(textBoxPFS4.Text));
                refSteelB2.SetADISP(GetDoubleFromString(textBoxADISP.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the definition throws away any text that was not accepted.
            Form_SteelB2_D_WSD_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SteelB2_D_WSD_Leave(object sender, EventArgs e)
        {

        }
    }
}
