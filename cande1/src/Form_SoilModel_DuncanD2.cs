/*
 * Binds one Duncan/Duncan-Selig D-2 soil parameter record to a form that is embedded and docked in
 * a host. The constructor finds the record in the master control's soil-property lists. Load
 * copies the record's values into the controls and registers each control under its input-rule
 * key. Accept checks the fields and writes them back before saving. SetClassType must succeed
 * before InitControl and SetControl are used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_SoilModel_DuncanD2 : Form_Basic
    {
        private CSoilModel_DuncanD2 refDuncanD2;

        public Form_SoilModel_DuncanD2(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            // Runs as a child control that fills its host rather than as a top-level window.
            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // The first entry of m_listSoilModelProp_L2_3 holds D-1 definitions by position; the
            // material name of the one at nodeIndex decides the shape of the second entry.
            System.Collections.SortedList list21 = (System.Collections.SortedList)(refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(0));
            CSoilModel_D1 def21 = (CSoilModel_D1)(list21.GetByIndex( nodeIndex ));

            // L2_4: sets of Hardin-Drnevich type parameters to define elastic moduli in 
            // soils using both the tangent Poisson's ratios and the relative shear modulus functions.
            System.Collections.SortedList list22 = (System.Collections.SortedList)(refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1));
            // Keys in the second list are one-based, so nodeIndex 0 is looked up under key 1.
            int ilist22 = list22.IndexOfKey(nodeIndex + 1);

            // The comparison ignores case and surrounding spaces. For USER materials the entry is
            // a nested sorted list whose first element is the D-2 record; otherwise the entry is
            // the record itself.
            if (0 == String.Compare((def21.GetMATNAM()).Trim(), "USER", true))
            {
                System.Collections.SortedList list23 = (System.Collections.SortedList)(list22.GetByIndex(ilist22));
                this.refDuncanD2 = (CSoilModel_DuncanD2)(list23.GetByIndex(0));
            }
            else
            {
                this.refDuncanD2 = (CSoilModel_DuncanD2)(list22.GetByIndex(ilist22));
            }

            // initializes the forms common interface point
            this.btnAc = btnAccept;
        }

        private void Form_SoilModel_DuncanD2_Load(object sender, EventArgs e)
        {
            if (refDuncanD2 != null)
            {
                // get CANDE class type to match definitions in an XML file
                string typeName = refDuncanD2.GetType().Name;

                // get the master CLASS definition representing the input rules for the form
                if ( false == SetClassType(typeName) )
                {
                    // The form is left with whatever FatalErrorMessage returns as its Enabled
                    // state, and no fields are filled.
                    this.Enabled = FatalErrorMessage(7024, "Error getting input definition in '" + typeName + "'");
                    return;
                }

                InitControl();

                string keyName;

                keyName = "NON";
                // Each value is placed in its control before SetControl registers that control
                // under its key.
                numericUpDownNON.Value = refDuncanD2.GetNON();
                SetControl(keyName, label_NON, numericUpDownNON);

                keyName = "RATIO";
                textBoxRATIO.Text = refDuncanD2.GetRATIO().ToString();
                SetControl(keyName, label_RATIO, textBoxRATIO);

                keyName = "IBULK";
                SetControl(keyName, groupBox_IBULK, groupBox_IBULK);
                SetControl(keyName, radioDuncan, radioDuncan);
                SetControl(keyName, radioDuncanSelig, radioDuncanSelig);
                // IBULK 0 selects Duncan and 1 selects Duncan-Selig; any other value leaves both
                // radio buttons unchanged.
                if (refDuncanD2.GetIBULK() == 0)
                {
                    radioDuncan.Checked = true;
                }
                else if (refDuncanD2.GetIBULK() == 1)
                {
                    radioDuncanSelig.Checked = true;
                }

                // Reset after filling the controls so the form starts as unchanged.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // the form controls are processed through the class control to not exceed the CLASS limits
            if ( CheckAllFields() )
            {
                refDuncanD2.SetNON((int)(numericUpDownNON.Value));
                refDuncanD2.SetRATIO(Convert.ToDouble(textBoxRATIO.Text));

                // If neither radio button is checked, IBULK keeps its earlier value.
                if (radioDuncan.Checked)
                {
                    refDuncanD2.SetIBULK(0);
                }
                else if (radioDuncanSelig.Checked)
                {
                    refDuncanD2.SetIBULK(1);
                }

                // save the care input definitions
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the record discards unsaved edits, because only Accept writes to the
            // record.
            Form_SoilModel_DuncanD2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SoilModel_DuncanD2_Leave(object sender, EventArgs e)
        {
            // empty
        }
    }
}
