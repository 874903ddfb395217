/*
 * Reads small CANDE result files that ReportXml.Dir writes into a CMeshGeom: the geometry read
 * fills the node, element, boundary and material lists, and the mesh and beam results reads add
 * per-step entries to them. One test checks values from each file, one repeats the reads under a
 * German culture on reshaped files, and one checks that CValidateXML reports only a malformed
 * file.
 */
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using CANDE_XML_ClassLibrary;
using Xunit;

public class XmlReaderTests
{
    [Fact]
    public void ReadsMeshGeometryMeshResultsAndBeamResults()
    {
        string g, m, b;
        // Dir fills the three out parameters with the paths of the geometry, mesh results and beam
        // results files; the test expects two load steps here.
        ReportXml.Dir(2, out g, out m, out b);
        var mesh = new CMeshGeom();
        Assert.True(mesh.ReadXMLMeshGeom(g));
        Assert.True(mesh.ReadXMLMeshResults(m));
        Assert.True(mesh.ReadXMLBeamResults(b));

        Assert.Equal(2, mesh.m_cCtrl.GetNumConstIncr());
        Assert.Equal("Small test pipe", mesh.m_cCtrl.GetHeading());
        Assert.Equal(6, mesh.m_cCtrl.GetMaxNode());
        // GetByIndex is zero-based, so index 1 is the second node.
        var node2 = (CNodeCoord)mesh.m_listNodeCoord.GetByIndex(1);
        Assert.Equal(5.25, node2.GetXCoord());
        Assert.Equal(10.5, node2.GetYCoord());
        var intf = (CElemConn)mesh.m_listElemConn.GetByIndex(2);
        Assert.Equal("INTF", intf.GetElemType());
        Assert.Equal(5, intf.GetElemNode2());
        Assert.Equal(-250.0, ((CBoundary)mesh.m_listBoundary.GetByIndex(0)).GetBoundYForce());
        Assert.Equal("Fill", ((CSoilData)mesh.m_listSoilMat.GetByIndex(0)).GetMatName());
        Assert.Equal(0.3, ((CInterfaceData)mesh.m_listInterfaceMat.GetByIndex(0)).GetCoeffFriction());

        // Mesh results: one entry per load step on every node and element.
        var node6 = (CNodeCoord)mesh.m_listNodeCoord.GetByIndex(5);
        Assert.Equal(2, node6.GetNodeDispList().Count);
        // The list holds two entries yet is read with key 2, so results are keyed by load step
        // number rather than by position.
        Assert.Equal(-0.26, ((CNodeResults)node6.GetNodeDispList()[2]).GetNodeYDisp(), 10);
        var quad = (CElemResults)((CElemConn)mesh.m_listElemConn.GetByIndex(1)).GetElemDispList()[1];
        Assert.Equal(12.1, quad.GetSt1(), 10);
        Assert.Equal(12.6, quad.GetSt6(), 10);

        // Beam results: the steel group holds nodes 1 and 2, each with one result per step.
        Assert.Equal(2, mesh.m_cBeamCtrl.GetNumConstIncr());
        var group = (CBeamGroup)mesh.m_listBeamGroup.GetByIndex(0);
        Assert.Equal(1, group.GetPipeCode());
        Assert.Equal(2, group.GetNodesList().Count);
        // The nodes list is keyed by node number, each value a SortedList of results keyed by
        // step, so [2][2] is node 2 at step 2.
        var res = (CBeamResults)((SortedList)group.GetNodesList()[2])[2];
        Assert.Equal(2, res.GetNodeNumber());
        Assert.Equal(-0.22, res.GetYDisp(), 10);
        Assert.Equal(221.5, res.GetThrustForce(), 10);
        Assert.Equal(233.5, res.GetRes18(), 10);
        Assert.Equal(235.5, res.GetThrustIncr(), 10);
    }

    [Fact]
    public void ReadsTheFilesWhateverTheCultureLayoutAndOutputGroups()
    {
        string g, m, b;
        ReportXml.Dir(1, out g, out m, out b);
        // Beam results with no whitespace between the sections.
        File.WriteAllText(b, Regex.Replace(File.ReadAllText(b), @"(</Control>|</beamData>)\s+", "$1"));
        // An output description with beam lines only.
        File.WriteAllText(m, File.ReadAllText(m).Replace("<MeshResults>\n",
            "<MeshResults>\n  <elemOutputDesc>\n    <st1BEAM>Moment</st1BEAM>\n    <st2BEAM>Thrust</st2BEAM>\n  </elemOutputDesc>\n"));

        var mesh = new CMeshGeom();
        CultureInfo old = Thread.CurrentThread.CurrentCulture;
        // German culture writes 5,25 for 5.25, so the values checked below match only if the reads
        // parse numbers independently of the current culture.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.True(mesh.ReadXMLMeshGeom(g));
            Assert.True(mesh.ReadXMLBeamResults(b));
        }
        finally { Thread.CurrentThread.CurrentCulture = old; }
        Assert.Equal(5.25, ((CNodeCoord)mesh.m_listNodeCoord.GetByIndex(1)).GetXCoord());
        var group = (CBeamGroup)mesh.m_listBeamGroup.GetByIndex(0);
        Assert.Equal(121.5, ((CBeamResults)((SortedList)group.GetNodesList()[2])[1]).GetThrustForce(), 10);

        // Running the read on another task lets a read that never returns fail the test after ten
        // seconds instead of stalling it.
        Assert.True(Task.Run(() => mesh.ReadXMLMeshResults(m)).Wait(10000));
        Assert.Equal(new object[] { "Moment", "Thrust" }, mesh.m_cMResults.m_listBEAMOutDesc.ToArray());
        // With one load step each node holds a single displacement entry.
        Assert.Single(((CNodeCoord)mesh.m_listNodeCoord.GetByIndex(5)).GetNodeDispList());
    }

    [Fact]
    public void ValidateReportsAMalformedFileOnly()
    {
        string g, m, b;
        string sDir = ReportXml.Dir(1, out g, out m, out b);
        // A well-formed file yields an empty message.
        Assert.Equal("", new CValidateXML(g).GetErrorMsg());

        string sBad = Path.Combine(sDir, "bad.xml");
        // Renaming one closing tag leaves its start tag unmatched, so the file is no longer
        // well-formed and the message names the stray tag.
        File.WriteAllText(sBad, File.ReadAllText(g).Replace("</nodeData>", "</nodeDta>"));
        Assert.Contains("nodeDta", new CValidateXML(sBad).GetErrorMsg());
    }
}
