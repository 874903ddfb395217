using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Editor page for the level 2 box culvert C-1 line: mesh pattern (WORD), title and the mesh
    /// modification word (WORD1). As on the pipe C-1 page, the pattern and MOD choices are made
    /// when the input is created and are shown here disabled; the title can be edited.
    /// </summary>
    public partial class Form_Level2_BoxC1 : Form_Basic
    {
        CSolutionLevel2_BoxC1 refLevel2BoxC1 = null;
        /// <summary>
        /// Raised only after a successful accept and save. Handlers receive a null sender.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;

        public Form_Level2_BoxC1(CSolutionLevel2_BoxC1 cande)
        {
            InitializeComponent();

            //removes unwanted header bar of child form
            this.TopLevel = false;
            //allows form to fill parent size
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            this.refLevel2BoxC1 = cande;
            btnAc = this.btnAccept;   //see Form_Basic
        }

        void Form_Level2_BoxC1_Load(object sender, System.EventArgs e)
        {
            if (this.refLevel2BoxC1 != null)
            {
                String inputClassName = "CSolutionLevel2_BoxC1";
                if (!SetClassType(inputClassName))
                {
                    this.Enabled = FatalErrorMessage(7042, "Error getting input definition in '" + inputClassName + "'");
                    return;
                }
                InitControl();
                string inputName = "WORD";
                this.SetControl(inputName, this.groupBox_WORD, this.groupBox_WORD);
                this.SetControl(inputName, this.radioEmbankment, this.radioEmbankment);
                this.SetControl(inputName, this.radioTrench, this.radioTrench);
                // The match is case-insensitive after trimming. A WORD matching neither code
                // leaves the selection unchanged.
                if (String.Compare(this.refLevel2BoxC1.GetWORD().Trim(), "EMBA", true) == 0)
                    this.radioEmbankment.Checked = true;
                else if (String.Compare(this.refLevel2BoxC1.GetWORD().Trim(), "TREN", true) == 0)
                    this.radioTrench.Checked = true;
                inputName = "TITLE";
                this.textBoxTITLE.Text = this.refLevel2BoxC1.GetTITLE();
                Label dummyLabel = new Label();
                dummyLabel.Text = "text";
                this.SetControl(inputName, this.label_TITLE, this.textBoxTITLE, dummyLabel);
                inputName = "WORD1";
                this.SetControl(inputName, this.checkBoxWORD1, this.checkBoxWORD1);
                this.checkBoxWORD1.Checked = (String.Compare(this.refLevel2BoxC1.GetWORD1().Trim(), "MOD", true) == 0);

                m_bInputChanged = false;
            }
        }

        void btnAccept_Click(object sender, System.EventArgs e)
        {
            if (CheckAllFields())
            {
                // Codes are written as four characters. If neither pattern radio is checked, the
                // stored word keeps its previous value.
                if (this.radioEmbankment.Checked)
                    this.refLevel2BoxC1.SetWORD("EMBA");
                else if (this.radioTrench.Checked)
                    this.refLevel2BoxC1.SetWORD("TREN");
                this.refLevel2BoxC1.SetTITLE(this.textBoxTITLE.Text);
                if (this.checkBoxWORD1.Checked)
                    this.refLevel2BoxC1.SetWORD1("MOD ");
                else
                    this.refLevel2BoxC1.SetWORD1("    ");
                // The parent is told to refresh its tree only after the input file has been saved.
                this.SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }

        void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Form_Level2_BoxC1_Load(null, null);
            this.SetTreeNode(true);
        }

        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, System.EventArgs.Empty);
            }
        }
    }
}
