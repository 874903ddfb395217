using System;
using System.Drawing;
using System.Windows.Forms;
using Properties = CANDEPlotting.Properties;

namespace CANDEGraphics
{
    /// <summary>
    /// Mesh plot window: draws the mesh geometry, and with a results file the deformed mesh coloured
    /// by one element result, through the CANDEPlot engine. Opened as an MDI child of the main window
    /// and docked (TopLevel false) in the graphs window.
    /// </summary>
    public partial class frmCANDEPlot : Form
    {
        CANDEPlotting.CANDEPlot m_plot = new CANDEPlotting.CANDEPlot();
        Bitmap m_bm;
        Graphics m_gr;

        bool m_bResults = false;     // a results file was loaded
        bool m_bLoaded = false;      // the first fit has been made
        bool m_bFitted = false;      // the whole mesh is shown: a resize fits it again
        Point m_ptPan;               // last mouse point while panning

        // zoom factors for the zoom in and zoom out buttons (share of the picture kept)
        const float ZOOMIN = 0.75f;
        const float ZOOMOUT = 1.0f / 0.75f;

        /// <summary>
        /// Mesh geometry only.
        /// </summary>
        public frmCANDEPlot(string sMeshGeomXML)
        {
            InitializeComponent();

            m_plot.SetPlotFiles(sMeshGeomXML);
            SetUpPlot();
        }

        /// <summary>
        /// Mesh geometry and mesh results: the Results button shows the deformed mesh.
        /// </summary>
        public frmCANDEPlot(string sMeshGeomXML, string sMeshResultsXML)
        {
            InitializeComponent();

            m_plot.SetPlotFiles(sMeshGeomXML, sMeshResultsXML);
            m_bResults = true;
            SetUpPlot();
        }

        /// <summary>
        /// Builds the element outlines once and fills the toolbar from the settings and the mesh.
        /// </summary>
        void SetUpPlot()
        {
            m_plot.SetPictureBox(pictureBox1);
            m_plot.SetUpElements();

            toolStripButton_Elements.Checked = Properties.Settings.Default.ElementButtonOn;
            toolStripButton_Nodes.Checked = Properties.Settings.Default.NodeButtonOn;
            toolStripButton_Boundary.Checked = Properties.Settings.Default.BoundaryButtonOn;
            toolStripButton_Material.Checked = Properties.Settings.Default.MaterialButtonOn;
            toolStripButton_Construction.Checked = Properties.Settings.Default.ConstructionButtonOn;

            // load steps of the results are the construction increments of the mesh
            int nConstIncr = m_plot.m_cCtrl.GetNumConstIncr();
            for (int i = 1; i <= nConstIncr; i++)
            {
                toolStripComboBox_LoadIncr.Items.Add(i.ToString());
            }

            if (m_bResults)
            {
                toolStripLabel_LoadIncr.Text = "Load step";
                toolStripButton_Results.Enabled = true;
                toolStripComboBox_Results.Enabled = true;
                for (int i = 1; i <= 6; i++)
                {
                    toolStripComboBox_Results.Items.Add(GetResultTitle(i));
                }
                toolStripComboBox_Results.SelectedIndex = 0;
            }

            // the whole mesh: the last increment
            if (nConstIncr > 0)
            {
                toolStripComboBox_LoadIncr.SelectedIndex = nConstIncr - 1;
            }
        }

        /// <summary>
        /// Title of element result iOut (1..6): the QUAD description of the results file when it
        /// has one, else "Result n".
        /// </summary>
        string GetResultTitle(int iOut)
        {
            int n = 0;
            if (m_plot.m_cMResults != null && m_plot.m_cMResults.m_listQUADOutDesc != null)
            {
                foreach (string s in m_plot.m_cMResults.m_listQUADOutDesc)
                {
                    if (s.Length > 0 && ++n == iOut)
                    {
                        return s;
                    }
                }
            }
            return "Result " + iOut.ToString();
        }

        /// <summary>
        /// Hides or shows the construction increment / load step box.
        /// </summary>
        public void SetLoadIncrementComboBox(bool bShow)
        {
            toolStripLabel_LoadIncr.Visible = bShow;
            toolStripComboBox_LoadIncr.Visible = bShow;
        }

        /// <summary>
        /// Puts the picture on the clipboard (Edit > Copy).
        /// </summary>
        public void GetCopy()
        {
            if (m_bm != null)
            {
                Clipboard.SetImage(GetPicture());
            }
        }

        /// <summary>
        /// Prints the picture on one page (File > Print).
        /// </summary>
        public void PrintCopy()
        {
            if (m_bm != null && printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// The plot, with the legend beside it while results are shown.
        /// </summary>
        Bitmap GetPicture()
        {
            if (!(m_bResults && toolStripButton_Results.Checked) || pictureBox2.Image == null)
            {
                return new Bitmap(m_bm);
            }
            Bitmap bm = new Bitmap(m_bm.Width + pictureBox2.Image.Width, Math.Max(m_bm.Height, pictureBox2.Image.Height));
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.Clear(Color.White);
                g.DrawImage(m_bm, 0, 0);
                g.DrawImage(pictureBox2.Image, m_bm.Width, 0);
            }
            return bm;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Bitmap bm = GetPicture();
            // fit the picture into the margins, keeping its proportions
            float scale = Math.Min((float)e.MarginBounds.Width / bm.Width, (float)e.MarginBounds.Height / bm.Height);
            e.Graphics.DrawImage(bm, e.MarginBounds.Left, e.MarginBounds.Top, bm.Width * scale, bm.Height * scale);
            e.HasMorePages = false;
        }

        private void frmCANDEPlot_Load(object sender, EventArgs e)
        {
            NewBitmap();
            m_plot.fitArea();
            m_bFitted = true;
            m_bLoaded = true;
            DrawPlot();
        }

        /// <summary>
        /// A drawing surface the size of the picture box; the engine draws into it.
        /// </summary>
        void NewBitmap()
        {
            int w = Math.Max(pictureBox1.Width, 1);
            int h = Math.Max(pictureBox1.Height, 1);

            if (m_gr != null)
            {
                m_gr.Dispose();
            }
            m_bm = new Bitmap(w, h);
            m_gr = Graphics.FromImage(m_bm);
            m_plot.SetGraphics(m_gr);
            pictureBox1.Image = m_bm;
        }

        /// <summary>
        /// Draws the mesh, or with results on the deformed mesh and its legend, with the toolbar's
        /// choices and the plotting parameters of the settings.
        /// </summary>
        void DrawPlot()
        {
            if (!m_bLoaded)
            {
                return;
            }

            m_plot.SetElementsOn(toolStripButton_Elements.Checked);
            m_plot.SetNodesOn(toolStripButton_Nodes.Checked);
            m_plot.SetBoundaryOn(toolStripButton_Boundary.Checked);
            m_plot.SetMaterOn(toolStripButton_Material.Checked);
            m_plot.SetConstOn(toolStripButton_Construction.Checked);
            m_plot.SetMaterNumOn(Properties.Settings.Default.ShowMaterialNumbers);
            m_plot.SetConstNumOn(Properties.Settings.Default.ShowConstructionIncrement);

            // the labels need a font family; the size is in mesh units
            string sFamily = this.Font.FontFamily.Name;
            m_plot.SetNodeFont(new CANDEPlotting.CANDEPlot.fontInfo(Properties.Settings.Default.TextSize,
                Properties.Settings.Default.NodeTextColor, sFamily));
            m_plot.SetElementFont(new CANDEPlotting.CANDEPlot.fontInfo(Properties.Settings.Default.TextSize,
                Properties.Settings.Default.ElementTextColor, sFamily));

            m_plot.SetConstrIncr(toolStripComboBox_LoadIncr.SelectedIndex + 1);

            // the legend beside the plot while results are shown
            bool bResultsOn = m_bResults && toolStripButton_Results.Checked;
            pictureBox2.Visible = bResultsOn;
            if (bResultsOn)
            {
                m_gr.Clear(Color.White);
                m_plot.SetOutIndex(toolStripComboBox_Results.SelectedIndex + 1, toolStripComboBox_Results.Text);
                m_plot.UpdateMeshDeflections();
                m_plot.DrawScale(pictureBox2, 0, 0);
            }
            else
            {
                m_plot.UpdateMesh();
            }

            // kept to draw the zoom window rectangle over
            m_plot.Bmapsav = new Bitmap(m_bm);
            pictureBox1.Refresh();
        }

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            if (m_bLoaded && pictureBox1.Width > 0 && pictureBox1.Height > 0)
            {
                NewBitmap();
                if (m_bFitted)
                {
                    m_plot.fitArea();
                }
                DrawPlot();
            }
        }

        private void toolStripButton_ZoomIn_Click(object sender, EventArgs e)
        {
            m_plot.dInfo.SetPoint1(pictureBox1.Width / 2, pictureBox1.Height / 2);
            m_plot.Zoom(ZOOMIN, pictureBox1);
            m_bFitted = false;
            DrawPlot();
        }

        private void toolStripButton_ZoomOut_Click(object sender, EventArgs e)
        {
            m_plot.dInfo.SetPoint1(pictureBox1.Width / 2, pictureBox1.Height / 2);
            m_plot.Zoom(ZOOMOUT, pictureBox1);
            m_bFitted = false;
            DrawPlot();
        }

        private void toolStripButton_FitArea_Click(object sender, EventArgs e)
        {
            m_plot.fitArea();
            m_bFitted = true;
            DrawPlot();
        }

        private void toolStripButton_WindowArea_Click(object sender, EventArgs e)
        {
            toolStripButton_Pan.Checked = false;
        }

        private void toolStripButton_Pan_Click(object sender, EventArgs e)
        {
            toolStripButton_WindowArea.Checked = false;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (toolStripButton_WindowArea.Checked)
            {
                m_plot.dInfo.SetPoint1(e.X, e.Y);
                m_plot.dInfo.SetPoint2(e.X, e.Y);
            }
            m_ptPan = e.Location;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !m_bLoaded)
            {
                return;
            }
            if (toolStripButton_WindowArea.Checked)
            {
                // rubber band over the last drawn picture
                m_gr.DrawImage(m_plot.Bmapsav, 0, 0);
                m_plot.dInfo.SetPoint2(e.X, e.Y);
                m_plot.DrawAreaRectangle();
            }
            else if (toolStripButton_Pan.Checked)
            {
                PanTo(e.Location);
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !m_bLoaded)
            {
                return;
            }
            if (toolStripButton_WindowArea.Checked)
            {
                m_plot.dInfo.SetPoint2(e.X, e.Y);
                // a click without a drag leaves the view as it is
                if (m_plot.dInfo.GetWinAreaWidth() > 2 && m_plot.dInfo.GetWinAreaHeight() > 2)
                {
                    m_plot.SetArea();
                    m_bFitted = false;
                    toolStripButton_WindowArea.Checked = false;
                }
                DrawPlot();
            }
            else if (toolStripButton_Pan.Checked)
            {
                PanTo(e.Location);
            }
        }

        /// <summary>
        /// Moves the mesh with the mouse: the translations are in mesh units and the screen Y runs
        /// down.
        /// </summary>
        void PanTo(Point pt)
        {
            double scale = m_plot.GetScale();
            m_plot.SetXTrans((float)(m_plot.GetXtrans() + (pt.X - m_ptPan.X) / scale));
            m_plot.SetYTrans((float)(m_plot.GetYtrans() - (pt.Y - m_ptPan.Y) / scale));
            m_ptPan = pt;
            m_bFitted = false;
            DrawPlot();
        }

        private void toolStripButton_Elements_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ElementButtonOn = toolStripButton_Elements.Checked;
            DrawPlot();
        }

        private void toolStripButton_Nodes_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.NodeButtonOn = toolStripButton_Nodes.Checked;
            DrawPlot();
        }

        private void toolStripButton_Boundary_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.BoundaryButtonOn = toolStripButton_Boundary.Checked;
            DrawPlot();
        }

        private void toolStripButton_Material_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.MaterialButtonOn = toolStripButton_Material.Checked;
            DrawPlot();
        }

        private void toolStripButton_Construction_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ConstructionButtonOn = toolStripButton_Construction.Checked;
            DrawPlot();
        }

        private void toolStripButton_Results_Click(object sender, EventArgs e)
        {
            DrawPlot();
        }

        private void toolStripComboBox_Results_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawPlot();
        }

        private void toolStripComboBox_LoadIncr_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawPlot();
        }

        private void toolStripButton_FontIncrease_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TextSize *= 1.25f;
            DrawPlot();
        }

        private void toolStripButton_FontDecrease_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TextSize /= 1.25f;
            DrawPlot();
        }

        /// <summary>
        /// The plotting parameters dialog writes its choices into the settings; redraw with them.
        /// </summary>
        private void toolStripButton_UserOptions_Click(object sender, EventArgs e)
        {
            frmConstIncr frmOptions = new frmConstIncr(m_plot.Cgraphics, m_plot.m_cCtrl.GetNumConstIncr());
            frmOptions.ShowDialog(this);
            DrawPlot();
        }
    }
}
