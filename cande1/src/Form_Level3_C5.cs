using System;
using System.Collections;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 3 C-5 boundary condition lines. The list ends at the first
    /// line whose LIMIT is L, and it holds NBPTC lines (the boundary condition count of the C-2
    /// line), as written by the new-input wizard.
    /// </summary>
    public partial class Form_Level3_C5 : Form_Basic
    {
        private CSolutionLevel3_C2 refLevel3C2;
        private SortedList listC5;

        public Form_Level3_C5(SortedList listMeshData_L3)
        {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            // GetByIndex is positional in key order: position 1 is the C-2 record and position 4
            // the C-5 boundary condition list.
            this.refLevel3C2 = (CSolutionLevel3_C2)listMeshData_L3.GetByIndex(1);
            this.listC5 = (SortedList)listMeshData_L3.GetByIndex(4);
            this.btnAc = this.btnAccept;
        }

        private void Form_Level3_C5_Load(object sender, EventArgs e)
        {
            if (listC5 != null)
            {
                String structureName = "CSolutionLevel3_C5";
                if (!SetClassType(structureName))
                {
                    this.Enabled = FatalErrorMessage(7061, "Error getting input definition in '" + structureName + "'");
                    return;
                }

                // One row per boundary condition: the list is trimmed or padded to NBPTC, and its
                // last line carries the L that ends the group in the file.
                this.dataGridView1.RowCount = refLevel3C2.GetNBPTC();
                this.SetControlForGrids("LIMIT|NP|IIFLG(1)|BIVD(1)|IIFLG(2)|BIVD(2)|THETA|IA|NNP|INCR|PJ|PK", this.dataGridView1);
                if (listC5.Count != this.dataGridView1.RowCount)
                {
                    for (int i = listC5.Count; i > this.dataGridView1.RowCount; i--)
                    {
                        listC5.Remove(i);
                    }
                    CA1MasterControl refMasterA1 = ((Form_Input)this.ParentForm).refMasterA1;
                    for (int row = listC5.Count; row < this.dataGridView1.RowCount; row++)
                    {
                        // New lines take the definition's defaults.
                        listC5.Add(row + 1, new CSolutionLevel3_C5(refMasterA1, true));
                    }
                    for (int row = 0; row < listC5.Count; row++)
                    {
                        ((CSolutionLevel3_C5)listC5.GetByIndex(row)).SetLIMIT((row == listC5.Count - 1) ? "L" : " ");
                    }
                }

                for (int row = 0; row < listC5.Count; row++)
                {
                    CSolutionLevel3_C5 c_Boundary = (CSolutionLevel3_C5)listC5.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    // The combo items are "-" and "L"; the stored blank limit shows as "-".
                    cells[0].Value = (c_Boundary.GetLIMIT() != null && c_Boundary.GetLIMIT().Trim().ToUpper() == "L") ? "L" : "-";
                    cells[1].Value = this.GetIntOrDefault(c_Boundary.GetNP().ToString(), "NP");
                    cells[2].Value = this.GetIntOrDefault(c_Boundary.GetIIFLG1().ToString(), "IIFLG(1)");
                    cells[3].Value = this.GetDoubleOrDefault(c_Boundary.GetBIVD1().ToString(), "BIVD(1)");
                    cells[4].Value = this.GetIntOrDefault(c_Boundary.GetIIFLG2().ToString(), "IIFLG(2)");
                    cells[5].Value = this.GetDoubleOrDefault(c_Boundary.GetBIVD2().ToString(), "BIVD(2)");
                    cells[6].Value = this.GetDoubleOrDefault(c_Boundary.GetTHETA().ToString(), "THETA");
                    cells[7].Value = this.GetIntOrDefault(c_Boundary.GetIA().ToString(), "IA");
                    cells[8].Value = this.GetIntOrDefault(c_Boundary.GetNNP().ToString(), "NNP");
                    cells[9].Value = this.GetIntOrDefault(c_Boundary.GetINCR().ToString(), "INCR");
                    cells[10].Value = this.GetDoubleOrDefault(c_Boundary.GetPJ().ToString(), "PJ");
                    cells[11].Value = this.GetDoubleOrDefault(c_Boundary.GetPK().ToString(), "PK");
                }

                // Runs after every cell is filled, so the range check marks the loaded values.
                this.CheckAllCells(this.dataGridView1);
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.CheckAllCells(dataGridView1, true))
            {
                for (int row = 0; row < listC5.Count; row++)
                {
                    CSolutionLevel3_C5 c_Boundary = (CSolutionLevel3_C5)listC5.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    c_Boundary.SetLIMIT(Convert.ToString(cells[0].Value) == "L" ? "L" : " ");
                    c_Boundary.SetNP(this.GetIntFromString(Convert.ToString(cells[1].Value)));
                    c_Boundary.SetIIFLG1(this.GetIntFromString(Convert.ToString(cells[2].Value)));
                    c_Boundary.SetBIVD1(this.GetDoubleFromString(Convert.ToString(cells[3].Value)));
                    c_Boundary.SetIIFLG2(this.GetIntFromString(Convert.ToString(cells[4].Value)));
                    c_Boundary.SetBIVD2(this.GetDoubleFromString(Convert.ToString(cells[5].Value)));
                    c_Boundary.SetTHETA(this.GetDoubleFromString(Convert.ToString(cells[6].Value)));
                    c_Boundary.SetIA(this.GetIntFromString(Convert.ToString(cells[7].Value)));
                    c_Boundary.SetNNP(this.GetIntFromString(Convert.ToString(cells[8].Value)));
                    c_Boundary.SetINCR(this.GetIntFromString(Convert.ToString(cells[9].Value)));
                    c_Boundary.SetPJ(this.GetDoubleFromString(Convert.ToString(cells[10].Value)));
                    c_Boundary.SetPK(this.GetDoubleFromString(Convert.ToString(cells[11].Value)));
                }
                this.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Form_Level3_C5_Load(null, null);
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
