/*
 * Drives the CANDEGraphics plot window in-process. WriteGeom, WriteResults and WritePipe write
 * small mesh XML files into a shared temp folder, and each window is shown inside a host form.
 * Toolbar buttons are pressed through the form's private fields. Checks read the private bitmap
 * m_bm after mapping mesh coordinates to pixels with the plot's TransPointToLocal. They test one
 * pixel's colour, the colour within a pixel of a point, or a count of pixels of one colour.
 * Application.DoEvents follows every click or combo change so the redraw has happened before the
 * bitmap is read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// CANDEGraphics: the mesh plot window frmCANDEPlot and its engine CANDEPlot, on a small mesh written here:
// two quads, a triangle and two beams (increment 2), five boundary conditions, two load steps.
public class PlotTests
{
    /// <summary>
    /// The folder is named by process id. Runs in separate processes write apart, while all tests
    /// in one run share and overwrite the same files.
    /// </summary>
    public static string Dir = Path.Combine(Path.GetTempPath(), "plottests_" + System.Diagnostics.Process.GetCurrentProcess().Id);

    // node coordinates 1..7 and elements (n1..n4, material, increment, type)
    static readonly double[,] Nodes = { { 0, 0 }, { 10, 0 }, { 20, 0 }, { 0, 10 }, { 10, 10 }, { 20, 10 }, { 10, 20 } };
    /// <summary>
    /// Each row holds four nodes, material, construction increment and type. The triangle repeats
    /// node 7 and each beam repeats its second node to fill the four slots. Elements 3 to 5 belong
    /// to increment 2, which the step-1 checks rely on.
    /// </summary>
    static readonly object[,] Elems = {
        { 1, 2, 5, 4, 1, 1, "QUAD" }, { 2, 3, 6, 5, 1, 1, "QUAD" }, { 4, 5, 7, 7, 2, 2, "TRIA" },
        { 5, 6, 6, 6, 1, 2, "BEAM" }, { 6, 7, 7, 7, 1, 2, "BEAM" } };
    // node, increment, x code, y code, y force
    static readonly int[,] Bounds = { { 1, 1, 1, 1, 0 }, { 2, 1, 0, 1, 0 }, { 3, 1, 1, 1, 0 }, { 4, 1, 1, 0, 0 }, { 7, 2, 0, 0, -100 } };

    /// <summary>
    /// Appends one element whose children come from alternating name and value pairs. For example,
    /// ("soil", "matID", 1) gives a soil element holding matID 1, on three lines. kv must have an
    /// even length, or kv[i + 1] throws.
    /// </summary>
    static void Rec(StringBuilder sb, string name, params object[] kv)
    {
        sb.Append("      <" + name + ">\n");
        for (int i = 0; i < kv.Length; i += 2)
            sb.Append("         <" + kv[i] + ">" + kv[i + 1] + "</" + kv[i] + ">\n");
        sb.Append("      </" + name + ">\n");
    }

    /// <summary>
    /// The control counts written here must agree with the tables: 7 nodes, 5 elements, 5
    /// boundaries, 2 soils and 2 increments. Every boundary gets X force 0 and rotation 0. Only
    /// node 7, in increment 2, carries a Y force, of -100.
    /// </summary>
    public static string WriteGeom()
    {
        Directory.CreateDirectory(Dir);
        StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CANDEMeshGeom>\n");
        sb.Append("   <Control>\n      <numNodes>7</numNodes>\n      <numElements>5</numElements>\n      <numSoilMaterials>2</numSoilMaterials>\n" +
                  "      <numBoundCond>5</numBoundCond>\n      <numConstIncr>2</numConstIncr>\n      <LevelNum>3</LevelNum>\n      <Heading>plot test</Heading>\n   </Control>\n");
        sb.Append("   <nodeData>\n");
        for (int i = 0; i < 7; i++) Rec(sb, "nodeCoord", "nodeNumber", i + 1, "nodeXCoord", Nodes[i, 0], "nodeYCoord", Nodes[i, 1]);
        sb.Append("   </nodeData>\n   <elementData>\n");
        for (int i = 0; i < 5; i++)
            Rec(sb, "elemConn", "elemNumber", i + 1, "elemNode1", Elems[i, 0], "elemNode2", Elems[i, 1], "elemNode3", Elems[i, 2],
                "elemNode4", Elems[i, 3], "elemMatNum", Elems[i, 4], "elemConstrIncr", Elems[i, 5], "elemType", Elems[i, 6]);
        sb.Append("   </elementData>\n   <boundaryData>\n");
        for (int i = 0; i < 5; i++)
            Rec(sb, "boundary", "boundNumber", i + 1, "boundNode", Bounds[i, 0], "boundConstrIncr", Bounds[i, 1], "boundXCode", Bounds[i, 2],
                "boundYCode", Bounds[i, 3], "boundXForce", 0, "boundYForce", Bounds[i, 4], "boundRotAngle", 0);
        sb.Append("   </boundaryData>\n   <soilData>\n");
        for (int i = 1; i <= 2; i++) Rec(sb, "soil", "matID", i, "iTYP", 1, "density", 120, "matName", "soil" + i);
        sb.Append("   </soilData>\n</CANDEMeshGeom>\n");
        string s = Path.Combine(Dir, "t_MeshGeom.xml");
        File.WriteAllText(s, sb.ToString());
        return s;
    }

    // displacements grow with the load step; element result st_k = k * element number * step
    public static string WriteResults()
    {
        // Node displacement scales with height and step. In step 2, node 7 at y 20 moves by (0.2,
        // -0.4), and the base nodes at y 0 stay put. Element field k is k*e*inc, so st1 in step 2
        // is 2, 4 and 6 for elements 1, 2 and 3.
        StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CANDEMeshResults>\n");
        for (int inc = 1; inc <= 2; inc++)
        {
            sb.Append("   <displacementData>\n      <dispConstIncr>" + inc + "</dispConstIncr>\n      <nodeDispData>\n");
            for (int n = 1; n <= 7; n++)
                sb.Append("         <nodeDispNumber>" + n + "</nodeDispNumber>\n         <nodeDisp>\n            <nodeXDisp>" + (0.1 * inc * Nodes[n - 1, 1] / 20) +
                          "</nodeXDisp>\n            <nodeYDisp>" + (-0.2 * inc * Nodes[n - 1, 1] / 20) + "</nodeYDisp>\n         </nodeDisp>\n");
            sb.Append("      </nodeDispData>\n      <elemDispData>\n");
            for (int e = 1; e <= 5; e++)
            {
                sb.Append("         <elemDispNumber>" + e + "</elemDispNumber>\n         <elemDisp>\n            <elemDispType>" + Elems[e - 1, 6] + "</elemDispType>\n");
                for (int k = 1; k <= 6; k++) sb.Append("            <st" + k + ">" + (k * e * inc) + "</st" + k + ">\n");
                sb.Append("         </elemDisp>\n");
            }
            sb.Append("      </elemDispData>\n   </displacementData>\n");
        }
        sb.Append("</CANDEMeshResults>\n");
        string s = Path.Combine(Dir, "t_MeshResults.xml");
        File.WriteAllText(s, sb.ToString());
        return s;
    }

    static T Get<T>(object o, string name) where T : class
    {
        // Finds public or private instance fields on the object's own type. A wrong name leaves f
        // null, so GetValue throws; a wrong type makes the cast throw.
        FieldInfo f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        return (T)f.GetValue(o);
    }

    static void Click(CANDEGraphics.frmCANDEPlot frm, string button)
    {
        // PerformClick raises the button's Click. DoEvents then lets the window finish its redraw
        // before the bitmap is inspected.
        Get<ToolStripButton>(frm, button).PerformClick();
        Application.DoEvents();
    }

    static int Count(CANDEGraphics.frmCANDEPlot frm, Color c)
    {
        // Counts exact ARGB matches over the whole bitmap. Pixels in blended shades near a line
        // are not counted.
        Bitmap bm = Get<Bitmap>(frm, "m_bm");
        int n = 0;
        for (int x = 0; x < bm.Width; x++)
            for (int y = 0; y < bm.Height; y++)
                if (bm.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
        return n;
    }

    // the picture's pixel at a mesh point
    static Color At(CANDEGraphics.frmCANDEPlot frm, float x, float y)
    {
        // The plot's current transform is used, so after a zoom the same mesh point maps to a
        // different pixel.
        Point p = Get<CANDEPlotting.CANDEPlot>(frm, "m_plot").TransPointToLocal(x, y);
        return Get<Bitmap>(frm, "m_bm").GetPixel(p.X, p.Y);
    }

    // a line through a mesh point: its colour within a pixel of it
    static bool LineAt(CANDEGraphics.frmCANDEPlot frm, float x, float y, Color c)
    {
        // Looks at the 3 by 3 block around the mapped pixel, allowing for a one-pixel rounding
        // offset. A point on the bitmap's border would index outside it and throw.
        Point p = Get<CANDEPlotting.CANDEPlot>(frm, "m_plot").TransPointToLocal(x, y);
        Bitmap bm = Get<Bitmap>(frm, "m_bm");
        for (int i = -1; i <= 1; i++)
            for (int j = -1; j <= 1; j++)
                if (bm.GetPixel(p.X + i, p.Y + j).ToArgb() == c.ToArgb()) return true;
        return false;
    }

    // as the main window opens it: an MDI child two thirds of the main window
    static CANDEGraphics.frmCANDEPlot OpenInMainWindow(Form main, CANDEGraphics.frmCANDEPlot frm)
    {
        // The container is sized before the child is attached, so the child gets 2 * 900 / 3 = 600
        // by 2 * 700 / 3 = 466 in integer division.
        main.IsMdiContainer = true;
        main.Size = new Size(900, 700);
        main.Show();
        frm.MdiParent = main;
        frm.Width = 2 * main.Width / 3;
        frm.Height = 2 * main.Height / 3;
        frm.Show();
        Application.DoEvents();
        return frm;
    }

    [Fact]
    public void GeometryOpensInTheMainWindowAndToolbarChangesThePicture()
    {
        using (Form main = new Form())
        {
            // Only a geometry file is given, so no results can be shown.
            CANDEGraphics.frmCANDEPlot frm = OpenInMainWindow(main, new CANDEGraphics.frmCANDEPlot(WriteGeom()));
            Assert.Equal("frmCANDEPlot", frm.Name);

            // mesh lines on the corner shared by both quads, beams in their colour, quads not filled
            Assert.True(LineAt(frm, 10, 0, Color.Black));
            // More than 20 lime pixels shows that the beams are drawn.
            Assert.True(Count(frm, Color.Lime) > 20);
            // Point (5, 5) lies inside the first quad, away from its edges, so it reads white when
            // the quad is unfilled.
            Assert.Equal(Color.White.ToArgb(), At(frm, 5, 5).ToArgb());

            // material colours fill the quads (material 1: red)
            Click(frm, "toolStripButton_Material");
            Assert.Equal(Color.Red.ToArgb(), At(frm, 5, 5).ToArgb());
            // The second click turns material fill off again, leaving the plain mesh for the
            // checks below.
            Click(frm, "toolStripButton_Material");

            // node numbers (red) and element numbers (blue)
            Click(frm, "toolStripButton_Nodes");
            Click(frm, "toolStripButton_Elements");
            Assert.True(Count(frm, Color.Red) > 20);
            Assert.True(Count(frm, Color.Blue) > 20);
            Click(frm, "toolStripButton_Nodes");
            Click(frm, "toolStripButton_Elements");
            // Each toggle is pressed twice so later checks start from the bare mesh. Zero blue
            // pixels confirms that the element numbers are gone.
            Assert.Equal(0, Count(frm, Color.Blue));

            // boundary markers: node 1 fixed both ways is green
            Click(frm, "toolStripButton_Boundary");
            Assert.True(Count(frm, Color.Green) > 5);
            Click(frm, "toolStripButton_Boundary");

            // increment 1 has no triangle and no beams yet
            Get<ToolStripComboBox>(frm, "toolStripComboBox_LoadIncr").SelectedIndex = 0;
            // Index 0 selects increment 1, where elements 3 to 5, the triangle and both beams, are
            // not yet built.
            Application.DoEvents();
            Assert.Equal(0, Count(frm, Color.Lime));
            // Point (10, 15) is on the triangle's edge from node 5 at (10, 10) to node 7 at (10,
            // 20), so no black there means the triangle is hidden.
            Assert.False(LineAt(frm, 10, 15, Color.Black));

            // zoom in about the centre enlarges the mesh, fit brings the whole mesh back
            CANDEPlotting.CANDEPlot plot = Get<CANDEPlotting.CANDEPlot>(frm, "m_plot");
            // The scale is read before zooming so that the zoom factor can be checked to lie
            // between 1.3 and 1.4.
            double dScale = plot.GetScale();
            Click(frm, "toolStripButton_ZoomIn");
            Assert.InRange(plot.GetScale(), dScale * 1.3, dScale * 1.4);
            // At the larger scale, (10, 5) is still drawn: it lies on the edge shared by the
            // quads, between nodes 2 and 5.
            Assert.True(LineAt(frm, 10, 5, Color.Black));
            Click(frm, "toolStripButton_FitArea");
            // Fit restores the first scale to six decimal places, and the base corner is drawn
            // again.
            Assert.Equal(dScale, plot.GetScale(), 6);
            Assert.True(LineAt(frm, 10, 0, Color.Black));
        }
    }

    [Fact]
    public void ResultsColourTheDeformedMeshWithALegendAndCopyToTheClipboard()
    {
        using (Form main = new Form())
        {
            CANDEGraphics.frmCANDEPlot frm = OpenInMainWindow(main, new CANDEGraphics.frmCANDEPlot(WriteGeom(), WriteResults()));
            // pictureBox2 is the results legend, hidden while only geometry is drawn.
            PictureBox legend = Get<PictureBox>(frm, "pictureBox2");
            Assert.False(legend.Visible);

            // load step 2, result 1: quads 2 (lowest: blue) and 4 (middle: green), triangle 6 (red)
            Click(frm, "toolStripButton_Results");
            Assert.True(legend.Visible);
            Assert.NotNull(legend.Image);
            // With step 2 and result 1, element 1's value of 2 is the lowest (blue), element 2's 4
            // is in the middle (lime) and the triangle's 6 is the highest (red). Point (15, 5)
            // lies in quad 2 and (7, 13) inside the triangle.
            Assert.Equal(Color.Blue.ToArgb(), At(frm, 5, 5).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), At(frm, 15, 5).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), At(frm, 7, 13).ToArgb());

            // load step 1 has no triangle yet
            Get<ToolStripComboBox>(frm, "toolStripComboBox_LoadIncr").SelectedIndex = 0;
            Application.DoEvents();
            // In step 1 the triangle is not built, so the point inside it stays white.
            Assert.Equal(Color.White.ToArgb(), At(frm, 7, 13).ToArgb());

            // Edit > Copy (under Mono the image can be seen on the clipboard but not read back)
            Clipboard.Clear();
            // The clipboard is emptied first, so ContainsImage afterwards shows that GetCopy put
            // the picture there.
            Assert.False(Clipboard.ContainsImage());
            frm.GetCopy();
            Assert.True(Clipboard.ContainsImage());

            Click(frm, "toolStripButton_Results");
            // Turning results off hides the legend and leaves quad 1 unfilled again.
            Assert.False(legend.Visible);
            Assert.Equal(Color.White.ToArgb(), At(frm, 5, 5).ToArgb());
        }
    }

    [Fact]
    public void UserOptionsRedrawWithTheDialogsSettings()
    {
        using (Form main = new Form())
        {
            CANDEGraphics.frmCANDEPlot frm = OpenInMainWindow(main, new CANDEGraphics.frmCANDEPlot(WriteGeom()));
            Assert.NotNull(Get<ToolStripButton>(frm, "toolStripButton_UserOptions").Image);
            // Material numbers are drawn in black, so this count before the dialog is the baseline
            // they add to.
            int nBlack = Count(frm, Color.Black);

            // in the dialog: show material numbers, then Cancel (the choice stays for the session)
            Timer t = new Timer();
            // The options dialog is modal, so PerformClick blocks until it closes. This timer's
            // Tick still fires inside the dialog's message loop, finds the visible frmConstIncr,
            // ticks the box and cancels.
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name == "frmConstIncr" && f.Visible)
                    {
                        // Stopping first keeps later ticks from acting on the dialog again.
                        t.Stop();
                        ((CheckBox)f.Controls.Find("checkBox_ShowMatNum", true)[0]).Checked = true;
                        ((Button)f.Controls.Find("btnCancel", true)[0]).PerformClick();
                        return;
                    }
                }
            };
            t.Start();
            try
            {
                Click(frm, "toolStripButton_UserOptions");
                // More than 20 extra black pixels shows that the redraw used the ticked box even
                // though Cancel was pressed.
                Assert.True(Count(frm, Color.Black) > nBlack + 20);
            }
            finally
            {
                t.Stop();
                // The Settings class is reached by reflection through the plot assembly. Setting
                // ShowMaterialNumbers back to false keeps later tests from drawing material
                // numbers.
                Type st = typeof(CANDEGraphics.frmCANDEPlot).Assembly.GetType("CANDEPlotting.Properties.Settings");
                object def = st.GetProperty("Default").GetValue(null, null);
                st.GetProperty("ShowMaterialNumbers").SetValue(def, false, null);
            }
        }
    }

    // the graphs window's pipe mesh: beams only, no boundary or soil sections
    static string WritePipe()
    {
        // Seven nodes lie on a radius-30 arc from 0 to 180 degrees in 30-degree steps, so node 1
        // is at (30, 0) and node 4 at about (0, 30). Six beams join node i to i + 1, and the
        // control counts of 0 match the absent boundary and soil sections.
        Directory.CreateDirectory(Dir);
        StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CANDEMeshGeom>\n");
        sb.Append("   <Control>\n      <numNodes>7</numNodes>\n      <numElements>6</numElements>\n      <numSoilMaterials>0</numSoilMaterials>\n" +
                  "      <numBoundCond>0</numBoundCond>\n      <numConstIncr>1</numConstIncr>\n      <LevelNum>3</LevelNum>\n      <Heading>Beam Group 1</Heading>\n   </Control>\n   <nodeData>\n");
        for (int i = 0; i < 7; i++)
            Rec(sb, "nodeCoord", "nodeNumber", i + 1, "nodeXCoord", 30 * Math.Cos(i * Math.PI / 6), "nodeYCoord", 30 * Math.Sin(i * Math.PI / 6));
        sb.Append("   </nodeData>\n   <elementData>\n");
        for (int i = 1; i <= 6; i++)
            Rec(sb, "elemConn", "elemNumber", i, "elemNode1", i, "elemNode2", i + 1, "elemNode3", i + 1, "elemNode4", i + 1,
                "elemMatNum", 1, "elemConstrIncr", 1, "elemType", "BEAM");
        sb.Append("   </elementData>\n</CANDEMeshGeom>\n");
        string s = Path.Combine(Dir, "t_BeamGeom.xml");
        File.WriteAllText(s, sb.ToString());
        return s;
    }

    [Fact]
    public void DockedInAPanelAsTheGraphsWindowShowsIt()
    {
        using (Form host = new Form())
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Size = new Size(600, 500);
            host.Show();

            CANDEGraphics.frmCANDEPlot frm = new CANDEGraphics.frmCANDEPlot(WritePipe());
            // The combo is hidden before Show; the check below expects it to stay hidden.
            frm.SetLoadIncrementComboBox(false);
            // TopLevel must be false before the form can be added to the panel's Controls, since
            // WinForms rejects adding a top-level control.
            frm.TopLevel = false;
            panel.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Show();
            Application.DoEvents();

            Assert.False(Get<ToolStripComboBox>(frm, "toolStripComboBox_LoadIncr").Visible);
            // Beams are drawn lime, so arc nodes 1 and 4 must show that colour.
            Assert.True(LineAt(frm, 30, 0, Color.Lime));
            Assert.True(LineAt(frm, 0, 30, Color.Lime));
        }
    }
}
