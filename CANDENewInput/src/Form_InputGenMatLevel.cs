/*
 * Edits one pipe-material entry, A2_List[m_iMat], of the shared input object through radio buttons
 * and spinners. Load copies the stored strings and integers into the controls while m_bUpdate is
 * false, then turns updating on and runs SetMaterial, SetConcreteSpecific, SetPlasticSpecific and
 * SetSteelSpecific. Each of these enables or disables its controls from the A1_List level and
 * mode, then writes the control state back into the entry. Every CheckedChanged and ValueChanged
 * handler calls one or more of them, so the entry follows the user's clicks as they happen. Leave
 * runs all four once more.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CANDENewInput
{
    public partial class Form_InputGenMatLevel : Form
    {
        /// <summary>
        /// Input object: its A1_List values (iLevel, sXMODE, iNPCAN) decide which options are
        /// enabled, and its A2_List entry at m_iMat receives every edit.
        /// </summary>
        private cCANDEInput m_ci;
        /// <summary>
        /// Zero-based index into A2_List; the title shows it plus one, so index 0 displays "Pipe
        /// Material 1".
        /// </summary>
        private int m_iMat;
        /// <summary>
        /// While false, the four Set methods return at once. Load clears it so that the
        /// CheckedChanged events raised by loading do not write half-loaded controls back. For
        /// example, checking radioConcrete before sRSHAPE is loaded would otherwise store the
        /// designer default "STAND" over the saved shape.
        /// </summary>
        private bool m_bUpdate = true;

        /// <summary>
        /// TopLevel false and Dock Fill let the form be placed as a child control that fills
        /// another container.
        /// </summary>
        public Form_InputGenMatLevel(ref cCANDEInput ci, int iMat)
        {
            InitializeComponent();
            TopLevel = false;
            Dock = DockStyle.Fill;
            m_ci = ci;
            m_iMat = iMat;
        }

        private void Form_InputGenMatLevel_Load(object sender, EventArgs e)
        {

            // A new local HelpProvider ties this form to a topic in the compiled help file, opened
            // as a topic page.
            HelpProvider helpProvider1 = new HelpProvider();
            helpProvider1.HelpNamespace = "CANDE-2007.chm";
            helpProvider1.SetHelpKeyword(this, "4_2_1_3_CANDE_Input_Wizard_Pipe_Material.htm");
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            string myKeyWord1 = this.helpProvider1.GetHelpKeyword(this);

            // The side panel loads an HTML help page from the help folder under the application's
            // startup directory.
            webBrowser1.Navigate(Application.StartupPath + @"\help\PipeMaterial.htm");


            m_bUpdate = false;

            label_Title.Text = "Pipe Material " + (m_iMat + 1).ToString();
            Text = label_Title.Text;

            // The beam-element count can be edited only at level 3; at other levels it still shows
            // the stored value.
            numericUpDown_NumBeamElem.Enabled = (m_ci.A1_List.iLevel == 3);

            // Any sPTYPE other than the five known strings, including an empty one, falls back to
            // Aluminum, and the later SetMaterial stores "ALUMINUM".
            if (m_ci.A2_List[m_iMat].sPTYPE == "ALUMINUM")
            {
                radioAluminum.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sPTYPE == "BASIC")
            {
                radioBasic.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sPTYPE == "CONCRETE")
            {
                radioConcrete.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sPTYPE == "PLASTIC")
            {
                radioPlastic.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sPTYPE == "STEEL")
            {
                radioSteel.Checked = true;
            }
            else
            {
                radioAluminum.Checked = true;
            }

            // Basic is allowed only in ANALYS mode. A stored Basic in another mode is switched to
            // Aluminum here and is saved as such by the SetMaterial call at the end of Load.
            radioBasic.Enabled = (m_ci.A1_List.sXMODE == "ANALYS");
            if (radioBasic.Enabled == false && radioBasic.Checked)
            {
                radioBasic.Checked = false;
                radioAluminum.Checked = true;
            }

            // There is no else branch. An unknown sRSHAPE leaves the designer's default Standard
            // checked, and the later SetConcreteSpecific then writes "STAND".
            if (m_ci.A2_List[m_iMat].sRSHAPE == "STAND")
            {
                radioStandard.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sRSHAPE == "ELLIP")
            {
                radioElliptical.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sRSHAPE == "ARBIT")
            {
                radioArbitrary.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sRSHAPE == "BOXES")
            {
                radioBoxes.Checked = true;
            }

            // None of the wall-type radios is checked by default, so an unknown sWTYPE leaves all
            // three unchecked. SetPlasticSpecific then keeps the stored string.
            if (m_ci.A2_List[m_iMat].sWTYPE == "SMOOTH")
            {
                radioSmooth.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sWTYPE == "GENERAL")
            {
                radioGeneral.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].sWTYPE == "PROFILE")
            {
                radioProfile.Checked = true;
            }

            // iNHEL must already lie within the spinner's 0–4 range, because NumericUpDown.Value
            // throws ArgumentOutOfRangeException outside Minimum and Maximum.
            numericUpDown_NHEL.Value = m_ci.A2_List[m_iMat].iNHEL;

            // An iJOINT other than 0, 1 or 2 leaves every joint-slip radio unchecked. iJOINT is
            // then kept, and the joint-count spinner stays enabled.
            if (m_ci.A2_List[m_iMat].iJOINT == 0)
            {
                radioJointSlipNo.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].iJOINT == 1)
            {
                radioJointSlipYes.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].iJOINT == 2)
            {
                radioJointSlipYesTrace.Checked = true;
            }

            // The value is only raised, never capped, so it must not exceed 15. A stored 0 is
            // shown as 1, and SetSteelSpecific then saves 1 back.
            numericUpDown_NUMJ.Value = Math.Max(1, m_ci.A2_List[m_iMat].iNUMJ);  // The value cannot be less than 1.

            if (m_ci.A2_List[m_iMat].iJSLTLR == 0)
            {
                radioSame.Checked = true;
            }
            else if (m_ci.A2_List[m_iMat].iJSLTLR == 1)
            {
                radioDifferent.Checked = true;
            }

            // This assignment raises ValueChanged, whose handler does not check m_bUpdate and
            // stores the clamped value straight away. A stored 0 becomes 1 at this point.
            numericUpDown_NumBeamElem.Value = Math.Max(1, m_ci.A2_List[m_iMat].iNPMATX);  // The value cannot be less than 1.

            m_bUpdate = true;

            // With updating back on, these calls save the loaded choices, including the fallbacks
            // above, and set every enabled state from the final selections.
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        /// <summary>
        /// Stores the checked material type; if none is checked, sPTYPE is left unchanged. It also
        /// copies the beam-element count even when that spinner is disabled.
        /// </summary>
        private void SetMaterial()
        {
            if (!m_bUpdate)
            {
                return; // prevent recursive execution
            }

            if (radioAluminum.Checked)
            {
                m_ci.A2_List[m_iMat].sPTYPE = "ALUMINUM";
            }
            else if (radioBasic.Checked)
            {
                m_ci.A2_List[m_iMat].sPTYPE = "BASIC";
            }
            else if (radioConcrete.Checked)
            {
                m_ci.A2_List[m_iMat].sPTYPE = "CONCRETE";
            }
            else if (radioPlastic.Checked)
            {
                m_ci.A2_List[m_iMat].sPTYPE = "PLASTIC";
            }
            else if (radioSteel.Checked)
            {
                m_ci.A2_List[m_iMat].sPTYPE = "STEEL";
            }
            m_ci.A2_List[m_iMat].iNPMATX = (int)(numericUpDown_NumBeamElem.Value);
        }

        private void SetConcreteSpecific()
        {
            if (!m_bUpdate)
            {
                return; // prevent recursive execution
            }

            groupBox_Concrete.Enabled = radioConcrete.Checked;
            radioStandard.Enabled = true;
            radioElliptical.Enabled = true;
            // Arbitrary needs level 2 or 3 in ANALYS mode. Boxes needs level 2, iNPCAN 2 and
            // ANALYS mode. For example, level 2 with iNPCAN 1 disables Boxes.
            radioArbitrary.Enabled = ((m_ci.A1_List.iLevel == 2) || (m_ci.A1_List.iLevel == 3)) && (m_ci.A1_List.sXMODE == "ANALYS");
            radioBoxes.Enabled = (m_ci.A1_List.iLevel == 2) && (m_ci.A1_List.iNPCAN == 2) && (m_ci.A1_List.sXMODE == "ANALYS");
            // Checking Standard raises its CheckedChanged, which re-enters this method. The nested
            // call writes "STAND", and this outer call then writes the same value.
            if (radioBoxes.Checked == true && radioBoxes.Enabled == false)
            {
                radioStandard.Checked = true;
            }
            if (radioArbitrary.Checked == true && radioArbitrary.Enabled == false)
            {
                radioStandard.Checked = true;
            }

            if (radioStandard.Checked)
            {
                m_ci.A2_List[m_iMat].sRSHAPE = "STAND";
            }
            else if (radioElliptical.Checked)
            {
                m_ci.A2_List[m_iMat].sRSHAPE = "ELLIP";
            }
            else if (radioArbitrary.Checked)
            {
                m_ci.A2_List[m_iMat].sRSHAPE = "ARBIT";
            }
            else if (radioBoxes.Checked)
            {
                m_ci.A2_List[m_iMat].sRSHAPE = "BOXES";
            }
        }

        private void SetPlasticSpecific()
        {
            if (!m_bUpdate)
            {
                return; // prevent recursive execution
            }

            // The plastic group is enabled only when Plastic is chosen. General and Profile need
            // ANALYS mode, and a disabled choice that is still checked falls back to Smooth.
            groupBox_Plastic.Enabled = radioPlastic.Checked;
            radioSmooth.Enabled = true;
            radioGeneral.Enabled = (m_ci.A1_List.sXMODE == "ANALYS");
            radioProfile.Enabled = (m_ci.A1_List.sXMODE == "ANALYS");
            if (radioProfile.Checked == true && radioProfile.Enabled == false)
            {
                radioSmooth.Checked = true;
            }
            if (radioGeneral.Checked == true && radioGeneral.Enabled == false)
            {
                radioSmooth.Checked = true;
            }

            if (radioSmooth.Checked)
            {
                m_ci.A2_List[m_iMat].sWTYPE = "SMOOTH";
            }
            else if (radioGeneral.Checked)
            {
                m_ci.A2_List[m_iMat].sWTYPE = "GENERAL";
            }
            else if (radioProfile.Checked)
            {
                m_ci.A2_List[m_iMat].sWTYPE = "PROFILE";
            }

            // This reads sWTYPE after it has been written above, so the NHEL spinner follows the
            // current choice. iNHEL is still stored while the spinner is disabled.
            numericUpDown_NHEL.Enabled = (m_ci.A2_List[m_iMat].sWTYPE == "PROFILE");
            label_NHEL.Enabled = (m_ci.A2_List[m_iMat].sWTYPE == "PROFILE");
            m_ci.A2_List[m_iMat].iNHEL = (int)(numericUpDown_NHEL.Value);
        }

        private void SetSteelSpecific()
        {
            if (!m_bUpdate)
            {
                return; // prevent recursive execution
            }

            // Choosing no joint slip disables the travel-length choice and the joint count, but
            // their current values are still written to the entry.
            groupBox_Steel.Enabled = radioSteel.Checked;
            groupBox_JSLTLR.Enabled = !(radioJointSlipNo.Checked);
            numericUpDown_NUMJ.Enabled = !(radioJointSlipNo.Checked);

            if (radioJointSlipNo.Checked)
            {
                m_ci.A2_List[m_iMat].iJOINT = 0;
            }
            else if (radioJointSlipYes.Checked)
            {
                m_ci.A2_List[m_iMat].iJOINT = 1;
            }
            else if (radioJointSlipYesTrace.Checked)
            {
                m_ci.A2_List[m_iMat].iJOINT = 2;
            }

            if (radioSame.Checked)
            {
                m_ci.A2_List[m_iMat].iJSLTLR = 0;
            }
            else if (radioDifferent.Checked)
            {
                m_ci.A2_List[m_iMat].iJSLTLR = 1;
            }

            m_ci.A2_List[m_iMat].iNUMJ = (int)(numericUpDown_NUMJ.Value);
        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set, so a
        /// switch runs all four methods twice. Each run reads the controls as they are at that
        /// moment.
        /// </summary>
        private void radioAluminum_CheckedChanged(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void radioBasic_CheckedChanged(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void radioConcrete_CheckedChanged(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void radioPlastic_CheckedChanged(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void radioSteel_CheckedChanged(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void label_NUMJ_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wall-type changes affect only the plastic fields, so only that part is refreshed.
        /// </summary>
        private void radioSmooth_CheckedChanged(object sender, EventArgs e)
        {
            SetPlasticSpecific();
        }

        private void radioGeneral_CheckedChanged(object sender, EventArgs e)
        {
            SetPlasticSpecific();
        }

        private void radioProfile_CheckedChanged(object sender, EventArgs e)
        {
            SetPlasticSpecific();
        }

        private void numericUpDown_NHEL_ValueChanged(object sender, EventArgs e)
        {
            SetPlasticSpecific();
        }

        /// <summary>
        /// Reinforcement-shape changes refresh only the concrete part, which also re-applies the
        /// level and mode limits.
        /// </summary>
        private void radioStandard_CheckedChanged(object sender, EventArgs e)
        {
            SetConcreteSpecific();
        }

        private void radioElliptical_CheckedChanged(object sender, EventArgs e)
        {
            SetConcreteSpecific();
        }

        private void radioArbitrary_CheckedChanged(object sender, EventArgs e)
        {
            SetConcreteSpecific();
        }

        private void radioBoxes_CheckedChanged(object sender, EventArgs e)
        {
            SetConcreteSpecific();
        }

        /// <summary>
        /// Writes the count directly, without the m_bUpdate check, so it also runs during Load.
        /// </summary>
        private void numericUpDown_NumBeamElem_ValueChanged(object sender, EventArgs e)
        {
            m_ci.A2_List[m_iMat].iNPMATX = (int)(numericUpDown_NumBeamElem.Value);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        private void radioJointSlipNo_CheckedChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        private void radioJointSlipYes_CheckedChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        private void radioJointSlipYesTrace_CheckedChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        private void radioSame_CheckedChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        private void radioDifferent_CheckedChanged(object sender, EventArgs e)
        {
            SetSteelSpecific();
        }

        /// <summary>
        /// Runs all four again so the entry matches the final control state when focus leaves the
        /// form.
        /// </summary>
        private void Form_InputGenMatLevel_Leave(object sender, EventArgs e)
        {
            SetMaterial();
            SetConcreteSpecific();
            SetPlasticSpecific();
            SetSteelSpecific();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

    }
}
