using System;
using System.Collections;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 3 C-4 element lines. The list ends at the first line whose
    /// LIMIT is L, and it holds NELEM lines (the element count of the C-2 line), as written by the
    /// new-input wizard.
    /// </summary>
    public partial class Form_Level3_C4 : Form_Basic
    {
        private CSolutionLevel3_C2 refLevel3C2;
        private SortedList listC4;

        public Form_Level3_C4(SortedList listMeshData_L3)
        {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            // GetByIndex is positional in key order: position 1 is the C-2 record and position 3
            // the C-4 element list.
            this.refLevel3C2 = (CSolutionLevel3_C2)listMeshData_L3.GetByIndex(1);
            this.listC4 = (SortedList)listMeshData_L3.GetByIndex(3);
            this.btnAc = this.btnAccept;
        }

        private void Form_Level3_C4_Load(object sender, EventArgs e)
        {
            if (listC4 != null)
            {
                String structureName = "CSolutionLevel3_C4";
                if (!SetClassType(structureName))
                {
                    this.Enabled = FatalErrorMessage(7060, "Error getting input definition in '" + structureName + "'");
                    return;
                }

                // One row per element: the list is trimmed or padded to NELEM, and its last line
                // carries the L that ends the group in the file.
                this.dataGridView1.RowCount = refLevel3C2.GetNELEM();
                this.SetControlForGrids("LIMIT|NE|IX(1)|IX(2)|IX(3)|IX(4)|IX(5)|IX(6)|IX(7)|INTRAL|NUMLAY|INTERL", this.dataGridView1);
                if (listC4.Count != this.dataGridView1.RowCount)
                {
                    for (int i = listC4.Count; i > this.dataGridView1.RowCount; i--)
                    {
                        listC4.Remove(i);
                    }
                    CA1MasterControl refMasterA1 = ((Form_Input)this.ParentForm).refMasterA1;
                    for (int row = listC4.Count; row < this.dataGridView1.RowCount; row++)
                    {
                        // New elements take the definition's defaults and continue the numbering.
                        CSolutionLevel3_C4 c_Element = new CSolutionLevel3_C4(refMasterA1, true);
                        c_Element.SetNE(row + 1);
                        listC4.Add(row + 1, c_Element);
                    }
                    for (int row = 0; row < listC4.Count; row++)
                    {
                        ((CSolutionLevel3_C4)listC4.GetByIndex(row)).SetLIMIT((row == listC4.Count - 1) ? "L" : " ");
                    }
                }

                for (int row = 0; row < listC4.Count; row++)
                {
                    CSolutionLevel3_C4 c_Element = (CSolutionLevel3_C4)listC4.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    // The combo items are "-" and "L"; the stored blank limit shows as "-".
                    cells[0].Value = (c_Element.GetLIMIT() != null && c_Element.GetLIMIT().Trim().ToUpper() == "L") ? "L" : "-";
                    cells[1].Value = this.GetIntOrDefault(c_Element.GetNE().ToString(), "NE");
                    cells[2].Value = this.GetIntOrDefault(c_Element.GetIX1().ToString(), "IX(1)");
                    cells[3].Value = this.GetIntOrDefault(c_Element.GetIX2().ToString(), "IX(2)");
                    cells[4].Value = this.GetIntOrDefault(c_Element.GetIX3().ToString(), "IX(3)");
                    cells[5].Value = this.GetIntOrDefault(c_Element.GetIX4().ToString(), "IX(4)");
                    cells[6].Value = this.GetIntOrDefault(c_Element.GetIX5().ToString(), "IX(5)");
                    cells[7].Value = this.GetIntOrDefault(c_Element.GetIX6().ToString(), "IX(6)");
                    cells[8].Value = this.GetIntOrDefault(c_Element.GetIX7().ToString(), "IX(7)");
                    cells[9].Value = this.GetIntOrDefault(c_Element.GetINTRAL().ToString(), "INTRAL");
                    cells[10].Value = this.GetIntOrDefault(c_Element.GetNUMLAY().ToString(), "NUMLAY");
                    cells[11].Value = this.GetIntOrDefault(c_Element.GetINTERL().ToString(), "INTERL");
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
                for (int row = 0; row < listC4.Count; row++)
                {
                    CSolutionLevel3_C4 c_Element = (CSolutionLevel3_C4)listC4.GetByIndex(row);
                    DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
                    c_Element.SetLIMIT(Convert.ToString(cells[0].Value) == "L" ? "L" : " ");
                    c_Element.SetNE(this.GetIntFromString(Convert.ToString(cells[1].Value)));
                    c_Element.SetIX1(this.GetIntFromString(Convert.ToString(cells[2].Value)));
                    c_Element.SetIX2(this.GetIntFromString(Convert.ToString(cells[3].Value)));
                    c_Element.SetIX3(this.GetIntFromString(Convert.ToString(cells[4].Value)));
                    c_Element.SetIX4(this.GetIntFromString(Convert.ToString(cells[5].Value)));
                    c_Element.SetIX5(this.GetIntFromString(Convert.ToString(cells[6].Value)));
                    c_Element.SetIX6(this.GetIntFromString(Convert.ToString(cells[7].Value)));
                    c_Element.SetIX7(this.GetIntFromString(Convert.ToString(cells[8].Value)));
                    c_Element.SetINTRAL(this.GetIntFromString(Convert.ToString(cells[9].Value)));
                    c_Element.SetNUMLAY(this.GetIntFromString(Convert.ToString(cells[10].Value)));
                    c_Element.SetINTERL(this.GetIntFromString(Convert.ToString(cells[11].Value)));
                }
                this.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Form_Level3_C4_Load(null, null);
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
