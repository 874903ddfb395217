using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 2 CX-4 lines: NEWBD new boundary or loading conditions (node,
    /// x and y codes with their values, angle, load step). Grid row i is entry i of the CX-4 list,
    /// key 4 of the CX group (key 5 of the solution statements), keyed by 1-based row number.
    /// </summary>
    public partial class Form_Level2_CX4 : Form_Basic
    {
        CSolutionLevel2_CX1 refLevel2CX1;
        SortedList listCX;
        SortedList listCX4;

        public Form_Level2_CX4(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Key 5 of the solution statements is the CX group; its entry at index 0 is CX-1,
            // whose NEWBD gives the number of rows.
            int indexStat = refMasterA1.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(5);
            listCX = (SortedList)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(indexStat);
            refLevel2CX1 = (CSolutionLevel2_CX1)listCX.GetByIndex(0);
            btnAc = btnAccept;
        }

        private void Form_Level2_CX4_Load(object sender, EventArgs e)
        {
            if (refLevel2CX1 != null)
            {
                string nameClassType = "CSolutionLevel2_CX4";
                if (!SetClassType(nameClassType))
                {
                    this.Enabled = FatalErrorMessage(7052, "Error getting input definition in '" + nameClassType + "'");
                    return;
                }

                // CX-1 keeps this table at NEWBD lines (the reader reads that many, and CX-1
                // resizes it when its counts are accepted), so grid row n is list key n + 1.
                listCX4 = (SortedList)listCX[4];

                this.dataGridView1.RowCount = listCX4.Count;
                this.SetControlForGrids("NU|IFLAG(1)|BV(1)|IFLAG(2)|BV(2)|BV(3)|IA", this.dataGridView1);
                for (int row = 0; row < listCX4.Count; row++)
                {
                    CSolutionLevel2_CX4 cx4Stmt = (CSolutionLevel2_CX4)listCX4.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    cells[0].Value = this.GetIntOrDefault(cx4Stmt.GetNU().ToString(), "NU");
                    cells[1].Value = this.GetIntOrDefault(cx4Stmt.GetIFLAG1().ToString(), "IFLAG(1)");
                    cells[2].Value = this.GetDoubleOrDefault(cx4Stmt.GetBV1().ToString(), "BV(1)");
                    cells[3].Value = this.GetIntOrDefault(cx4Stmt.GetIFLAG2().ToString(), "IFLAG(2)");
                    cells[4].Value = this.GetDoubleOrDefault(cx4Stmt.GetBV2().ToString(), "BV(2)");
                    cells[5].Value = this.GetDoubleOrDefault(cx4Stmt.GetBV3().ToString(), "BV(3)");
                    cells[6].Value = this.GetIntOrDefault(cx4Stmt.GetIA().ToString(), "IA");
                }
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the list when any cell fails the check.
            if (this.CheckAllCells(dataGridView1, true))
            {
                for (int row = 0; row < listCX4.Count; row++)
                {
                    CSolutionLevel2_CX4 cx4Stmt = (CSolutionLevel2_CX4)listCX4.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    cx4Stmt.SetNU(this.GetIntFromString(Convert.ToString(cells[0].Value)));
                    cx4Stmt.SetIFLAG1(this.GetIntFromString(Convert.ToString(cells[1].Value)));
                    cx4Stmt.SetBV1(this.GetDoubleFromString(Convert.ToString(cells[2].Value)));
                    cx4Stmt.SetIFLAG2(this.GetIntFromString(Convert.ToString(cells[3].Value)));
                    cx4Stmt.SetBV2(this.GetDoubleFromString(Convert.ToString(cells[4].Value)));
                    cx4Stmt.SetBV3(this.GetDoubleFromString(Convert.ToString(cells[5].Value)));
                    cx4Stmt.SetIA(this.GetIntFromString(Convert.ToString(cells[6].Value)));
                }
                this.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Form_Level2_CX4_Load(null, null);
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
    }
}
