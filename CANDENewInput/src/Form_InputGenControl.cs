/*
 * Binds the control-information part of a CANDE input model to radio buttons, number boxes and
 * check boxes on a borderless child form. On load the form copies the model's A1_List values into
 * the controls with m_bUpdate off. It then turns m_bUpdate on and runs the Set methods once, so
 * the model matches what the controls now show. After that, control events call one or more Set
 * methods that write control state back into m_ci and enable, disable or re-check dependent
 * controls. SetLevel, SetMeshType and SetSoilMeshPattern also recompute the Level 2 soil material
 * count through SetNumberMaterials.
 */
using System;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace CANDENewInput
{
    public partial class Form_InputGenControl : Form
    {
        /// <summary>
        /// Model edited in place; every write from this form goes into it.
        /// </summary>
        cCANDEInput m_ci;

        int m_iNpGroupsLevel3 = 1;

        /// <summary>
        /// Stores the caller's model in m_ci, which the handlers below read and write.
        /// </summary>
        public Form_InputGenControl(ref cCANDEInput ci)
        {
            InitializeComponent();

            // This form is being used in a parent window so set the following settings...
            TopLevel = false;
            // Not top-level, so a parent can host it as a child control; Fill makes it take the
            // whole host area.
            Dock = DockStyle.Fill;

            m_ci = ci;
        }

        /// <summary>
        /// Gate checked by the Set methods: while false they return at once, so control changes
        /// made during loading do not write half-loaded state back into the model.
        /// </summary>
        bool m_bUpdate = true;
        private void Form_InputGenControl_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "CANDE-2007.chm";
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider1.SetHelpKeyword(this, "4_2_1_1_CANDE_Input_Wizard_Control_Information.htm");

            // The Checked and Value assignments below raise change events; with writes off they
            // cannot overwrite model fields that have not been read yet.
            m_bUpdate = false;

            webBrowser1.Navigate(Application.StartupPath + @"\help\WelcomeScreen.htm");

            textBoxHED.Text = m_ci.A1_List.sHED;
            // Assigning a Value outside a box's Minimum..Maximum throws
            // ArgumentOutOfRangeException. So iNPGRPS and iNINC must be 1 to 30, iMOD_NEWXY 0 to
            // 999999, and iMOD_NEWEL and iMOD_NEWBD 0 to 100, the NumericUpDown default range.
            numericUpDownNPGRPS.Value = m_ci.A1_List.iNPGRPS;

            // Any value other than "ANALYS", including null, selects Design.
            if (m_ci.A1_List.sXMODE == "ANALYS")
                radioAnalysis.Checked = true;
            else
                radioDesign.Checked = true;

            // Any nonzero iLRFD selects LRFD.
            if (m_ci.A1_List.iLRFD == 0)
                radioService.Checked = true;
            else
                radioLRFD.Checked = true;

            //A1_List.iLevel cannot be 0 so default is 1
            if (m_ci.A1_List.iLevel == 1)
                radioLevel1.Checked = true;
            else if (m_ci.A1_List.iLevel == 2)
                radioLevel2.Checked = true;
            else
                radioLevel3.Checked = true;

            groupBox_Level2.Enabled = (m_ci.A1_List.iLevel == 2);

            //A1_List.iNPCAN cannot be 0, so default is 1
            if (m_ci.A1_List.iNPCAN == 1)
                radioPipeMesh.Checked = true;
            else if (m_ci.A1_List.iNPCAN == 2)
                radioBoxMesh.Checked = true;
            else if (m_ci.A1_List.iNPCAN == 3)
                radioArchMesh.Checked = true;

            // An unrecognized code leaves all three radios unchecked; the same holds for iNPCAN
            // above and sSLIP below.
            if (m_ci.A1_List.sMeshPattern == "EMBA")
                radioEmbankment.Checked = true;
            else if (m_ci.A1_List.sMeshPattern == "TREN")
                radioTrench.Checked = true;
            else if (m_ci.A1_List.sMeshPattern == "HOMO")
                radioHomogenous.Checked = true;

            // The None choice is stored as four spaces, not an empty string.
            if (m_ci.A1_List.sSLIP == "SLIP")
                radioPipeSoil.Checked = true;
            else if (m_ci.A1_List.sSLIP == "SLPT")
                radioTrenchInsitu.Checked = true;
            else if (m_ci.A1_List.sSLIP == "    ")
                radioNone.Checked = true;

            numericUpDownNEWXY.Value = (decimal)m_ci.A1_List.iMOD_NEWXY;
            numericUpDownNEWEL.Value = (decimal)m_ci.A1_List.iMOD_NEWEL;
            numericUpDownNEWBD.Value = (decimal)m_ci.A1_List.iMOD_NEWBD;

            // Only the exact text "MOD" checks the box; clearing it later stores three spaces.
            checkBoxWORD2.Checked = (m_ci.A1_List.sMOD == "MOD");
            checkBox_AutoGenInterface.Checked = m_ci.A1_List.bAutoGenInterface;

            //Enable/Disable controls
            groupBox_WORD1.Enabled = radioPipeMesh.Checked;
            // A box mesh cannot use the homogeneous soil pattern.
            radioHomogenous.Enabled = !radioBoxMesh.Checked;

            numericUpDown_NINC.Value = m_ci.A1_List.iNINC;

            groupBox_CXValues.Enabled = checkBoxWORD2.Checked;

            // Writes back on. The calls below push the loaded control state into the model and
            // apply the dependent rules, such as resetting iNPGRPS to 1 below Level 3 or moving a
            // box mesh off the homogeneous pattern.
            m_bUpdate = true;

            // Order matters where one step reads a field another writes. SetMeshType sets iNPCAN
            // before SetSoilMeshPattern tests it, and SetSoilMeshPattern settles the trench choice
            // before SetInterfaceElements decides whether Trench-insitu stays enabled.
            SetAorD();
            SetLRFD();
            SetLevel();
            SetLoadIncrement();
            SetAutoInterface();
            SetMeshType();
            SetSoilMeshPattern();
            SetInterfaceElements();
            SetCXValues();
        }

        private void numericUpDownNPGRPS_ValueChanged(object sender, EventArgs e)
        {
            // Writes on every change, including during loading, because it does not check
            // m_bUpdate.
            m_ci.A1_List.iNPGRPS = (int)numericUpDownNPGRPS.Value;
        }

        private void SetAorD() //Analysis or design
        {
            if (!m_bUpdate) { return; }

            if (radioAnalysis.Checked)
                m_ci.A1_List.sXMODE = "ANALYS";
            else
                m_ci.A1_List.sXMODE = "DESIGN";
        }

        private void SetLRFD()
        {
            if (!m_bUpdate) { return; }

            if (radioLRFD.Checked)
                m_ci.A1_List.iLRFD = 1;
            else
                m_ci.A1_List.iLRFD = 0;
        }

        private void SetLevel()
        {
            if (!m_bUpdate) { return; }

            // The group count can only be edited at Level 3; the load-step count can be edited at
            // the other levels.
            numericUpDownNPGRPS.Enabled = radioLevel3.Checked;
            numericUpDown_NINC.Enabled = !radioLevel3.Checked;

            // Uses iLevel as stored before the assignments below.
            groupBox_Level2.Enabled = (m_ci.A1_List.iLevel == 2);

            // Levels 1 and 2 reset the group count to 1; Level 3 keeps whatever count is stored.
            if (radioLevel1.Checked)
            {
                m_ci.A1_List.iLevel = 1;
                m_ci.A1_List.iNPGRPS = 1;
            }
            else if (radioLevel2.Checked)
            {
                m_ci.A1_List.iLevel = 2;
                m_ci.A1_List.iNPGRPS = 1;
            }
            else if (radioLevel3.Checked)
            {
                m_ci.A1_List.iLevel = 3;
            }

            // Pushes the possibly reset count back into the box, which raises ValueChanged and
            // writes the same value again.
            numericUpDownNPGRPS.Value = m_ci.A1_List.iNPGRPS;

            SetNumberMaterials();
        }
        /// <summary>
        /// Sets iNSMAT, the number of soil materials in the canned Level 2 mesh, and numbers the
        /// first iNSMAT SoilProp entries 1..n. Level 3 leaves both unchanged, and an unrecognized
        /// mesh or pattern code keeps the previous iNSMAT. Example: Level 2 with pipe mesh (iNPCAN
        /// 1) and pattern "TREN" gives iNSMAT 4 and material IDs 1, 2, 3, 4.
        /// </summary>
        private void SetNumberMaterials() //Set Number of Materials used in mesh for Level 2
        {
            if (!m_bUpdate) { return; }

            if (m_ci.A1_List.iLevel == 1)
                m_ci.Level2_3FE.iNSMAT = 0;
            else if (m_ci.A1_List.iLevel == 2)
            {
                // A box mesh uses three materials whatever the pattern. Pipe and arch meshes use
                // one for homogeneous, and four or three respectively otherwise.
                if (m_ci.A1_List.iNPCAN == 1)
                {
                    if (m_ci.A1_List.sMeshPattern == "HOMO")
                        m_ci.Level2_3FE.iNSMAT = 1;
                    else if (m_ci.A1_List.sMeshPattern == "EMBA")
                        m_ci.Level2_3FE.iNSMAT = 4;
                    else if (m_ci.A1_List.sMeshPattern == "TREN")
                        m_ci.Level2_3FE.iNSMAT = 4;
                }
                else if (m_ci.A1_List.iNPCAN == 2)
                    m_ci.Level2_3FE.iNSMAT = 3;
                else if (m_ci.A1_List.iNPCAN == 3)
                {
                    if (m_ci.A1_List.sMeshPattern == "HOMO")
                        m_ci.Level2_3FE.iNSMAT = 1;
                    else if (m_ci.A1_List.sMeshPattern == "EMBA")
                        m_ci.Level2_3FE.iNSMAT = 3;
                    else if (m_ci.A1_List.sMeshPattern == "TREN")
                        m_ci.Level2_3FE.iNSMAT = 3;
                }

                // SoilProp must hold at least iNSMAT entries for this indexing to succeed.
                for (int a = 0; a < m_ci.Level2_3FE.iNSMAT; a++)
                {
                    m_ci.SoilProp[a].iMatID = a + 1;
                }
            }
        }

        private void SetInterfaceElements()
        {
            if (!m_bUpdate) { return; }

            groupBox_WORD1.Enabled = radioPipeMesh.Checked;

            if (radioPipeSoil.Checked)
                m_ci.A1_List.sSLIP = "SLIP";
            else if (radioTrenchInsitu.Checked)
                m_ci.A1_List.sSLIP = "SLPT";
            else if (radioNone.Checked)
                m_ci.A1_List.sSLIP = "    ";

            // Trench-insitu interfaces are offered only with the trench soil pattern.
            radioTrenchInsitu.Enabled = radioTrench.Checked;

            // Checking None raises radioNone's CheckedChanged, which re-enters this method and
            // stores the four-space code.
            if (!radioTrenchInsitu.Enabled && radioTrenchInsitu.Checked)
                radioNone.Checked = true;
        }

        private void SetMeshType()
        {
            if (!m_bUpdate) { return; }

            if (radioPipeMesh.Checked)
                m_ci.A1_List.iNPCAN = 1;
            else if (radioBoxMesh.Checked)
                m_ci.A1_List.iNPCAN = 2;
            else if (radioArchMesh.Checked)
                m_ci.A1_List.iNPCAN = 3;

            SetNumberMaterials();
        }

        private void SetSoilMeshPattern()
        {
            if (!m_bUpdate) { return; }

            // Reads iNPCAN from the model rather than the radios, so SetMeshType must run first
            // when the mesh type changes.
            radioHomogenous.Enabled = (m_ci.A1_List.iNPCAN != 2);

            // Checking Trench raises its CheckedChanged, which re-enters this method and then
            // SetInterfaceElements with the new pattern.
            if (!radioHomogenous.Enabled && radioHomogenous.Checked)
                radioTrench.Checked = true;

            if (radioEmbankment.Checked)
                m_ci.A1_List.sMeshPattern = "EMBA";
            else if (radioTrench.Checked)
                m_ci.A1_List.sMeshPattern = "TREN";
            else if (radioHomogenous.Checked)
                m_ci.A1_List.sMeshPattern = "HOMO";

            SetNumberMaterials();
        }

        private void SetCXValues()
        {
            if (!m_bUpdate) { return; }

            // Copies the three MOD counts; the box ranges keep them non-negative.
            m_ci.A1_List.iMOD_NEWEL = (int)numericUpDownNEWEL.Value;
            m_ci.A1_List.iMOD_NEWXY = (int)numericUpDownNEWXY.Value;
            m_ci.A1_List.iMOD_NEWBD = (int)numericUpDownNEWBD.Value;
        }

        private void radioLevel1_CheckedChanged(object sender, EventArgs e)
        {
            SetLevel();
        }

        private void radioLevel2_CheckedChanged(object sender, EventArgs e)
        {
            SetLevel();
        }

        private void radioLevel3_CheckedChanged(object sender, EventArgs e)
        {
            SetLevel();
        }

        private void radioAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            SetAorD();
        }

        /// <summary>
        /// Checking Analysis or Design unchecks the other, so this event fires on any change in the
        /// group.
        /// </summary>
        private void radioDesign_CheckedChanged(object sender, EventArgs e)
        {
            SetAorD();
        }

        private void radioLRFD_CheckedChanged(object sender, EventArgs e)
        {
            SetLRFD();
        }

        private void radioService_CheckedChanged(object sender, EventArgs e)
        {
            SetLRFD();
        }

        private void textBoxHED_TextChanged(object sender, EventArgs e)
        {
            m_ci.A1_List.sHED = textBoxHED.Text;
        }

        private void groupBox_WORD1_Enter(object sender, EventArgs e)
        {

        }

        private void checkBoxWORD2_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_CXValues.Enabled = checkBoxWORD2.Checked;

            // The cleared state is stored as three spaces.
            if (checkBoxWORD2.Checked)
                m_ci.A1_List.sMOD = "MOD";
            else
                m_ci.A1_List.sMOD = "   ";
        }

        private void radioPipeMesh_CheckedChanged(object sender, EventArgs e)
        {
            // SetMeshType runs first, so iNPCAN is current when SetSoilMeshPattern tests for the
            // box mesh.
            SetMeshType();
            SetInterfaceElements();
            SetSoilMeshPattern();
        }

        private void radioBoxMesh_CheckedChanged(object sender, EventArgs e)
        {
            SetMeshType();
            SetInterfaceElements();
            SetSoilMeshPattern();
        }

        private void radioArchMesh_CheckedChanged(object sender, EventArgs e)
        {
            SetMeshType();
            SetInterfaceElements();
            SetSoilMeshPattern();
        }

        private void numericUpDownNEWXY_ValueChanged(object sender, EventArgs e)
        {
            SetCXValues();
        }

        private void numericUpDownNEWEL_ValueChanged(object sender, EventArgs e)
        {
            SetCXValues();
        }

        private void numericUpDownNEWBD_ValueChanged(object sender, EventArgs e)
        {
            SetCXValues();
        }

        private void SetLoadIncrement()
        {
            if (!m_bUpdate) { return; }

            m_ci.A1_List.iNINC = (int)numericUpDown_NINC.Value;
        }

        private void SetAutoInterface()
        {
            if (!m_bUpdate) { return; }

            m_ci.A1_List.bAutoGenInterface = checkBox_AutoGenInterface.Checked;
        }

        private void numericUpDown_NINC_ValueChanged(object sender, EventArgs e)
        {
            SetLoadIncrement();
        }

        private void checkBox_AutoGenInterface_CheckedChanged(object sender, EventArgs e)
        {
            SetAutoInterface();
        }

        private void groupBox_Level2_Enter(object sender, EventArgs e)
        {

        }

        private void radioEmbankment_CheckedChanged(object sender, EventArgs e)
        {
            // The pattern is stored first, so SetInterfaceElements sees the final trench state
            // when enabling Trench-insitu.
            SetSoilMeshPattern();
            SetInterfaceElements();
        }

        private void radioTrench_CheckedChanged(object sender, EventArgs e)
        {
            SetSoilMeshPattern();
            SetInterfaceElements();
        }

        private void radioHomogenous_CheckedChanged(object sender, EventArgs e)
        {
            SetSoilMeshPattern();
            SetInterfaceElements();
        }

        private void radioPipeSoil_CheckedChanged(object sender, EventArgs e)
        {
            SetInterfaceElements();
        }

        private void radioTrenchInsitu_CheckedChanged(object sender, EventArgs e)
        {
            SetInterfaceElements();
        }

        private void radioNone_CheckedChanged(object sender, EventArgs e)
        {
            SetInterfaceElements();
        }

        private void label_NEWXY_Click(object sender, EventArgs e)
        {
            // Clicking the label copies the three counts into the model again.
            SetCXValues();
        }

        private void lbl_NPGRPS_Click(object sender, EventArgs e)
        {

        }
    }
}
