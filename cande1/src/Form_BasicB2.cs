using System;
using System.Windows.Forms;

namespace cande1
{
    /// <summary>
    /// Input screen for the B-2 line of a basic pipe, its analysis mode IBUCK, hosted inside a
    /// parent form. Accept writes the choice straight into refBasicB2; Cancel refills it.
    /// </summary>
    public partial class Form_BasicB2 : Form_Basic
    {
        /// <summary>
        /// The input record this screen edits in place.
        /// </summary>
        CANDE_InputData_ClassLibrary.CPTypeDef_BasicB2 refBasicB2;

        public Form_BasicB2(CANDE_InputData_ClassLibrary.CPTypeDef_BasicB2 cande)
        {
            InitializeComponent();
            // A non-top-level form can be placed inside another container, which is how this
            // screen is shown.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            refBasicB2 = cande;
            btnAc = btnAccept;
        }

        private void Form_BasicB2_Load(object sender, EventArgs e)
        {
            if (refBasicB2 != null)
            {
                string classtype = refBasicB2.GetType().Name;
                if (SetClassType(classtype) == false)
                {
                    Enabled = FatalErrorMessage(7012, "Error getting input definition in '" + classtype + "'");
                    return;
                }

                InitControl();

                String strxml = "IBUCK";
                SetControl(strxml, groupBox_IBUCK, groupBox_IBUCK);
                SetControl(strxml, radioSmallDef, radioSmallDef);
                SetControl(strxml, radioLargeDef, radioLargeDef);
                SetControl(strxml, radioLargeDefBuck, radioLargeDefBuck);

                // IBUCK 0, 1 and 2 select small deformation, large deformation and large
                // deformation with buckling. Any other value selects no button, and Accept then
                // leaves the stored IBUCK unchanged.
                if (refBasicB2.GetIBUCK() == 0)
                {
                    radioSmallDef.Checked = true;
                }
                else if (refBasicB2.GetIBUCK() == 1)
                {
                    radioLargeDef.Checked = true;
                }
                else if (refBasicB2.GetIBUCK() == 2)
                {
                    radioLargeDefBuck.Checked = true;
                }

                // Cleared after all controls are filled, so the loaded values do not count as user
                // edits.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!CheckAllFields())
                return;

            if (radioSmallDef.Checked)
            {
                refBasicB2.SetIBUCK(0);
            }
            else if (radioLargeDef.Checked)
            {
                refBasicB2.SetIBUCK(1);
            }
            else if (radioLargeDefBuck.Checked)
            {
                refBasicB2.SetIBUCK(2);
            }
            SaveInputFile();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reruns the load with null arguments. This discards unsaved edits and clears the
            // changed flag.
            Form_BasicB2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_BasicB2_Leave(object sender, EventArgs e)
        {

        }
    }
}
