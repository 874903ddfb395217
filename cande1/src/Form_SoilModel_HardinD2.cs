using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_SoilModel_HardinD2 : Form_Basic
    {
        private CSoilModel_HardinD2 refHardinD2;

        /// <summary>
        /// Builds the editor for one soil zone. nodeIndex counts from zero, while the D-2 list is
        /// keyed from one.
        /// </summary>
        public Form_SoilModel_HardinD2( CA1MasterControl refMasterA1, int nodeIndex )
        {
            InitializeComponent();

            // A Form must stop being top-level before it can be hosted as a child control. Fill
            // makes it cover the whole host panel.
            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // L2_3: sets of extended Hardin type parameters to define elastic moduli in soils using 
            // both the tangent Poisson's ratios and the relative shear modulus functions.
            // L2_4: sets of Hardin-Drnevich type parameters to define elastic moduli in 
            // soils using both the tangent Poisson's ratios and the relative shear modulus functions.

            System.Collections.SortedList list22 = (System.Collections.SortedList)(refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1));
            // Zone n is stored under key n + 1. With no such key, IndexOfKey returns -1 and
            // GetByIndex throws, so the entry must exist before the editor opens.
            int ilist22 = list22.IndexOfKey(nodeIndex + 1);
            this.refHardinD2 = (CSoilModel_HardinD2)(list22.GetByIndex(ilist22));

            // initializes the forms common interface point
            this.btnAc = btnAccept;
        }

        private void Form_SoilModel_HardinD2_Load(object sender, EventArgs e)
        {
            if (refHardinD2 != null)
            {
                // get CANDE class type to match definitions in an XML file
                string typeName = refHardinD2.GetType().Name;

                // get the master CLASS definitions representing the input rules for the form
                if (false == SetClassType(typeName))
                {
                    // Stops before any field is bound. The panel's enabled state becomes whatever
                    // the error call returns.
                    this.Enabled = FatalErrorMessage(7049, "Error getting input definition in '" + typeName + "'");
                    return;
                }

                InitControl();

                string keyName;

                keyName = "XNUMIN";
                textBoxXNUMIN.Text = refHardinD2.GetXNUMIN().ToString();
                SetControl(keyName, label_XNUMIN, textBoxXNUMIN);

                keyName = "XNUMAX";
                textBoxXNUMAX.Text = refHardinD2.GetXNUMAX().ToString();
                SetControl(keyName, label_XNUMAX, textBoxXNUMAX);

                keyName = "XQ";
                textBoxXQ.Text = refHardinD2.GetXQ().ToString();
                SetControl(keyName, label_XQ, textBoxXQ);

                keyName = "VOIDR";
                textBoxVOIDR.Text = refHardinD2.GetVOIDR().ToString();
                SetControl(keyName, label_VOIDR, textBoxVOIDR);

                keyName = "SAT";
                textBoxSAT.Text = refHardinD2.GetSAT().ToString();
                SetControl(keyName, label_SAT, textBoxSAT);

                keyName = "PI";
                textBoxPI.Text = refHardinD2.GetPI().ToString();
                SetControl(keyName, label_PI, textBoxPI);

                keyName = "NON";
                // NumericUpDown throws if the stored value lies outside 0 to 999999.
                numericUpDownNON.Value = refHardinD2.GetNON();
                SetControl(keyName, label_NON, numericUpDownNON);

                // Cleared last so the values just loaded do not count as unsaved edits.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // the form controls are processed through the class control to not exceed the CLASS limits
            if ( CheckAllFields() )
            {
                // Nothing is written to the model unless CheckAllFields passes.
                refHardinD2.SetXNUMIN(GetDoubleFromString(textBoxXNUMIN.Text));
                refHardinD2.SetXNUMAX(GetDoubleFromString(textBoxXNUMAX.Text));
                refHardinD2.SetXQ(GetDoubleFromString(textBoxXQ.Text));
                refHardinD2.SetVOIDR(GetDoubleFromString(textBoxVOIDR.Text));
                refHardinD2.SetSAT(GetDoubleFromString(textBoxSAT.Text));
                refHardinD2.SetPI(GetDoubleFromString(textBoxPI.Text));
                refHardinD2.SetNON((int)numericUpDownNON.Value);

                // save the care input definitions
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the fields from the model, discarding edits not yet accepted.
            Form_SoilModel_HardinD2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SoilModel_HardinD2_Leave(object sender, EventArgs e)
        {
            // empty
        }
    }
}
