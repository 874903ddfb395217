using System;
using System.Collections;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded screen for the level 1 C-3 lines (LRFD): the load factor of each range of load
    /// steps. Grid row i is entry i of the list under key 3 of the solution statements, whose keys
    /// are the 1-based row numbers.
    /// </summary>
    public partial class Form_Level1_C3 : Form_Basic
    {
        private CSolutionLevel1_C1 refLevel1C1;
        private SortedList listC3;
        private CA1MasterControl m_refMasterA1;

        public Form_Level1_C3(CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            m_refMasterA1 = refMasterA1;
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // The C-3 list is read only when the file is LRFD, so key 3 may be missing.
            SortedList listSolution = refMasterA1.m_cLevel_1_2.GetSolutionStatements();
            refLevel1C1 = (CSolutionLevel1_C1)listSolution.GetByIndex(0);
            int indexC3 = listSolution.IndexOfKey(3);
            if (indexC3 >= 0)
            {
                listC3 = (SortedList)listSolution.GetByIndex(indexC3);
            }
            btnAc = this.btnAccept;
        }

        private void Form_Level1_C3_Load(object sender, EventArgs e)
        {
            // With no list, the grid stays empty and no definition is looked up.
            if (listC3 != null)
            {
                string className = "CSolutionLevel1_C3";
                if (!SetClassType(className))
                {
                    this.Enabled = FatalErrorMessage(7012, "Error getting input definition in '" + className + "'");
                    return;
                }

                // One row per load step, trimmed or padded to NINC with the rows ResetNINCValues
                // makes: steps n through n, the default factor and a comment naming the step.
                int iNINC = refLevel1C1.GetNINC();
                for (int i = listC3.Count; i > iNINC; i--)
                {
                    listC3.Remove(i);
                }
                for (int i = listC3.Count; i < iNINC; i++)
                {
                    CSolutionLevel1_C3 c3 = new CSolutionLevel1_C3(m_refMasterA1);
                    c3.SetINCRS(i + 1);
                    c3.SetINCRL(i + 1);
                    c3.SetCOMMENT("Factor for load step #" + (i + 1).ToString());
                    listC3.Add(i + 1, c3);
                }

                this.dataGridView1.RowCount = listC3.Count;
                SetControlForGrids("INCRS|INCRL|FACTOR|COMMENT", this.dataGridView1);
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    CSolutionLevel1_C3 c3 = (CSolutionLevel1_C3)listC3.GetByIndex(i);
                    this.dataGridView1.Rows[i].Cells[0].Value = GetIntOrDefault(c3.GetINCRS().ToString(), "INCRS");
                    this.dataGridView1.Rows[i].Cells[1].Value = GetIntOrDefault(c3.GetINCRL().ToString(), "INCRL");
                    this.dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(c3.GetFACTOR().ToString(), "FACTOR");
                    this.dataGridView1.Rows[i].Cells[3].Value = c3.GetCOMMENT();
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
                    CSolutionLevel1_C3 c3 = (CSolutionLevel1_C3)listC3.GetByIndex(i);
                    c3.SetINCRS(GetIntFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[0].Value)));
                    c3.SetINCRL(GetIntFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[1].Value)));
                    c3.SetFACTOR(GetDoubleFromString(Convert.ToString(this.dataGridView1.Rows[i].Cells[2].Value)));
                    // An empty comment cell holds null, so a single space is stored instead.
                    if (this.dataGridView1.Rows[i].Cells[3].Value != null)
                    {
                        c3.SetCOMMENT(this.dataGridView1.Rows[i].Cells[3].Value.ToString());
                    }
                    else
                    {
                        c3.SetCOMMENT(" ");
                    }
                }
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Form_Level1_C3_Load(null, null);
            SetTreeNode(true);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && (e.KeyCode == Keys.Tab))
            {
                this.SelectNextControl(this.dataGridView1, true, true, false, true);
            }
        }
    }
}
