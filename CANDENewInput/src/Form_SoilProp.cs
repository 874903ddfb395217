using System;
using System.Drawing;
using System.Windows.Forms;

namespace CANDENewInput
{
    /// <summary>
    /// The soil page of levels 2 and 3: one row per soil material, SoilProp[0..iNSMAT-1], with the
    /// model type (iTYP 1-5), the material name and, for a USER overburden model, the number of
    /// layers. The names are the ones the D-1 command takes; "USER" makes the generator write the
    /// user's own parameter lines (Duncan D-3/D-4, overburden layers, Hardin triaxial).
    /// </summary>
    public partial class Form_SoilProp : Form
    {
        private cCANDEInput m_ci;
        private bool m_bUpdate = true;

        private ComboBox[] m_cbType;
        private ComboBox[] m_cbName;
        private NumericUpDown[] m_nudLayers;

        private static readonly string[] sTypeNames = {
            "1-Isotropic-Linear Elastic",
            "2-Orthotropic-Linear Elastic",
            "3-Duncan/Selig",
            "4-Overburden dependent",
            "5-Extended Hardin" };

        private static readonly string[] sDuncanNames = {
            "USER", "CA105", "CA95", "CA90", "SM100", "SM90", "SM85", "SC100", "SC90", "SC85",
            "CL100", "CL90", "CL85", "SW100", "SW95", "SW90", "SW85", "SW80",
            "ML95", "ML90", "ML85", "ML80", "ML50", "CL95", "CL80" };

        // Overburden and Hardin names: the code written to the file, shown with its meaning.
        private static readonly string[] sOverNames = { "USER", "GGOOD", "GFAIR", "MGOOD", "MFAIR", "CGOOD", "CFAIR" };
        private static readonly string[] sOverText = { "USER", "Granular Soil-Good", "Granular Soil-Fair",
            "Mixed Soil-Good", "Mixed Soil-Fair", "Cohesive Soil-Good", "Cohesive Soil-Fair" };
        private static readonly string[] sHardinNames = { "USER", "GRAN", "MIXED", "COHE" };
        private static readonly string[] sHardinText = { "USER", "Granular", "Mixed", "Cohesive" };

        public Form_SoilProp(ref cCANDEInput ci)
        {
            InitializeComponent();

            // This form is being used in a parent window so set the following settings...
            TopLevel = false;
            Dock = DockStyle.Fill;

            m_ci = ci;
        }

        private void Form_SoilProp_Load(object sender, EventArgs e)
        {
            int iNSMAT = m_ci.Level2_3FE.iNSMAT;
            m_cbType = new ComboBox[iNSMAT];
            m_cbName = new ComboBox[iNSMAT];
            m_nudLayers = new NumericUpDown[iNSMAT];

            label_Info.Text = "Number of soil materials: " + iNSMAT.ToString();

            m_bUpdate = false;
            for (int i = 0; i < iNSMAT; i++)
            {
                int iY = 30 + i * 30;

                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Location = new Point(6, iY + 3);
                lbl.Text = "Soil " + (i + 1).ToString();
                // An imported mesh tells which of its material numbers this soil stands for.
                if (m_ci.Level2_3FE.bFromImport && m_ci.SoilProp[i].iMatID > 0)
                    lbl.Text += " (mesh material " + m_ci.SoilProp[i].iMatID.ToString() + ")";
                panel_Soils.Controls.Add(lbl);

                ComboBox cbType = new ComboBox();
                cbType.DropDownStyle = ComboBoxStyle.DropDownList;
                cbType.Items.AddRange(sTypeNames);
                cbType.Location = new Point(170, iY);
                cbType.Size = new Size(170, 21);
                cbType.Tag = i;
                panel_Soils.Controls.Add(cbType);
                m_cbType[i] = cbType;

                ComboBox cbName = new ComboBox();
                cbName.Location = new Point(350, iY);
                cbName.Size = new Size(150, 21);
                cbName.Tag = i;
                panel_Soils.Controls.Add(cbName);
                m_cbName[i] = cbName;

                NumericUpDown nud = new NumericUpDown();
                nud.Minimum = 1;
                nud.Maximum = 10;
                nud.Location = new Point(510, iY);
                nud.Size = new Size(50, 20);
                nud.Tag = i;
                nud.Value = Math.Min(10, Math.Max(1, m_ci.SoilProp[i].iNumLayers));
                panel_Soils.Controls.Add(nud);
                m_nudLayers[i] = nud;

                // iTYP 0 (an entry never set) shows as isotropic.
                int iTYP = Math.Min(5, Math.Max(1, m_ci.SoilProp[i].iTYP));
                cbType.SelectedIndex = iTYP - 1;
                FillNames(i, iTYP == 5 ? m_ci.SoilProp[i].sMATNAM_Hardin : m_ci.SoilProp[i].sMATNAM);

                cbType.SelectedIndexChanged += new EventHandler(comboBoxType_SelectedIndexChanged);
                cbName.SelectedIndexChanged += new EventHandler(comboBoxName_Changed);
                cbName.TextChanged += new EventHandler(comboBoxName_Changed);
                nud.ValueChanged += new EventHandler(comboBoxName_Changed);
            }
            m_bUpdate = true;

            for (int i = 0; i < iNSMAT; i++)
            {
                SetSoil(i);
            }
        }

        /// <summary>
        /// Fills the name list for the row's model type and selects sName when the list has it,
        /// else the first name. Isotropic and orthotropic names are free text.
        /// </summary>
        private void FillNames(int i, string sName)
        {
            ComboBox cb = m_cbName[i];
            cb.Items.Clear();
            string[] sList = null;
            switch (m_cbType[i].SelectedIndex + 1)
            {
                case 3: sList = sDuncanNames; break;
                case 4: sList = sOverText; break;
                case 5: sList = sHardinText; break;
            }

            if (sList == null)
            {
                cb.DropDownStyle = ComboBoxStyle.DropDown;
                cb.Text = (sName == null) ? "" : sName;
                return;
            }

            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(sList);
            int iIndex = Array.IndexOf(GetCodes(i), sName);
            cb.SelectedIndex = Math.Max(0, iIndex);
        }

        private string[] GetCodes(int i)
        {
            switch (m_cbType[i].SelectedIndex + 1)
            {
                case 3: return sDuncanNames;
                case 4: return sOverNames;
                case 5: return sHardinNames;
            }
            return new string[0];
        }

        /// <summary>
        /// Writes row i into SoilProp[i]. Hardin keeps its name in sMATNAM_Hardin.
        /// </summary>
        private void SetSoil(int i)
        {
            if (!m_bUpdate) { return; }

            int iTYP = m_cbType[i].SelectedIndex + 1;
            string sName = m_cbName[i].Text;
            string[] sCodes = GetCodes(i);
            if (sCodes.Length > 0)
                sName = sCodes[Math.Max(0, m_cbName[i].SelectedIndex)];

            m_ci.SoilProp[i].iTYP = iTYP;
            if (iTYP == 5)
                m_ci.SoilProp[i].sMATNAM_Hardin = sName;
            else
                m_ci.SoilProp[i].sMATNAM = sName;

            // Layers apply to a USER overburden model only; every other model has one.
            bool bLayers = (iTYP == 4 && sName == "USER");
            m_nudLayers[i].Enabled = bLayers;
            m_ci.SoilProp[i].iNumLayers = bLayers ? (int)m_nudLayers[i].Value : 1;
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = (int)((Control)sender).Tag;
            m_bUpdate = false;
            FillNames(i, null);
            m_bUpdate = true;
            SetSoil(i);
        }

        private void comboBoxName_Changed(object sender, EventArgs e)
        {
            SetSoil((int)((Control)sender).Tag);
        }

        /// <summary>
        /// Leaving the page writes every row to the model again.
        /// </summary>
        private void Form_SoilProp_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < m_cbType.Length; i++)
            {
                SetSoil(i);
            }
        }
    }
}
