using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 2 CX-2 lines: new coordinates of NEWXY mesh nodes. Grid row
    /// i is entry i of the CX-2 list, key 2 of the CX group (key 5 of the solution statements),
    /// whose keys are the 1-based row numbers.
    /// </summary>
    public partial class Form_Level2_CX2 : Form_Basic
    {
        CSolutionLevel2_CX1 refLevel2CX1;
        SortedList listCX;
        SortedList listCX2;

        public Form_Level2_CX2(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Key 5 of the solution statements is the CX group; its entry at index 0 is CX-1,
            // whose NEWXY gives the number of rows.
            int indexStat = refMasterA1.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(5);
            listCX = (SortedList)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(indexStat);
            refLevel2CX1 = (CSolutionLevel2_CX1)listCX.GetByIndex(0);
            btnAc = btnAccept;
        }

        private void Form_Level2_CX2_Load(object sender, EventArgs e)
        {
            if (refLevel2CX1 != null)
            {
                string nameClassType = "CSolutionLevel2_CX2";
                if (!SetClassType(nameClassType))
                {
                    this.Enabled = FatalErrorMessage(7046, "Error getting input definition in '" + nameClassType + "'");
                    return;
                }

                // CX-1 keeps this table at NEWXY lines (the reader reads that many, and CX-1
                // resizes it when its counts are accepted), so grid row n is list key n + 1.
                listCX2 = (SortedList)listCX[2];

                this.dataGridView1.RowCount = listCX2.Count;
                this.SetControlForGrids("NP|XCOORD|YCOORD", this.dataGridView1);
                for (int row = 0; row < listCX2.Count; row++)
                {
                    CSolutionLevel2_CX2 cx2Stmt = (CSolutionLevel2_CX2)listCX2.GetByIndex(row);
                    dataGridView1.Rows[row].Cells[0].Value = this.GetIntOrDefault(cx2Stmt.GetNP().ToString(), "NP");
                    dataGridView1.Rows[row].Cells[1].Value = this.GetDoubleOrDefault(cx2Stmt.GetXCOORD().ToString(), "XCOORD");
                    dataGridView1.Rows[row].Cells[2].Value = this.GetDoubleOrDefault(cx2Stmt.GetYCOORD().ToString(), "YCOORD");
                }
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the list when any cell fails the check.
            if (this.CheckAllCells(dataGridView1, true))
            {
                for (int row = 0; row < listCX2.Count; row++)
                {
                    CSolutionLevel2_CX2 cx2Stmt = (CSolutionLevel2_CX2)listCX2.GetByIndex(row);
                    cx2Stmt.SetNP(this.GetIntFromString(Convert.ToString(dataGridView1.Rows[row].Cells[0].Value)));
                    cx2Stmt.SetXCOORD(this.GetDoubleFromString(Convert.ToString(dataGridView1.Rows[row].Cells[1].Value)));
                    cx2Stmt.SetYCOORD(this.GetDoubleFromString(Convert.ToString(dataGridView1.Rows[row].Cells[2].Value)));
                }
                this.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Form_Level2_CX2_Load(null, null);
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
