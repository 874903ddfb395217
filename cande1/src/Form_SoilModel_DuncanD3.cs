/*
 * Edits the six Duncan D3 parameters of one soil model. The constructor finds the model object
 * inside the master control's nested sorted lists. Load copies its values into the text boxes and
 * registers each box with SetControl. Accept checks the fields, writes all six values back and
 * saves. Cancel reloads the boxes from the model object, dropping any unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cande1
{
    public partial class Form_SoilModel_DuncanD3 : Form_Basic
    {
        #region Attributes
        /// <summary>
        /// The model object shared by Load, Accept and Cancel; the form reads from and writes to it
        /// directly.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CSoilModel_DuncanD3 refDuncanD3;
        #endregion
        #region Constructors
        public Form_SoilModel_DuncanD3(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, int nodeIndex) 
        {
            InitializeComponent();
            TopLevel = false;
            this.Dock = DockStyle.Fill; // Auto-fill the tab page

            // The inner list is keyed by a one-based model number while nodeIndex is zero-based,
            // so node 0 looks up key 1. The key must exist: IndexOfKey returns -1 otherwise, and
            // GetByIndex then throws.
            System.Collections.SortedList listSoilModels = (System.Collections.SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);
            int modelIndex = listSoilModels.IndexOfKey(nodeIndex + 1);
            System.Collections.SortedList listModelProps = (System.Collections.SortedList)listSoilModels.GetByIndex(modelIndex);
            refDuncanD3 = (CANDE_InputData_ClassLibrary.CSoilModel_DuncanD3)listModelProps.GetByIndex(1);

            btnAc = btnAccept;
        }
        #endregion

        #region Event Handlers
        private void Form_SoilModel_DuncanD3_Load(object sender, EventArgs e)
        {
            if (refDuncanD3 != null)
            {
                string strClassName = refDuncanD3.GetType().Name;
                // If the class name is not accepted, the form's enabled state comes from
                // FatalErrorMessage and no boxes are filled.
                if (!SetClassType(strClassName))
                {
                    this.Enabled = FatalErrorMessage(7025, "Error getting input definition in '" + strClassName + "'");
                    return;
                }
                InitControl();
                string strKeyword = "C";
                textBoxC.Text = refDuncanD3.GetC().ToString();
                SetControl(strKeyword, label_C, textBoxC, label_C_units);

                strKeyword = "PHIO";
                textBoxPHIO.Text = refDuncanD3.GetPHIO().ToString();
                SetControl(strKeyword, label_PHIO, textBoxPHIO, label_PHIO_units);

                strKeyword = "DPHI";
                textBoxDPHI.Text = refDuncanD3.GetDPHI().ToString();
                SetControl(strKeyword, label_DPHI, textBoxDPHI, label_DPHI_units);

                strKeyword = "ZK";
                textBoxZK.Text = refDuncanD3.GetZK().ToString();
                // ZK, ZN and RF have no units label, so the three-argument overload is used.
                SetControl(strKeyword, label_ZK, textBoxZK);

                strKeyword = "ZN";
                textBoxZN.Text = refDuncanD3.GetZN().ToString();
                SetControl(strKeyword, label_ZN, textBoxZN);

                strKeyword = "RF";
                textBoxRF.Text = refDuncanD3.GetRF().ToString();
                SetControl(strKeyword, label_RF, textBoxRF);

                // Cleared only after every box is filled, so the form starts in the unchanged
                // state.
                m_bInputChanged = false;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written or saved unless all fields pass, so a failed check leaves the
            // model as it was.
            if (CheckAllFields())
            {
                refDuncanD3.SetC(GetDoubleFromString(textBoxC.Text));
                refDuncanD3.SetPHIO(GetDoubleFromString(textBoxPHIO.Text));
                refDuncanD3.SetDPHI(GetDoubleFromString(textBoxDPHI.Text));
                refDuncanD3.SetZK(GetDoubleFromString(textBoxZK.Text));
                refDuncanD3.SetZN(GetDoubleFromString(textBoxZN.Text));
                refDuncanD3.SetRF(GetDoubleFromString(textBoxRF.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rerunning Load with null arguments is enough, because the handler never reads them;
            // the model still holds the last accepted values.
            Form_SoilModel_DuncanD3_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SoilModel_DuncanD3_Leave(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
