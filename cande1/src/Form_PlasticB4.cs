using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded panel that edits the LRFD resistance factors, allowable percent deflection and
    /// allowable tensile strain of the plastic B-4 pipe definition.
    /// </summary>
    public partial class Form_PlasticB4 : Form_Basic
    {
        CPTypeDef_PlasticB4 refPlasticB4;

        /// <summary>
        /// The B-4 line is kept under key 4 of the pipe definition list; it is found by key
        /// because a design with a non-smooth wall has no B-3 line before it. Any level other than
        /// 1 to 3 leaves the reference null, and Load then fills nothing.
        /// </summary>
        public Form_PlasticB4(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            System.Collections.SortedList listPipeDef = null;
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                listPipeDef = refMasterA1.m_cLevel_1_2.GetPipeDef();
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                CA2Ctrl_Level_3 refLevel3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                listPipeDef = refLevel3.GetPipeDef();
            }
            if (listPipeDef != null)
            {
                refPlasticB4 = (CPTypeDef_PlasticB4)listPipeDef.GetByIndex(listPipeDef.IndexOfKey(4));
            }
            btnAc = this.btnAccept;
        }

        /// <summary>
        /// Form_Input rebuilds the tree when this is raised. B-4 is the last plastic statement, so
        /// no edit here changes which statements follow, and Accept does not raise it.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }

        private void Form_PlasticB4_Load(object sender, EventArgs e)
        {
            if (this.refPlasticB4 != null)
            {
                String classType = this.refPlasticB4.GetType().Name;
                // The class type must be set before InitControl and SetControl run. On failure no
                // field is filled.
                if (!this.SetClassType(classType))
                {
                    this.Enabled = this.FatalErrorMessage(7042, "Error getting input definition in '" + classType + "'");
                    return;
                }
                this.InitControl();

                String inputName = "PHI(1)";
                this.textBoxPHI1.Text = this.refPlasticB4.GetPHI1().ToString();
                this.SetControl(inputName, this.label_PHI1, this.textBoxPHI1);
                inputName = "PHI(2)";
                this.textBoxPHI2.Text = this.refPlasticB4.GetPHI2().ToString();
                this.SetControl(inputName, this.label_PHI2, this.textBoxPHI2);
                inputName = "PHI(3)";
                this.textBoxPHI3.Text = this.refPlasticB4.GetPHI3().ToString();
                this.SetControl(inputName, this.label_PHI3, this.textBoxPHI3);
                inputName = "ADISP";
                this.textBoxADISP.Text = this.refPlasticB4.GetADISP().ToString();
                this.SetControl(inputName, this.label_ADISP, this.textBoxADISP, this.label_ADISP_units);
                inputName = "TSTRN";
                this.textBoxTSTRN.Text = this.refPlasticB4.GetTSTRN().ToString();
                this.SetControl(inputName, this.label_TSTRN, this.textBoxTSTRN);

                // Cleared last, so filling the boxes does not count as an edit.
                this.m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is stored unless every field passes.
            if (this.CheckAllFields())
            {
                this.refPlasticB4.SetPHI1(this.GetDoubleFromString(this.textBoxPHI1.Text));
                this.refPlasticB4.SetPHI2(this.GetDoubleFromString(this.textBoxPHI2.Text));
                this.refPlasticB4.SetPHI3(this.GetDoubleFromString(this.textBoxPHI3.Text));
                this.refPlasticB4.SetADISP(this.GetDoubleFromString(this.textBoxADISP.Text));
                this.refPlasticB4.SetTSTRN(this.GetDoubleFromString(this.textBoxTSTRN.Text));
                this.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the stored values, dropping unsaved edits.
            this.Form_PlasticB4_Load(null, null);
            this.SetTreeNode(true);
        }

        private void Form_PlasticB4_Leave(object sender, EventArgs e)
        {
        }
    }
}
