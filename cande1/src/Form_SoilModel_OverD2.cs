using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Editor page for the D-2 lines of a USER overburden soil model: height, Young's modulus and
    /// Poisson's ratio of each layer. Grid row i is layer i + 1 of the material's layer list; the
    /// number of layers is NUMLAYER of the material's D-1 line.
    /// </summary>
    public partial class Form_SoilModel_OverD2 : Form_Basic
    {
        CSoilModel_D1 refD1;
        SortedList listLayers;
        CA1MasterControl m_refMasterA1;

        public Form_SoilModel_OverD2(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();
            TopLevel = false;
            Dock = DockStyle.Fill;
            m_refMasterA1 = refMasterA1;

            // Position 0 of the soil list holds the D-1 lines and position 1 the data cards, both
            // keyed by the 1-based material number; for a USER overburden model the data is a
            // SortedList of layers keyed 1 to NUMLAYER.
            SortedList listD1 = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(0);
            refD1 = (CSoilModel_D1)listD1.GetByIndex(listD1.IndexOfKey(nodeIndex + 1));
            SortedList tempList = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);
            int index = tempList.IndexOfKey(nodeIndex + 1);
            listLayers = (SortedList)tempList.GetByIndex(index);

            btnAc = btnAccept;       // this must appear below InitializeComponent()
        }

        private void Form_SoilModel_OverD2_Load(object sender, EventArgs e)
        {
            if (listLayers == null)
                return;

            string strRefType = "CSoilModel_OverD2";
            if (!SetClassType(strRefType))
            {
                Enabled = FatalErrorMessage(7058, "Error getting input definition in '" + strRefType + "'");
                return;
            }

            // The writer puts out NUMLAYER layers and fills missing ones with defaults; the grid
            // shows the same NUMLAYER rows, padding the list the same way.
            for (int i = listLayers.Count; i < refD1.GetNumLayers(); i++)
            {
                listLayers.Add(i + 1, new CSoilModel_OverD2(m_refMasterA1));
            }
            dataGridView1.RowCount = Math.Min(refD1.GetNumLayers(), listLayers.Count);
            SetControlForGrids("H(N)|E(N)|GNV(N)", dataGridView1);
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                CSoilModel_OverD2 layer = (CSoilModel_OverD2)listLayers.GetByIndex(i);
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                dataGridView1.Rows[i].Cells[0].Value = GetDoubleOrDefault(layer.GetH().ToString(), "H(N)");
                dataGridView1.Rows[i].Cells[1].Value = GetDoubleOrDefault(layer.GetE().ToString(), "E(N)");
                dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(layer.GetGNV().ToString(), "GNV(N)");
            }
            m_bInputChanged = false;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The layers are left unchanged unless every cell passes the check.
            if (!CheckAllCells(dataGridView1, true))
                return;

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                CSoilModel_OverD2 layer = (CSoilModel_OverD2)listLayers.GetByIndex(i);
                layer.SetH(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[0].Value)));
                layer.SetE(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[1].Value)));
                layer.SetGNV(GetDoubleFromString(Convert.ToString(dataGridView1.Rows[i].Cells[2].Value)));
            }

            SaveInputFile();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the model throws away unaccepted edits.
            Form_SoilModel_OverD2_Load(null, null);
            SetTreeNode(true);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && (e.KeyCode == Keys.Tab))
            {
                SelectNextControl(dataGridView1, true, true, false, true);
            }
        }
    }
}
