/*
 * Edits the interface angle, friction coefficient and tensile force of one soil-model entry held
 * by the shared master control. The constructor finds the entry in the second list of
 * m_listSoilModelProp_L2_3. Load copies its values into the text boxes and registers each box with
 * the base form. Accept validates the boxes, writes the parsed doubles back and saves the input
 * file. Cancel reloads the stored values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
namespace cande1 {
    public partial class Form_SoilModel_InterfaceD2 : Form_Basic {
        private CSoilModel_InterfaceD2 refInterfaceD2;
        public Form_SoilModel_InterfaceD2(CA1MasterControl refMasterA1, int nodeIndex) {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Get the data in shared referencer variable

            SortedList refSoilModelPropL2_3 = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);
            // Keys start at 1, so nodeIndex 0 looks up key 1; an absent key makes IndexOfKey
            // return -1.
            int indexProperty = refSoilModelPropL2_3.IndexOfKey(nodeIndex + 1);
            refInterfaceD2 = (CSoilModel_InterfaceD2)refSoilModelPropL2_3.GetByIndex(indexProperty);
            btnAc = btnAccept;
        }
        private void Form_SoilModel_InterfaceD2_Load(object sender, EventArgs e) {
            if (refInterfaceD2 != null) {
                // Set class type in base class
                string nameClassType = refInterfaceD2.GetType().Name;
                // If the class type is not found, the form takes the result of FatalErrorMessage
                // as its Enabled state and no controls are filled.
                if (!SetClassType(nameClassType)) {
                    this.Enabled = FatalErrorMessage(7051, "Error getting input definition in '" + nameClassType + "'");
                    return;
                }

                InitControl();

                string keyName = "ANGLE";
                textBoxANGLE.Text = refInterfaceD2.GetANGLE().ToString();
                SetControl(keyName, label_ANGLE, textBoxANGLE, label_ANGLE_units);

                keyName = "FCOEF";
                textBoxFCOEF.Text = refInterfaceD2.GetFCOEF().ToString();
                SetControl(keyName, label_FCOEF, textBoxFCOEF);

                keyName = "TENSIL";
                textBoxTENSIL.Text = refInterfaceD2.GetTENSIL().ToString();
                SetControl(keyName, label_TENSIL, textBoxTENSIL, label_TENSIL_units);

                // Cleared last, so the values just loaded are not counted as user edits.
                m_bInputChanged = false;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e) {
            // The stored object changes only when every field passes the check.
            if (CheckAllFields()) {
                refInterfaceD2.SetANGLE(GetDoubleFromString(textBoxANGLE.Text));
                refInterfaceD2.SetFCOEF(GetDoubleFromString(textBoxFCOEF.Text));
                refInterfaceD2.SetTENSIL(GetDoubleFromString(textBoxTENSIL.Text));
                SaveInputFile();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            // The handler ignores its arguments, so calling it with nulls throws away edits by
            // reloading the stored values.
            Form_SoilModel_InterfaceD2_Load(null, null);
            SetTreeNode(true);
        }
        private void Form_SoilModel_InterfaceD2_Leave(object sender, EventArgs e) {

        }
    }
}
