using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Edit panel for the B-4 lines of a concrete pipe with an arbitrary (ARBIT) reinforcement
    /// shape: one line per pipe node, each with the wall thickness PT, steel areas ASI and ASO and
    /// covers TBI and TBO, shown as one grid row.
    /// </summary>
    public partial class Form_ConcreteB4_Case2 : Form_Basic
    {
        /// <summary>
        /// The B-4 lines in file order (keys 1..NPMATX+1). Accept writes straight into these
        /// objects.
        /// </summary>
        private SortedList listB4;

        public Form_ConcreteB4_Case2(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            // For ARBIT, slot 3 of the pipe definition holds the list of B-4 lines rather than
            // one line. Any other level leaves the list null, and Load then fills nothing.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                listB4 = (SortedList)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                CA2Ctrl_Level_3 refA2CtrlL3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                listB4 = (SortedList)refA2CtrlL3.GetPipeDef().GetByIndex(3);
            }
            btnAc = btnAccept;
        }

        private void Form_ConcreteB4_Case2_Load(object sender, EventArgs e)
        {
            if (listB4 != null && listB4.Count > 0)
            {
                String strClassType = listB4.GetByIndex(0).GetType().Name;
                if (SetClassType(strClassType) == false)
                {
                    this.Enabled = FatalErrorMessage(7034, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                InitControl();

                dataGridView1.RowCount = listB4.Count;
                SetControlForGrids("PT|ASI|ASO|TBI|TBO", dataGridView1);

                for (int i = 0; i < listB4.Count; i++)
                {
                    CPTypeDef_ConcreteB4_Case1_2 refConcreteB4 = (CPTypeDef_ConcreteB4_Case1_2)listB4.GetByIndex(i);
                    dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dataGridView1.Rows[i].Cells[0].Value = GetDoubleOrDefault(refConcreteB4.GetPT().ToString(), "PT");
                    dataGridView1.Rows[i].Cells[1].Value = GetDoubleOrDefault(refConcreteB4.GetASI().ToString(), "ASI");
                    dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(refConcreteB4.GetASO().ToString(), "ASO");
                    dataGridView1.Rows[i].Cells[3].Value = GetDoubleOrDefault(refConcreteB4.GetTBI().ToString(), "TBI");
                    dataGridView1.Rows[i].Cells[4].Value = GetDoubleOrDefault(refConcreteB4.GetTBO().ToString(), "TBO");
                }

                // Cleared after the grid is filled, so loading or reloading the stored input does
                // not count as an edit.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is stored unless every cell passes.
            if (CheckAllCells(dataGridView1, true))
            {
                for (int i = 0; i < listB4.Count; i++)
                {
                    CPTypeDef_ConcreteB4_Case1_2 refConcreteB4 = (CPTypeDef_ConcreteB4_Case1_2)listB4.GetByIndex(i);
                    refConcreteB4.SetPT(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[0].Value)));
                    refConcreteB4.SetASI(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[1].Value)));
                    refConcreteB4.SetASO(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[2].Value)));
                    refConcreteB4.SetTBI(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[3].Value)));
                    refConcreteB4.SetTBO(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[4].Value)));
                }
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the stored lines, discarding unsaved edits.
            Form_ConcreteB4_Case2_Load(null, null);
            SetTreeNode(true);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab moves between cells, so Ctrl-Alt-Tab moves focus out of the grid.
            if (e.Control && e.Alt && e.KeyCode == Keys.Tab)
            {
                SelectNextControl(dataGridView1, true, true, false, true);
            }
        }

        private void Form_ConcreteB4_Case2_Leave(object sender, EventArgs e)
        {
        }
    }
}
