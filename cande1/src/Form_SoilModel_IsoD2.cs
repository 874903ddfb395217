using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Editor page for one isotropic linear elastic soil model (D-2: E and GNU), hosted inside the
    /// main window; it edits the project's CSoilModel_IsoD2 object in place.
    /// </summary>
    public partial class Form_SoilModel_IsoD2 : Form_Basic
    {
        CSoilModel_IsoD2 refIsoD2;

        public Form_SoilModel_IsoD2(CA1MasterControl refMasterA1, int nodeIndex)
            : base()
        {
            this.InitializeComponent();

            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // Position 1 of the soil list holds each material's data cards, keyed by the 1-based
            // material number; nodeIndex is the zero-based material node.
            System.Collections.SortedList listSML23 = (System.Collections.SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);
            int SML23Index = listSML23.IndexOfKey(nodeIndex + 1);
            refIsoD2 = (CSoilModel_IsoD2)listSML23.GetByIndex(SML23Index);

            this.btnAc = this.btnAccept;
        }

        private void Form_SoilModel_IsoD2_Load(object sender, EventArgs e)
        {
            if (refIsoD2 != null)
            {
                string strClassName = refIsoD2.GetType().Name;
                if (!this.SetClassType(strClassName))
                {
                    this.Enabled = FatalErrorMessage(7056, "Error getting input definition in '" + strClassName + "'");
                    return;
                }

                InitControl();

                string strXMLName = "E";
                textBoxE.Text = refIsoD2.GetE().ToString();
                SetControl(strXMLName, label_E, textBoxE, label_E_units);

                strXMLName = "GNU";
                textBoxGNU.Text = refIsoD2.GetGNU().ToString();
                SetControl(strXMLName, label_GNU, textBoxGNU, label_GNU_units);

                // We have intitial Data, there are no changes to save
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The object changes only when every field passes.
            if (CheckAllFields() == true)
            {
                refIsoD2.SetE(GetDoubleFromString(textBoxE.Text));
                refIsoD2.SetGNU(GetDoubleFromString(textBoxGNU.Text));

                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Refilling from the stored object discards the edits.
            Form_SoilModel_IsoD2_Load(null, null);
            this.SetTreeNode(true);
        }
    }
}
