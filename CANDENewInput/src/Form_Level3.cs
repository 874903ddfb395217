using System;
using System.Windows.Forms;
using CANDEImport;

namespace CANDENewInput
{
    /// <summary>
    /// The level 3 page: the finite element mesh that the C-2 to C-5 commands describe. The mesh
    /// is either imported (plot file, NASTRAN or mesh XML through the import dialog, then read by
    /// ReadMeshFile) or given as counts only, for which SetDefaultLevel3 writes placeholder node,
    /// element and boundary lines to be edited later.
    /// </summary>
    public partial class Form_Level3 : Form
    {
        private cCANDEInput m_ci;
        private bool m_bUpdate = true;

        public Form_Level3(ref cCANDEInput ci)
        {
            InitializeComponent();

            // This form is being used in a parent window so set the following settings...
            TopLevel = false;
            Dock = DockStyle.Fill;

            m_ci = ci;
        }

        private void Form_Level3_Load(object sender, EventArgs e)
        {
            m_bUpdate = false;

            radioImport.Checked = m_ci.Level2_3FE.bFromImport;
            radioDefault.Checked = !m_ci.Level2_3FE.bFromImport;

            numericUpDown_NPT.Value = Math.Max(numericUpDown_NPT.Minimum, Math.Min(numericUpDown_NPT.Maximum, m_ci.Level2_3FE.iNPT));
            numericUpDown_NELEM.Value = Math.Max(numericUpDown_NELEM.Minimum, Math.Min(numericUpDown_NELEM.Maximum, m_ci.Level2_3FE.iNELEM));
            numericUpDown_NBPTC.Value = Math.Max(numericUpDown_NBPTC.Minimum, Math.Min(numericUpDown_NBPTC.Maximum, m_ci.Level2_3FE.iNBPTC));
            numericUpDown_NSMAT.Value = Math.Max(numericUpDown_NSMAT.Minimum, Math.Min(numericUpDown_NSMAT.Maximum, m_ci.Level2_3FE.iNSMAT));
            numericUpDown_NXMAT.Value = Math.Max(numericUpDown_NXMAT.Minimum, Math.Min(numericUpDown_NXMAT.Maximum, m_ci.Level2_3FE.iNXMAT));
            numericUpDown_NINC.Value = Math.Max(numericUpDown_NINC.Minimum, Math.Min(numericUpDown_NINC.Maximum, m_ci.Level2_3FE.iNINC_L3));

            m_bUpdate = true;

            SetMeshSource();
        }

        /// <summary>
        /// With counts chosen, the counts are stored and the placeholder lines rebuilt. An imported
        /// mesh keeps what ReadMeshFile set.
        /// </summary>
        private void SetMeshSource()
        {
            if (!m_bUpdate) { return; }

            groupBox_Counts.Enabled = radioDefault.Checked;
            button_Import.Enabled = radioImport.Checked;

            if (radioDefault.Checked)
            {
                m_ci.Level2_3FE.iNPT = (int)numericUpDown_NPT.Value;
                m_ci.Level2_3FE.iNELEM = (int)numericUpDown_NELEM.Value;
                m_ci.Level2_3FE.iNBPTC = (int)numericUpDown_NBPTC.Value;
                m_ci.Level2_3FE.iNSMAT = (int)numericUpDown_NSMAT.Value;
                m_ci.Level2_3FE.iNXMAT = (int)numericUpDown_NXMAT.Value;
                m_ci.Level2_3FE.iNINC_L3 = (int)numericUpDown_NINC.Value;
                m_ci.Level2_3FE.sImportFileName = "None";
                m_ci.SetDefaultLevel3();
            }
            SetIncrements();
            ShowMesh();
        }

        /// <summary>
        /// At level 3 the load increments are the mesh's construction increments (the control
        /// page leaves its own count disabled).
        /// </summary>
        private void SetIncrements()
        {
            m_ci.Level2_3FE.iNINC = m_ci.Level2_3FE.iNINC_L3;
            m_ci.A1_List.iNINC = m_ci.Level2_3FE.iNINC_L3;
        }

        private void ShowMesh()
        {
            label_Mesh.Text =
                "Mesh: " + m_ci.Level2_3FE.sTitle + Environment.NewLine +
                "Imported file: " + m_ci.Level2_3FE.sImportFileName + Environment.NewLine +
                "Nodes: " + m_ci.Level2_3FE.iNPT.ToString() +
                "   Elements: " + m_ci.Level2_3FE.iNELEM.ToString() +
                "   Boundary conditions: " + m_ci.Level2_3FE.iNBPTC.ToString() + Environment.NewLine +
                "Soil materials: " + m_ci.Level2_3FE.iNSMAT.ToString() +
                "   Interface materials: " + m_ci.Level2_3FE.iNXMAT.ToString() +
                "   Construction increments: " + m_ci.Level2_3FE.iNINC_L3.ToString() + Environment.NewLine +
                "Pipe groups: " + m_ci.A1_List.iNPGRPS.ToString();
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            FormImport frmImport = new FormImport();
            frmImport.ShowDialog();
            if (frmImport.GetOKStatus() == false)
            {
                return;
            }

            if (m_ci.ReadMeshFile(frmImport.FileMeshGeom))
            {
                m_ci.Level2_3FE.sImportFileName = frmImport.FileMeshGeom;
                // Each beam material of the mesh is a pipe group with one material page.
                SetIncrements();
            }
            else
            {
                MessageBox.Show("The mesh file '" + frmImport.FileMeshGeom + "' could not be read.",
                    "Level 3 mesh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ShowMesh();
        }

        private void radioImport_CheckedChanged(object sender, EventArgs e)
        {
            SetMeshSource();
        }

        private void radioDefault_CheckedChanged(object sender, EventArgs e)
        {
            SetMeshSource();
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            SetMeshSource();
        }
    }
}
