using System;
using System.Collections;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 1 C-2 lines: one fill height and soil property row per load
    /// step. Grid row i is entry i of the increment list under key 2 of the solution statements,
    /// whose keys are the 1-based load step numbers.
    /// </summary>
    public partial class Form_Level1_C2 : Form_Basic
    {
        private CSolutionLevel1_C1 refLevel1C1;
        private SortedList listC2;
        private CA1MasterControl m_refMasterA1;

        public event EventHandler NotifyParentFormToUpdateTree;

        public Form_Level1_C2(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            m_refMasterA1 = refMasterA1;
            // Hosted as a child control that fills the input window's panel.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Key 1 holds C-1, whose NINC gives the number of rows; key 2 the C-2 increment list.
            SortedList listSolution = refMasterA1.m_cLevel_1_2.GetSolutionStatements();
            refLevel1C1 = (CSolutionLevel1_C1)listSolution.GetByIndex(0);
            int indexC2 = listSolution.IndexOfKey(2);
            if (indexC2 >= 0)
            {
                listC2 = (SortedList)listSolution.GetByIndex(indexC2);
            }
            btnAc = this.btnAccept;
        }

        private void Form_Level1_C2_Load(object sender, EventArgs e)
        {
            // With no list, the grid stays empty and no definition is looked up.
            if (listC2 != null)
            {
                string className = "CSolutionLevel1_C2";
                if (!SetClassType(className))
                {
                    this.Enabled = FatalErrorMessage(7018, "Error getting input definition in '" + className + "'");
                    return;
                }

                // The writer puts out NINC lines by position, so the list is trimmed or padded to
                // NINC. ResetNINCValues does this only for LRFD; here it is done for both methods.
                int iNINC = refLevel1C1.GetNINC();
                for (int i = listC2.Count; i > iNINC; i--)
                {
                    listC2.Remove(i);
                }
                for (int i = listC2.Count; i < iNINC; i++)
                {
                    listC2.Add(i + 1, new CSolutionLevel1_C2(m_refMasterA1));
                }

                this.dataGridView1.RowCount = listC2.Count;
                SetControlForGrids("HT(I)|SEH(I)|SVH(I)", this.dataGridView1);
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    CSolutionLevel1_C2 c2 = (CSolutionLevel1_C2)listC2.GetByIndex(i);
                    // The row header shows the load step the row belongs to.
                    this.dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    this.dataGridView1.Rows[i].Cells[0].Value = GetDoubleOrDefault(c2.GetHT().ToString(), "HT(I)");
                    this.dataGridView1.Rows[i].Cells[1].Value = GetDoubleOrDefault(c2.GetSEH().ToString(), "SEH(I)");
                    this.dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(c2.GetSVH().ToString(), "SVH(I)");
                }
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is stored unless every cell passes the check.
            if (CheckAllCells(this.dataGridView1, true))
            {
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    CSolutionLevel1_C2 c2 = (CSolutionLevel1_C2)listC2.GetByIndex(i);
                    c2.SetHT(GetDoubleFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[0].Value)));
                    c2.SetSEH(GetDoubleFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[1].Value)));
                    c2.SetSVH(GetDoubleFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[2].Value)));
                }
                SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits reach the list only on Accept, so reloading from it discards them.
            Form_Level1_C2_Load(null, null);
            SetTreeNode(true);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Tab leaves the grid; Tab alone moves between cells.
            if (e.Control && e.Alt && (e.KeyCode == Keys.Tab))
            {
                this.SelectNextControl(this.dataGridView1, true, true, false, true);
            }
        }

        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }
    }
}
