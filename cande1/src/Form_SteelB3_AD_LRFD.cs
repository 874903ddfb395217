using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded panel for a steel pipe definition: four LRFD resistance factors and the allowable
    /// service deflection.
    /// </summary>
    public partial class Form_SteelB3_AD_LRFD : Form_Basic
    {
        /// <summary>
        /// Accept writes straight into this model object.
        /// </summary>
        private CPTypeDef_SteelB3_AD_LRFD refSteelB3;

        /// <summary>
        /// Hosted as a docked child control; like Form_SteelB2_D_LRFD there is no nodeIndex, so
        /// only levels 1 and 2 supply a definition.
        /// </summary>
        public Form_SteelB3_AD_LRFD(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // At level 3 refSteelB3 stays null, so Load fills nothing.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // The B3 line is kept under key 4 whether or not the joint lines (key 3) exist,
                // so it is found by key, as the writer does.
                System.Collections.SortedList listPipeDef = refMasterA1.m_cLevel_1_2.GetPipeDef();
                refSteelB3 = (CPTypeDef_SteelB3_AD_LRFD)listPipeDef.GetByIndex(listPipeDef.IndexOfKey(4));
            }
            btnAc = btnAccept;
        }

        private void Form_SteelB3_AD_LRFD_Load(object sender, EventArgs e)
        {
            if (refSteelB3 != null)
            {
                String strClassType = refSteelB3.GetType().Name;
                // On failure, Enabled takes FatalErrorMessage's result and the fields stay empty.
                if (SetClassType(strClassType) == false)
                {
                    this.Enabled = FatalErrorMessage(7056, "Error getting input definition in '" + strClassType + "'");
                    return;
                }

                InitControl();
                String strID;

                // These fields have no units label, so SetControl gets only the name, label and
                // box.
                strID = "PHI(1)";
                textBoxPHI1.Text = refSteelB3.GetPHI1().ToString();
                SetControl(strID, label_PHI1, textBoxPHI1);

                strID = "PHI(2)";
                textBoxPHI2.Text = refSteelB3.GetPHI2().ToString();
                SetControl(strID, label_PHI2, textBoxPHI2);

                strID = "PHI(3)";
                textBoxPHI3.Text = refSteelB3.GetPHI3().ToString();
                SetControl(strID, label_PHI3, textBoxPHI3);

                strID = "PHI(4)";
                textBoxPHI4.Text = refSteelB3.GetPHI4().ToString();
                SetControl(strID, label_PHI4, textBoxPHI4);

                strID = "DISP";
                textBoxDISP.Text = refSteelB3.GetDISP().ToString();
                SetControl(strID, label_DISP, textBoxDISP);

                // Cleared only after every box is filled, so loading does not count as a change.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing reaches the model unless every field passes. Then all five values are
            // written before the one save.
            if (CheckAllFields() == true)
            {
                refSteelB3.SetPHI1(GetDoubleFromString(textBoxPHI1.Text));
                refSteelB3.SetPHI2(GetDoubleFromString(textBoxPHI2.Text));
                refSteelB3.SetPHI3(GetDoubleFromString(textBoxPHI3.Text));
                refSteelB3.SetPHI4(GetDoubleFromString(textBoxPHI4.Text));
                refSteelB3.SetDISP(GetDoubleFromString(textBoxDISP.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores the model values and discards unsaved edits.
            Form_SteelB3_AD_LRFD_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SteelB3_AD_LRFD_Leave(object sender, EventArgs e)
        {
        }
    }
}
