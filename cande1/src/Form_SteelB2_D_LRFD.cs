/*
 * Edits the five LRFD design weights of a steel B-2 pipe definition. The constructor takes the
 * definition from entry 1 of the level 1/2 pipe definition. Load fills five text boxes from it and
 * links each box and label to an ID such as "WLRFD(1)". Accept writes all five values back and
 * saves the input file only after every field passes the check. Cancel reruns Load to show the
 * stored values again.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_SteelB2_D_LRFD : Form_Basic
    {
        private CPTypeDef_SteelB2_D_LRFD refSteelB2;

        public Form_SteelB2_D_LRFD(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Only levels 1 and 2 are handled here, so at level 3 refSteelB2 stays null and Load
            // fills nothing.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                refSteelB2 = (CPTypeDef_SteelB2_D_LRFD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
            }
            btnAc = btnAccept;
        }

        #region Load and Close Form functions

        private void Form_SteelB2_D_LRFD_Load(object sender, EventArgs e)
        {
            if (refSteelB2 != null)
            {
                // define file name
                String sFile = refSteelB2.GetType().Name;

                if (SetClassType(sFile) == false)
                {
                    Enabled = FatalErrorMessage(7055, "Error getting input definition in '" + sFile + "'");
                    return;
                }

                InitControl();

                // Process labels.  Verbal short descriptions and IDs
                string strID;

                // Each ID string keys SetControl's link between a label, its box and the
                // definition entry; these calls pass no units label.
                strID = "WLRFD(1)";
                textBoxWLRFD1.Text = refSteelB2.GetWLRFD1().ToString();
                SetControl(strID, label_WLRFD1, textBoxWLRFD1);

                strID = "WLRFD(2)";
                textBoxWLRFD2.Text = refSteelB2.GetWLRFD2().ToString();
                SetControl(strID, label_WLRFD2, textBoxWLRFD2);

                strID = "WLRFD(3)";
                textBoxWLRFD3.Text = refSteelB2.GetWLRFD3().ToString();
                SetControl(strID, label_WLRFD3, textBoxWLRFD3);

                strID = "WLRFD(4)";
                textBoxWLRFD4.Text = refSteelB2.GetWLRFD4().ToString();
                SetControl(strID, label_WLRFD4, textBoxWLRFD4);

                strID = "WLRFD(5)";
                textBoxWLRFD5.Text = refSteelB2.GetWLRFD5().ToString();
                SetControl(strID, label_WLRFD5, textBoxWLRFD5);

                //finally, set event change handle
                m_bInputChanged = false;
            }
        }

        #endregion

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // If any field fails CheckAllFields, no value is written and the file is not saved.
            if (CheckAllFields())
            {
                refSteelB2.SetWLRFD1(GetDoubleFromString(textBoxWLRFD1.Text));
                refSteelB2.SetWLRFD2(GetDoubleFromString(textBoxWLRFD2.Text));
                refSteelB2.SetWLRFD3(GetDoubleFromString(textBoxWLRFD3.Text));
                refSteelB2.SetWLRFD4(GetDoubleFromString(textBoxWLRFD4.Text));
                refSteelB2.SetWLRFD5(GetDoubleFromString(textBoxWLRFD5.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calling Load function would be cancelling showing the saved value on the input file
            Form_SteelB2_D_LRFD_Load(null, null);
            SetTreeNode(true);
        }

        #region Events Functions

        private void Form_SteelB2_D_LRFD_Leave(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
