/*
 * Each test writes a small import file into its own temp folder and runs the conversion through
 * Convert. It then reads the produced XML back with CMeshGeom and checks node, element and
 * boundary values. Convert is the shared path: it sets the radio button and both file paths on a
 * fresh FormImport, invokes the private ConvertToXML by reflection and disposes the form. Failure
 * cases check both the false result and that no XML file is left behind.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CANDEImport;
using CANDE_XML_ClassLibrary;
using Xunit;

/// <summary>
/// The import dialog (CANDEImport) converting a plot file and a NASTRAN bulk file into a mesh XML that
/// CANDE_XML_ClassLibrary reads back. The picked file and type are set as buttonBrowse_Click sets them after its
/// file dialog, then its ConvertToXML runs.
/// </summary>
public class ImportTests
{
    /// <summary>
    /// Each call makes a new uniquely named folder under the temp path, so files from different
    /// tests and runs never collide.
    /// </summary>
    static string TempDir()
    {
        string s = Path.Combine(Path.GetTempPath(), "importtests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(s);
        return s;
    }

    // Fixed-format bulk data: ten 8-column fields.
    static string Card(params object[] fields)
    {
        // Every field is padded to 8 columns but never cut, so a value must fit in 8 characters;
        // Card("GRID", 1, "", "0.0", "0.0") gives GRID, id 1, a blank field, then X 0.0 and Y 0.0.
        string s = "";
        foreach (object o in fields) s += o.ToString().PadRight(8);
        return s;
    }

    /// <summary>
    /// sXml is set before the conversion runs, so it names the expected output even when conversion
    /// fails and the caller can check that no file appeared.
    /// </summary>
    static bool Convert(string sFile, string sRadio, out string sXml)
    {
        FormImport f = new FormImport();
        ((RadioButton)f.Controls.Find(sRadio, true)[0]).Checked = true;
        f.FileImport = sFile;
        // The XML path drops the input extension: pipe.P1 becomes pipe_MeshGeom.xml in the same
        // folder.
        f.FileMeshGeom = sXml = Path.ChangeExtension(sFile, null) + "_MeshGeom.xml";
        MethodInfo m = typeof(FormImport).GetMethod("ConvertToXML", BindingFlags.NonPublic | BindingFlags.Instance);
        bool b = (bool)m.Invoke(f, null);
        f.Dispose();
        return b;
    }

    /// <summary>
    /// Both take a zero-based position in the list's sort order, not an element or boundary number.
    /// </summary>
    static CElemConn Elem(CMeshGeom g, int i) { return (CElemConn)g.m_listElemConn.GetByIndex(i); }
    static CBoundary Bound(CMeshGeom g, int i) { return (CBoundary)g.m_listBoundary.GetByIndex(i); }

    /// <summary>
    /// The element lines show types following repeated nodes: 1,2,5,4 is a QUAD, 2,3,6,6 with a
    /// repeated last node is a TRIA, and 4,5,5,5 is a BEAM. The beam's material 2 gives a second
    /// soil material.
    /// </summary>
    [Fact]
    public void PlotFileConvertsToMeshXml()
    {
        string sFile = Path.Combine(TempDir(), "pipe.P1");
        File.WriteAllLines(sFile, new string[] {
            "small plot mesh",
            "6,3,2,1,1,1",
            "1,0.0,0.0", "2,1.0,0.0", "3,2.0,0.0", "4,0.0,1.0", "5,1.0,1.0", "6,2.0,1.5",
            "1,1,2,5,4,1,1",
            "2,2,3,6,6,1,1",
            "3,4,5,5,5,2,1" });
        string sXml;
        Assert.True(Convert(sFile, "radioButtonCANDE89_P1", out sXml));

        CMeshGeom g = new CMeshGeom();
        Assert.True(g.ReadXMLMeshGeom(sXml));
        Assert.Equal(6, g.m_cCtrl.GetNumNodes());
        Assert.Equal(6, g.m_listNodeCoord.Count);
        Assert.Equal(1.5, ((CNodeCoord)g.m_listNodeCoord.GetByIndex(5)).GetYCoord());
        Assert.Equal(3, g.m_cCtrl.GetNumElements());
        Assert.Equal("QUAD", Elem(g, 0).GetElemType());
        Assert.Equal(4, Elem(g, 0).GetElemNode4());
        Assert.Equal("TRIA", Elem(g, 1).GetElemType());
        Assert.Equal(6, Elem(g, 1).GetElemNode4());
        Assert.Equal("BEAM", Elem(g, 2).GetElemType());
        Assert.Equal(2, Elem(g, 2).GetElemMatNum());
        Assert.Equal(2, g.m_listSoilMat.Count);

        // shown as Level 3's Import shows it: only OK confirms, not the close box after a conversion
        foreach (string sButton in new string[] { null, "buttonOK_Click" })
        {
            FormImport f = new FormImport();
            ((RadioButton)f.Controls.Find("radioButtonCANDE89_P1", true)[0]).Checked = true;
            f.FileImport = sFile;
            f.FileMeshGeom = sXml;
            // The timer fires inside ShowDialog's modal loop and stops first so it acts once. It
            // converts, then either closes the window or calls the OK handler, and only the OK
            // path leaves GetOKStatus true.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                timer.Stop();
                typeof(FormImport).GetMethod("ConvertToXML", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                if (sButton == null)
                    f.Close();
                else
                    typeof(FormImport).GetMethod(sButton, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            };
            timer.Start();
            f.ShowDialog();
            Assert.Equal(sButton != null, f.GetOKStatus());
            f.Dispose();
        }
    }

    /// <summary>
    /// Grid 7 lies on grid 5 and the CGAP joins them. The shell, bar and gap cards become TRIA,
    /// BEAM and INTF, with their empty node slots filled by their last node.
    /// </summary>
    [Fact]
    public void NastranFileConvertsToMeshXml()
    {
        string sFile = Path.Combine(TempDir(), "culvert.bdf");
        File.WriteAllLines(sFile, new string[] {
            "$ small NASTRAN mesh",
            Card("GRID", 1, "", "0.0", "0.0"), Card("GRID", 2, "", "1.0", "0.0"),
            Card("GRID", 3, "", "2.0", "0.0"), Card("GRID", 4, "", "0.0", "1.0"),
            Card("GRID", 5, "", "1.0", "1.0"), Card("GRID", 6, "", "2.0", "1.0"),
            Card("GRID", 7, "", "1.0", "1.0"),
            Card("CQUAD4", 1, 1, 1, 2, 5, 4),
            Card("CTRIA3", 2, 1, 2, 3, 6),
            Card("CBAR", 3, 2, 4, 5),
            Card("CGAP", 4, 3, 5, 7),
            Card("PSHELL", 1), Card("PSHELL", 2),
            Card("SPC", 1, 1, 12), Card("SPC", 1, 3, 2),
            Card("FORCE", 1, 6, 0, "2.0", "0.0", "-3.0") });
        string sXml;
        Assert.True(Convert(sFile, "radioButtonNASTRAN", out sXml));

        CMeshGeom g = new CMeshGeom();
        Assert.True(g.ReadXMLMeshGeom(sXml));
        // Seven grids and the node added for the gap element.
        Assert.Equal(8, g.m_cCtrl.GetNumNodes());
        Assert.Equal(8, g.m_listNodeCoord.Count);
        Assert.Equal(4, g.m_cCtrl.GetNumElements());
        Assert.Equal(new int[] { 1, 2, 5, 4 }, new int[] { Elem(g, 0).GetElemNode1(), Elem(g, 0).GetElemNode2(), Elem(g, 0).GetElemNode3(), Elem(g, 0).GetElemNode4() });
        // Unused node slots repeat the last node, so every node named is one that exists.
        Assert.Equal("TRIA", Elem(g, 1).GetElemType());
        Assert.Equal(6, Elem(g, 1).GetElemNode4());
        Assert.Equal("BEAM", Elem(g, 2).GetElemType());
        Assert.Equal(5, Elem(g, 2).GetElemNode3());
        Assert.Equal(5, Elem(g, 2).GetElemNode4());
        Assert.Equal("INTF", Elem(g, 3).GetElemType());
        Assert.Equal(8, Elem(g, 3).GetElemNode3());
        Assert.Equal(8, Elem(g, 3).GetElemNode4());
        // Every one of the four node slots of every element must name a node in the coordinate
        // list.
        for (int i = 0; i < 4; i++)
            for (int n = 1; n <= 4; n++)
            {
                CElemConn e = Elem(g, i);
                int iNode = n == 1 ? e.GetElemNode1() : n == 2 ? e.GetElemNode2() : n == 3 ? e.GetElemNode3() : e.GetElemNode4();
                Assert.True(g.m_listNodeCoord.ContainsKey(iNode));
            }
        Assert.Single(g.m_listInterfaceMat);

        // SPC 12 fixes X and Y, SPC 2 fixes Y; FORCE gives factor times components.
        Assert.Equal(3, g.m_cCtrl.GetNumBoundCond());
        Assert.Equal(1, Bound(g, 0).GetBoundNode());
        Assert.Equal(2, Bound(g, 0).GetBoundXCode());
        Assert.Equal(2, Bound(g, 0).GetBoundYCode());
        Assert.Equal(0, Bound(g, 1).GetBoundXCode());
        Assert.Equal(2, Bound(g, 1).GetBoundYCode());
        Assert.Equal(6, Bound(g, 2).GetBoundNode());
        Assert.Equal(-6.0, Bound(g, 2).GetBoundYForce());
        // The conversion also leaves a log beside the input, named by appending .log to its full
        // file name.
        Assert.True(File.Exists(sFile + ".log"));
    }

    // A line shorter than one field, such as the closing ENDDATA, is cut into blank fields: it
    // does not repeat the FORCE card before it.
    [Fact]
    public void ShortLineDoesNotRepeatTheCardBeforeIt()
    {
        // The FORCE gives 2.5 * -4.0 = -10.0, and there is exactly one boundary condition, so
        // ENDDATA added none.
        string sFile = Path.Combine(TempDir(), "enddata.bdf");
        File.WriteAllLines(sFile, new string[] {
            Card("GRID", 1, "", "0.0", "0.0"), Card("GRID", 2, "", "1.0", "0.0"), Card("GRID", 3, "", "0.0", "1.0"),
            Card("CTRIA3", 1, 1, 1, 2, 3), Card("PSHELL", 1),
            Card("FORCE", 1, 3, 0, "2.5", "0.0", "-4.0"), "ENDDATA" });
        string sXml;
        Assert.True(Convert(sFile, "radioButtonNASTRAN", out sXml));

        CMeshGeom g = new CMeshGeom();
        Assert.True(g.ReadXMLMeshGeom(sXml));
        Assert.Equal(1, g.m_cCtrl.GetNumBoundCond());
        Assert.Equal(-10.0, Bound(g, 0).GetBoundYForce());
    }

    /// <summary>
    /// A non-numeric coordinate in a NASTRAN card and a plot file that ends after one node line
    /// both fail without writing XML. Both inputs map to the same bad_MeshGeom.xml path.
    /// </summary>
    [Fact]
    public void BadCardIsReportedAsFailed()
    {
        string sDir = TempDir();
        string sFile = Path.Combine(sDir, "bad.bdf");
        File.WriteAllLines(sFile, new string[] {
            Card("GRID", 1, "", "0.0", "0.0"),
            Card("GRID", 2, "", "one", "0.0") });
        string sXml;
        Assert.False(Convert(sFile, "radioButtonNASTRAN", out sXml));
        Assert.False(File.Exists(sXml));

        string sP1 = Path.Combine(sDir, "bad.P1");
        File.WriteAllLines(sP1, new string[] { "title", "2,0,1,1,0,1", "1,0.0,0.0" });
        Assert.False(Convert(sP1, "radioButtonCANDE89_P1", out sXml));
        Assert.False(File.Exists(sXml));
    }
}
