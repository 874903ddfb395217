/*
 * Edits the arch segment radii, angles and node counts held by a level-2 solution statement, shown
 * as a child panel inside another window. The constructor takes that statement and the one before
 * it from the master control's solution list. Load copies the statement's values into the text
 * boxes, and Accept checks every field, writes the values back and saves the input file. The
 * earlier statement is read only for its SDRISE value, which decides whether the third-segment
 * fields can be edited. Cancel discards edits by running Load again.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_Level2_ArchC4 : Form_Basic
    {
        private CSolutionLevel2_ArchC3 refLevel2ArchC3;
        private CSolutionLevel2_ArchC4 refLevel2ArchC4;

        public Form_Level2_ArchC4(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1)
        {
            InitializeComponent();
            // Setting TopLevel to false lets the form be hosted as a control that fills its
            // parent.
            TopLevel = false;
            this.Dock = DockStyle.Fill;
            // The list entries at indexes 2 and 3 must be exactly these types, or the casts throw
            // InvalidCastException when the form is built.
            refLevel2ArchC3 = (CSolutionLevel2_ArchC3)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(2);
            refLevel2ArchC4 = (CSolutionLevel2_ArchC4)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(3);
            // Hands this form's accept button to the inherited btnAc field.
            btnAc = btnAccept;
        }

        private void Form_Level2_ArchC4_Load(object sender, EventArgs e)
        {
            if (refLevel2ArchC4 != null)
            {
                string sClassName = refLevel2ArchC4.GetType().Name;
                // If the class name is not recognised, the form's Enabled state comes from
                // FatalErrorMessage and no fields are filled.
                if (!SetClassType(sClassName))
                {
                    this.Enabled = FatalErrorMessage(7041, "Error getting input definition in '" + sClassName + "'");
                    return;
                }
                InitControl();
                string sID = "R1";
                textBoxR1.Text = refLevel2ArchC4.GetR1().ToString();
                SetControl(sID, label_R1, textBoxR1, label_R1_units);
                sID = "THETA1";
                textBoxTHETA1.Text = refLevel2ArchC4.GetTHETA1().ToString();
                SetControl(sID, label_THETA1, textBoxTHETA1, label_THETA1_units);
                sID = "R2";
                textBoxR2.Text = refLevel2ArchC4.GetR2().ToString();
                SetControl(sID, label_R2, textBoxR2, label_R2_units);
                sID = "THETA2";
                textBoxTHETA2.Text = refLevel2ArchC4.GetTHETA2().ToString();
                SetControl(sID, label_THETA2, textBoxTHETA2, label_THETA2_units);
                sID = "R3";
                // When SDRISE is zero or negative, the R3 box is locked and the model's R3 is
                // overwritten with 9.87654321e6 before display, so the box shows that value.
                // THETA3 and THETA4 below follow the same rule.
                if (refLevel2ArchC3.GetSDRISE() > 0.0d)
                    textBoxR3.Enabled = true;
                else
                {
                    textBoxR3.Enabled = false;
                    refLevel2ArchC4.SetR3(9.87654321e6);
                }
                textBoxR3.Text = refLevel2ArchC4.GetR3().ToString();
                SetControl(sID, label_R3, textBoxR3, label_R3_units);
                sID = "THETA3";
                if (refLevel2ArchC3.GetSDRISE() > 0.0d)
                    textBoxTHETA3.Enabled = true;
                else
                {
                    textBoxTHETA3.Enabled = false;
                    refLevel2ArchC4.SetTHETA3(9.87654321e6);
                }
                textBoxTHETA3.Text = refLevel2ArchC4.GetTHETA3().ToString();
                SetControl(sID, label_THETA3, textBoxTHETA3, label_THETA3_units);
                sID = "THETA4";
                if (refLevel2ArchC3.GetSDRISE() > 0.0d)
                    textBoxTHETA4.Enabled = true;
                else
                {
                    textBoxTHETA4.Enabled = false;
                    refLevel2ArchC4.SetTHETA4(9.87654321e6);
                }
                textBoxTHETA4.Text = refLevel2ArchC4.GetTHETA4().ToString();
                SetControl(sID, label_THETA4, textBoxTHETA4, label_THETA4_units);
                sID = "NTN";
                textBoxNTN.Text = refLevel2ArchC4.GetNTN().ToString();
                // NTN and NCN are integers and get no units label.
                SetControl(sID, label_NTN, textBoxNTN);
                sID = "NCN";
                textBoxNCN.Text = refLevel2ArchC4.GetNCN().ToString();
                SetControl(sID, label_NCN, textBoxNCN);
                // Cleared only after all boxes are filled, so a freshly loaded form starts out
                // unchanged.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the statement unless every field passes the check.
            if (CheckAllFields())
            {
                refLevel2ArchC4.SetR1(GetDoubleFromString(textBoxR1.Text));
                refLevel2ArchC4.SetTHETA1(GetDoubleFromString(textBoxTHETA1.Text));
                refLevel2ArchC4.SetR2(GetDoubleFromString(textBoxR2.Text));
                refLevel2ArchC4.SetTHETA2(GetDoubleFromString(textBoxTHETA2.Text));
                // Disabled boxes are still read, so the 9.87654321e6 values set by Load are
                // written back as they stand.
                refLevel2ArchC4.SetR3(GetDoubleFromString(textBoxR3.Text));
                refLevel2ArchC4.SetTHETA3(GetDoubleFromString(textBoxTHETA3.Text));
                refLevel2ArchC4.SetTHETA4(GetDoubleFromString(textBoxTHETA4.Text));
                refLevel2ArchC4.SetNTN(GetIntFromString(textBoxNTN.Text));
                refLevel2ArchC4.SetNCN(GetIntFromString(textBoxNCN.Text));

                 SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the values from the statement, replacing any unsaved text in the boxes.
            Form_Level2_ArchC4_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_Level2_ArchC4_Leave(object sender, EventArgs e)
        {
        }
    }
}
