using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Edit panel for the B-3b lines of a plastic profile wall: one line per horizontal element
    /// (NHEL of the B-3 profile line), each shown as one grid row.
    /// </summary>
    public partial class Form_PlasticB3b_A_Profile : Form_Basic
    {
        private CA1MasterControl m_refMasterA1;
        /// <summary>
        /// The profile B-3 line; its m_listHorizElem holds the B-3b lines keyed 1..NHEL.
        /// </summary>
        private CPTypeDef_PlasticB3_A_Profile refPlasticB3;

        public Form_PlasticB3b_A_Profile(CA1MasterControl refMasterA1, int nodeIndex)
        {
            m_refMasterA1 = refMasterA1;
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                refPlasticB3 = (CPTypeDef_PlasticB3_A_Profile)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // Level-3 pipe types are keyed from 1, so the zero-based tree node index is
                // shifted by one.
                int iAnswer = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
                CA2Ctrl_Level_3 pLevel3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(iAnswer);
                refPlasticB3 = (CPTypeDef_PlasticB3_A_Profile)pLevel3.GetPipeDef().GetByIndex(2);
            }

            InitializeComponent();

            // A form must stop being top-level before it can be hosted inside another control and
            // docked.
            TopLevel = false;
            Dock = DockStyle.Fill;

            btnAc = btnAccept;
        }

        private void Form_PlasticB3b_A_Profile_Load(object sender, EventArgs e)
        {
            if (refPlasticB3 != null)
            {
                string classType = "CPTypeDef_PlasticB3b_A_Profile";
                if (!SetClassType(classType))
                {
                    this.Enabled = FatalErrorMessage(7048, "Error getting input definition in '" + classType + "'");
                    return;
                }
                // One row per horizontal element of the profile.
                dataGridView1.RowCount = refPlasticB3.GetNHEL();
                SetControlForGrids("IDENT(I)|XLONG(I)|THICK(I)|EDGEK(I)", dataGridView1);

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // Elements not stored yet show the defaults a new line gets.
                    CPTypeDef_PlasticB3b_A_Profile refPlasticB3b;
                    if (refPlasticB3.m_listHorizElem != null && i < refPlasticB3.m_listHorizElem.Count)
                    {
                        refPlasticB3b = (CPTypeDef_PlasticB3b_A_Profile)refPlasticB3.m_listHorizElem.GetByIndex(i);
                    }
                    else
                    {
                        refPlasticB3b = new CPTypeDef_PlasticB3b_A_Profile(m_refMasterA1);
                    }
                    dataGridView1.Rows[i].Cells[0].Value = GetIntOrDefault(refPlasticB3b.GetIDENT().ToString(), "IDENT(I)");
                    dataGridView1.Rows[i].Cells[1].Value = GetDoubleOrDefault(refPlasticB3b.GetXLONG().ToString(), "XLONG(I)");
                    dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(refPlasticB3b.GetTHICK().ToString(), "THICK(I)");
                    dataGridView1.Rows[i].Cells[3].Value = GetDoubleOrDefault(refPlasticB3b.GetEDGEK().ToString(), "EDGEK(I)");
                }

                // Reset after the grid is filled, so loading or reloading the stored input does
                // not count as an edit.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllCells(dataGridView1, true))
            {
                // The stored lines are only replaced after every cell has passed. Their keys are
                // renumbered 1..NHEL in grid order, as the reader keys them.
                if (refPlasticB3.m_listHorizElem == null)
                {
                    refPlasticB3.m_listHorizElem = new SortedList();
                }
                refPlasticB3.m_listHorizElem.Clear();
                for (int ii = 0; ii < dataGridView1.RowCount; ii++)
                {
                    CPTypeDef_PlasticB3b_A_Profile pElement = new CPTypeDef_PlasticB3b_A_Profile(m_refMasterA1);
                    pElement.SetIDENT(GetIntFromString(Convert.ToString(dataGridView1.Rows[ii].Cells[0].Value)));
                    pElement.SetXLONG(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[ii].Cells[1].Value)));
                    pElement.SetTHICK(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[ii].Cells[2].Value)));
                    pElement.SetEDGEK(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[ii].Cells[3].Value)));
                    refPlasticB3.m_listHorizElem.Add(ii + 1, pElement);
                }
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the stored lines, which only change on a successful Accept.
            Form_PlasticB3b_A_Profile_Load(null, null);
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

        private void Form_PlasticB3b_A_Profile_Leave(object sender, EventArgs e)
        {
        }
    }
}
