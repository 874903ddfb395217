/*
 * Edits four design safety factors and an allowable-deflection percentage of an aluminum pipe
 * definition, shown as a child form inside a parent. The constructor finds the definition object
 * through the master control. Load copies its values into the text boxes. Accept writes the parsed
 * values back and saves the input file, and Cancel reloads from the object, discarding unsaved
 * edits.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_AlumB2_D_WSD : Form_Basic
    {
        /// <summary>
        /// Stays null when the level is not 1, 2 or 3, and Load then leaves every box empty.
        /// </summary>
        CPTypeDef_AlumB2_D_WSD refAlumB2 = null;
        public Form_AlumB2_D_WSD(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock     = DockStyle.Fill;
            // Levels 1 and 2 share one pipe definition list, while level 3 picks the pipe-type
            // entry at nodeIndex. Either way, entry 1 is cast to the aluminum type, and the cast
            // throws if that entry holds another type.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                refAlumB2 = (CPTypeDef_AlumB2_D_WSD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
            }
            else if ((refMasterA1.GetLevel() == 3))
            {
                CA2Ctrl_Level_3 CANDE_SE_3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refAlumB2 = (CPTypeDef_AlumB2_D_WSD)CANDE_SE_3.GetPipeDef().GetByIndex(1);
            }
            btnAc = btnAccept;
        }

        private void Form_AlumB2_D_WSD_Load(object sender, EventArgs e)
        {
            if (refAlumB2 != null)
            {
                string strClassType = refAlumB2.GetType().Name;
                // SetClassType is keyed by the runtime type name. On failure, the form's Enabled
                // state takes FatalErrorMessage's result and no field is filled.
                if (!SetClassType(strClassType))
                {
                    this.Enabled = FatalErrorMessage(7030, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                InitControl();
                string sVarName = "PFS(1)";
                textBoxPFS1.Text = refAlumB2.GetPFS1().ToString();
                // Each box is filled before SetControl pairs it with the variable name. ADISP also
                // passes its units label.
                SetControl(sVarName, label_PFS1, textBoxPFS1);
                sVarName = "PFS(2)";
                textBoxPFS2.Text = refAlumB2.GetPFS2().ToString();
                SetControl(sVarName, label_PFS2, textBoxPFS2);
                sVarName = "PFS(3)";
                textBoxPFS3.Text = refAlumB2.GetPFS3().ToString();
                SetControl(sVarName, label_PFS3, textBoxPFS3);
                sVarName = "PFS(4)";
                textBoxPFS4.Text = refAlumB2.GetPFS4().ToString();
                SetControl(sVarName, label_PFS4, textBoxPFS4);
                sVarName = "ADISP";
                textBoxADISP.Text = refAlumB2.GetADISP().ToString();
                SetControl(sVarName, label_ADISP, textBoxADISP, label_ADISP_units);
                // Cleared last so the values just loaded do not count as edits.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every field passes; the setters run before SaveInputFile
            // so the file holds the new values.
            if (CheckAllFields())
            {
                refAlumB2.SetPFS1(GetDoubleFromString(textBoxPFS1.Text));
                refAlumB2.SetPFS2(GetDoubleFromString(textBoxPFS2.Text));
                refAlumB2.SetPFS3(GetDoubleFromString(textBoxPFS3.Text));
                refAlumB2.SetPFS4(GetDoubleFromString(textBoxPFS4.Text));
                refAlumB2.SetADISP(GetDoubleFromString(textBoxADISP.Text));   
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reusing the Load handler restores every box from the definition object.
            Form_AlumB2_D_WSD_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_AlumB2_D_WSD_Leave(object sender, EventArgs e)
        {

        }
    }
}
