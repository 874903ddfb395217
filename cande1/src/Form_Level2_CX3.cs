using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 2 CX-3 lines: new definitions of NEWEL mesh elements (element
    /// number, its nodes NP(1) to NP(4), NP(5) and NP(6)). Grid row i is entry i of the CX-3 list,
    /// key 3 of the CX group (key 5 of the solution statements), keyed by 1-based row number.
    /// </summary>
    public partial class Form_Level2_CX3 : Form_Basic
    {
        CSolutionLevel2_CX1 refLevel2CX1;
        SortedList listCX;
        SortedList listCX3;

        public event EventHandler NotifyParentFormToUpdateTree;

        public Form_Level2_CX3(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Key 5 of the solution statements is the CX group; its entry at index 0 is CX-1,
            // whose NEWEL gives the number of rows.
            int indexStat = refMasterA1.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(5);
            listCX = (SortedList)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(indexStat);
            refLevel2CX1 = (CSolutionLevel2_CX1)listCX.GetByIndex(0);
            btnAc = btnAccept;
        }

        private void Form_Level2_CX3_Load(object sender, EventArgs e)
        {
            if (refLevel2CX1 != null)
            {
                string nameClassType = "CSolutionLevel2_CX3";
                if (!SetClassType(nameClassType))
                {
                    this.Enabled = FatalErrorMessage(7048, "Error getting input definition in '" + nameClassType + "'");
                    return;
                }

                // CX-1 keeps this table at NEWEL lines (the reader reads that many, and CX-1
                // resizes it when its counts are accepted), so grid row n is list key n + 1.
                listCX3 = (SortedList)listCX[3];

                this.dataGridView1.RowCount = listCX3.Count;
                this.SetControlForGrids("NE|NP(1)|NP(2)|NP(3)|NP(4)|NP(5)|NP(6)", this.dataGridView1);
                for (int row = 0; row < listCX3.Count; row++)
                {
                    CSolutionLevel2_CX3 cx3Stmt = (CSolutionLevel2_CX3)listCX3.GetByIndex(row);
                    dataGridView1.Rows[row].Cells[0].Value = this.GetIntOrDefault(cx3Stmt.GetNE().ToString(), "NE");
                    dataGridView1.Rows[row].Cells[1].Value = this.GetIntOrDefault(cx3Stmt.GetNP1().ToString(), "NP(1)");
                    dataGridView1.Rows[row].Cells[2].Value = this.GetIntOrDefault(cx3Stmt.GetNP2().ToString(), "NP(2)");
                    dataGridView1.Rows[row].Cells[3].Value = this.GetIntOrDefault(cx3Stmt.GetNP3().ToString(), "NP(3)");
                    dataGridView1.Rows[row].Cells[4].Value = this.GetIntOrDefault(cx3Stmt.GetNP4().ToString(), "NP(4)");
                    dataGridView1.Rows[row].Cells[5].Value = this.GetIntOrDefault(cx3Stmt.GetNP5().ToString(), "NP(5)");
                    dataGridView1.Rows[row].Cells[6].Value = this.GetIntOrDefault(cx3Stmt.GetNP6().ToString(), "NP(6)");
                }
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the list when any cell fails the check.
            if (this.CheckAllCells(dataGridView1, true))
            {
                for (int row = 0; row < listCX3.Count; row++)
                {
                    CSolutionLevel2_CX3 cx3Stmt = (CSolutionLevel2_CX3)listCX3.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    cx3Stmt.SetNE(this.GetIntFromString(Convert.ToString(cells[0].Value)));
                    cx3Stmt.SetNP1(this.GetIntFromString(Convert.ToString(cells[1].Value)));
                    cx3Stmt.SetNP2(this.GetIntFromString(Convert.ToString(cells[2].Value)));
                    cx3Stmt.SetNP3(this.GetIntFromString(Convert.ToString(cells[3].Value)));
                    cx3Stmt.SetNP4(this.GetIntFromString(Convert.ToString(cells[4].Value)));
                    cx3Stmt.SetNP5(this.GetIntFromString(Convert.ToString(cells[5].Value)));
                    cx3Stmt.SetNP6(this.GetIntFromString(Convert.ToString(cells[6].Value)));
                }
                this.SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Form_Level2_CX3_Load(null, null);
            this.SetTreeNode(true);
        }

        private void dataGridView1_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Enables Ctrl+Alt+Tab to exit the Data Grid View
            if (e.Control && e.Alt && e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                this.SelectNextControl(this.dataGridView1, true, true, false, true);
            }
        }

        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }
    }
}
