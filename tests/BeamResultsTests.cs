/*
 * Drives the beam results graphs window end to end. Each test writes a small two-group beam
 * results XML with known values and opens the window as an MDI child of a fresh container form. It
 * then changes the window's private toolbar controls through reflection and checks the chart
 * series, titles and any written files. Open is the one way a test gets a window. It sets three
 * user settings before the window is built and starts m_guard, which polls for message boxes so
 * that one popping up is recorded and closed instead of stopping the run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CANDEBeamResults;
using GraphicsServer.GSNet.Charting;
using GraphicsServer.GSNet.SeriesData;
using Xunit;

// The beam results graphs window (CANDEBeamResults) opened as the main window's View > Graphs opens it.
public class BeamResultsTests : IDisposable
{
    /// <summary>
    /// Unique per test instance (a Guid without hyphens), so tests never read each other's files;
    /// it is created in the constructor and removed with its contents by Dispose.
    /// </summary>
    private readonly string m_sDir = Path.Combine(Path.GetTempPath(), "beamres" + Guid.NewGuid().ToString("N"));
    private Form m_parent;
    /// <summary>
    /// Made in Open, so a test that reads Chart or Field before calling Open gets a null reference.
    /// </summary>
    private form_CANDEBeamResults m_form;
    // messages the window showed (closed by m_guard, so that a failure cannot block the run)
    private readonly StringBuilder m_sMessages = new StringBuilder();
    private Timer m_guard;

    public BeamResultsTests()
    {
        Directory.CreateDirectory(m_sDir);
    }

    public void Dispose()
    {
        // The guard is disposed before the parent so that no tick runs against disposed forms.
        if (m_guard != null)
            m_guard.Dispose();
        if (m_parent != null)
            m_parent.Dispose();
        Directory.Delete(m_sDir, true);
    }

    // Group 1 steel (or the given pipe code), nodes 1-3 at (0,0) (3,4) (3,10); group 2 concrete, nodes
    // 4-6 at (0,0) (0,2) (0,5). Load step l, node n: moment 10l+n, thrust 100l+n, result17 0.5l+n, X
    // displacement n/4.
    private string WriteBeamResults(int iPipeCode1)
    {
        // Rows are nodes 1-6 in order. Group 1 has segment lengths 5 ((0,0) to (3,4)) and 6 ((3,4)
        // to (3,10)), so distances along it are 0, 5, 11; group 2 gives 0, 2, 5.
        double[,] xy = { { 0, 0 }, { 3, 4 }, { 3, 10 }, { 0, 0 }, { 0, 2 }, { 0, 5 } };
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CANDEBeamResults>\n   <Control>");
        sb.AppendLine("      <numConstIncr>2</numConstIncr>\n      <numPipeElements>4</numPipeElements>\n      <numPipeNodes>6</numPipeNodes>");
        sb.AppendLine("      <Level>2</Level>\n      <Heading>test</Heading>\n   </Control>\n   <beamData>\n      <numBeamGroups>2</numBeamGroups>");
        // Group 1 gets the pipe code under test and group 2 always code 3. Group g spans elements
        // 2g+1 to 2g+2 and nodes 3g+1 to 3g+3, e.g. g = 1 gives elements 3-4 and nodes 4-6.
        for (int g = 0; g < 2; g++)
            sb.AppendLine("      <beamGroup>\n         <pipeCode>" + (g == 0 ? iPipeCode1 : 3) + "</pipeCode>\n         <numBeamElem>2</numBeamElem>\n" +
                "         <startBeamElem>" + (2 * g + 1) + "</startBeamElem>\n         <endBeamElem>" + (2 * g + 2) + "</endBeamElem>\n" +
                "         <startNode>" + (3 * g + 1) + "</startNode>\n         <endNode>" + (3 * g + 3) + "</endNode>\n      </beamGroup>");
        sb.AppendLine("   </beamData>\n   <beamResults>");
        // Each load step writes its increment number, then one resultsData block per node with
        // nodes 1-3 tagged group 1 and 4-6 group 2; at step 2 node 3 gets moment 23 and thrust
        // 203.
        for (int l = 1; l <= 2; l++)
        {
            sb.AppendLine("      <constIncrement>" + l + "</constIncrement>");
            for (int n = 1; n <= 6; n++)
                sb.AppendLine("      <resultsData>\n         <nodeNumber>" + n + "</nodeNumber>\n         <beamGroupNumber>" + (n <= 3 ? 1 : 2) + "</beamGroupNumber>\n" +
                    "         <xCoord>" + xy[n - 1, 0] + "</xCoord>\n         <yCoord>" + xy[n - 1, 1] + "</yCoord>\n" +
                    "         <bendingMoment>" + (10 * l + n) + "</bendingMoment>\n         <thrustForce>" + (100 * l + n) + "</thrustForce>\n" +
                    "         <result17>" + (0.5 * l + n) + "</result17>\n         <xDisp>" + (0.25 * n) + "</xDisp>\n      </resultsData>");
        }
        sb.AppendLine("   </beamResults>\n</CANDEBeamResults>");
        string sFile = Path.Combine(m_sDir, "t_BeamResults.xml");
        File.WriteAllText(sFile, sb.ToString());
        return sFile;
    }

    private static void SetSetting(string sName, bool bValue)
    {
        // Settings.Default is fetched by reflection from the window's own assembly, so the test
        // changes the same settings object the window reads; Open calls this before building the
        // window.
        object settings = typeof(form_CANDEBeamResults).Assembly.GetType("CANDEBeamResults.Properties.Settings")
            .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
        settings.GetType().GetProperty(sName).SetValue(settings, bValue, null);
    }

    private T Field<T>(string sName)
    {
        // Reads a non-public instance field of m_form by name; a wrong name makes GetField return
        // null and the call then throws NullReferenceException.
        return (T)typeof(form_CANDEBeamResults).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_form);
    }

    // Opens the window the way Form1 does: an MDI child of the main window, then shown.
    private void Open(bool bUSUnits, int iPipeCode1 = 1)
    {
        SetSetting("bUSUnits", bUSUnits);
        SetSetting("ShowNodes", false);
        SetSetting("ShowPipeMesh", false);
        string sBeam = WriteBeamResults(iPipeCode1);
        m_guard = new Timer();
        m_guard.Interval = 200;
        // The WinForms timer ticks only while a message loop runs, which includes the loop inside
        // a modal message box; each tick records one box's caption and closes it.
        m_guard.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    m_sMessages.Append(f.Text + ";");
                    f.Close();
                    // Returning right after Close stops the foreach from going on over OpenForms,
                    // which closing the box changes.
                    return;
                }
            }
        };
        m_guard.Start();
        m_parent = new Form();
        // MdiParent below accepts only a form marked as an MDI container.
        m_parent.IsMdiContainer = true;
        m_parent.Show();
        // The third argument is a path prefix in the temp directory; the pipe button test later
        // finds its output there as t_MeshBeam0_1Geom.xml.
        m_form = new form_CANDEBeamResults(Path.Combine(m_sDir, "t_MeshGeom.xml"), sBeam, Path.Combine(m_sDir, "t"));
        m_form.MdiParent = m_parent;
        m_form.Show();
        // Lets pending messages run, so the window's loading and first chart are done before a
        // test asserts.
        Application.DoEvents();
    }

    private Chart Chart
    {
        get { return Field<GSNetWinChart>("gsNetWinChart1").Chart; }
    }

    private void AssertSeries(int iSeries, double[] x, double[] y)
    {
        // iSeries is the position in the chart's drawing list. The point count is checked first,
        // so a missing or extra point fails there before any value is compared to 6 places.
        Series series = Chart.SeriesDrawingList.GetSeriesDrawing(iSeries).GetSeries();
        Assert.Equal(x.Length, series.DataPointCount(SeriesComponent.X));
        for (int i = 0; i < x.Length; i++)
        {
            Assert.Equal(x[i], series.GetValue(SeriesComponent.X, i), 6);
            Assert.Equal(y[i], series.GetValue(SeriesComponent.Y, i), 6);
        }
    }

    /// <summary>
    /// Defaults are group 1 at load step 1: distances 0, 5, 11 inches and moments 10*1+n = 11, 12,
    /// 13. Picking thrust and step 2 (index 1 each) redraws with 100*2+n = 201, 202, 203 and moves
    /// the units into the axis title annotations.
    /// </summary>
    [Fact]
    public void ChartShowsTheChosenEffectAlongTheBeam()
    {
        Open(true);
        Assert.Equal(1, Chart.SeriesDrawingList.Count);
        AssertSeries(0, new double[] { 0, 5, 11 }, new double[] { 11, 12, 13 });
        Assert.Equal("Bending moment(lb-in/in)", Chart.ChartTitle.Text);

        Field<ToolStripComboBox>("cmbBoxEffect").SelectedIndex = 1;
        Field<ToolStripComboBox>("cmbBoxConstIncr").SelectedIndex = 1;
        AssertSeries(0, new double[] { 0, 5, 11 }, new double[] { 201, 202, 203 });
        Assert.Equal("Thrust force(lb/in)", Chart.AnnotationList.GetAnnotation("GridLeftTitle").Text);
        Assert.Equal("Distance along beams from first node(in)", Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text);
    }

    /// <summary>
    /// With SI units distances are inches times 25.4 (5 gives 127, 11 gives 279.4) and moments are
    /// multiplied by 4.448222; effect index 16 is the X displacement n/4, also times 25.4.
    /// </summary>
    [Fact]
    public void SIUnitsConvertValuesAndDistancesFromTheStart()
    {
        Open(false);
        AssertSeries(0, new double[] { 0, 127, 279.4 }, new double[] { 11 * 4.448222, 12 * 4.448222, 13 * 4.448222 });
        Assert.Equal("Distance along beams from first node(mm)", Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text);
        // the displacements, the last two topics, are lengths too
        Field<ToolStripComboBox>("cmbBoxEffect").SelectedIndex = 16;
        AssertSeries(0, new double[] { 0, 127, 279.4 }, new double[] { 0.25 * 25.4, 0.5 * 25.4, 0.75 * 25.4 });
    }

    /// <summary>
    /// Group 2 (pipe code 3) relabels the list and re-reads nodes 4-6 at 0, 2, 5 inches (0, 50.8,
    /// 127 mm). Slot 12 at step 1 then plots result17 = 0.5+n for n = 4, 5, 6, i.e. 4.5, 5.5, 6.5
    /// times 25.4.
    /// </summary>
    [Fact]
    public void EffectListAndFactorsFollowTheGroupsMaterial()
    {
        Open(false);
        Assert.Equal("Maximum fiber stress(kPa)", Field<ToolStripComboBox>("cmbBoxEffect").Items[5]);

        Field<ToolStripComboBox>("cmbBoxBeamGroup").SelectedIndex = 1;
        ToolStripComboBox effect = Field<ToolStripComboBox>("cmbBoxEffect");
        Assert.Equal("Inner cage steel stress(kPa)", effect.Items[5]);
        // slot 12 is the crack width of concrete (a length), the bend-stress above yield of steel
        effect.SelectedIndex = 12;
        AssertSeries(0, new double[] { 0, 50.8, 127 }, new double[] { 4.5 * 25.4, 5.5 * 25.4, 6.5 * 25.4 });
    }

    /// <summary>
    /// With pipe code 6 the group is listed as User, yet the list keeps 18 entries with "-" in
    /// slots such as 5, and the default chart shows the same moments 11, 12, 13.
    /// </summary>
    [Fact]
    public void UserPipeGroupOpensWithTheTopicsEveryPipeHas()
    {
        Open(true, 6);
        Assert.Equal("Beam group 1 (User)", Field<ToolStripComboBox>("cmbBoxBeamGroup").Items[0]);
        ToolStripComboBox effect = Field<ToolStripComboBox>("cmbBoxEffect");
        Assert.Equal(18, effect.Items.Count);
        Assert.Equal("-", effect.Items[5]);
        AssertSeries(0, new double[] { 0, 5, 11 }, new double[] { 11, 12, 13 });
    }

    /// <summary>
    /// PerformClick on toolStripButton1 does not return while Form_SelectLoadStep is open. The
    /// helper timer therefore runs inside the dialog's loop: it stops itself at once, picks the
    /// multiple option and presses OK.
    /// </summary>
    [Fact]
    public void MultipleLoadStepsFromTheDialogGiveOneSeriesEach()
    {
        Open(true);
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Form_SelectLoadStep)
                {
                    timer.Stop();
                    ((RadioButton)f.Controls.Find("radioButton_Multiple", true)[0]).Checked = true;
                    ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    return;
                }
            }
        };
        timer.Start();
        Field<ToolStripButton>("toolStripButton1").PerformClick();
        timer.Dispose();

        // One series per load step: step 1 gives 11, 12, 13 and step 2 gives 21, 22, 23, and the
        // single-step picker is disabled while several are shown.
        Assert.Equal(2, Chart.SeriesDrawingList.Count);
        AssertSeries(0, new double[] { 0, 5, 11 }, new double[] { 11, 12, 13 });
        AssertSeries(1, new double[] { 0, 5, 11 }, new double[] { 21, 22, 23 });
        Assert.Equal("Bending moment(lb-in/in): Load Step 2", Chart.SeriesDrawingList.GetSeriesDrawing(1).SeriesName);
        Assert.False(Field<ToolStripComboBox>("cmbBoxConstIncr").Enabled);
    }

    /// <summary>
    /// At load step 2 the pipe button writes group 1's three nodes and two elements, ending at node
    /// 3 (3,10), and shows the mesh plot in splitContainer2's second panel. The guard closed no
    /// box, so m_sMessages stays empty.
    /// </summary>
    [Fact]
    public void PipeButtonWritesTheGroupsBeamMeshAndDocksTheMeshPlot()
    {
        Open(true);
        Field<ToolStripComboBox>("cmbBoxConstIncr").SelectedIndex = 1;
        Field<ToolStripButton>("toolStripButton2").PerformClick();
        // Lets the button's work, including showing the plot, finish before files and panels are
        // checked.
        Application.DoEvents();

        CANDE_XML_ClassLibrary.CMeshGeom geom = new CANDE_XML_ClassLibrary.CMeshGeom();
        geom.ReadXMLMeshGeom(Path.Combine(m_sDir, "t_MeshBeam0_1Geom.xml"));
        Assert.Equal(3, geom.m_listNodeCoord.Count);
        Assert.Equal(2, geom.m_listElemConn.Count);
        CANDE_XML_ClassLibrary.CNodeCoord last = (CANDE_XML_ClassLibrary.CNodeCoord)geom.m_listNodeCoord.GetByIndex(2);
        Assert.Equal(3.0, last.GetXCoord());
        Assert.Equal(10.0, last.GetYCoord());

        SplitContainer split = Field<SplitContainer>("splitContainer2");
        Assert.False(split.Panel2Collapsed);
        Assert.IsType<CANDEGraphics.frmCANDEPlot>(split.Panel2.Controls[0]);
        Assert.Equal("", m_sMessages.ToString());
    }
}
