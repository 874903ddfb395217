/*
 * Tests the output report generator two ways. ReportXml writes mesh geometry, mesh results and
 * beam results for a small run into a new temp folder. Generate opens Form_OutputGen on those
 * files, lets a test set its boxes and presses Generate. It then returns the report text and the
 * .ctc contents file. Write drives COutputClassWrite on memory streams with hand-filled tables to
 * check paging and CSV. The form tests end by calling Close in a finally block to undo what they
 * changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using CANDEOutputClass;
using CANDEOutputGenerator;
using Xunit;

/// <summary>
/// Writes the three XML files of a small run into a temp folder: six nodes, a beam (1-2), a quad
/// (3-4-5-6) and an interface element (2-5), one steel beam group over nodes 1 and 2, and as many
/// load steps as asked. Result values encode step, node/element and field, e.g. st3 of element 2
/// in step 1 is 12.30.
/// </summary>
internal static class ReportXml
{
    /// <summary>
    /// Nodes 1 and 2 sit at the top, at y 10.5, and carry the beam. Nodes 3 to 6 are the quad's
    /// corners.
    /// </summary>
    static readonly double[,] Nodes = { { 0.0, 10.5 }, { 5.25, 10.5 }, { 0.0, 0.0 }, { 5.25, 0.0 }, { 5.25, 5.0 }, { 0.0, 5.0 } };
    /// <summary>
    /// Each string holds element number, four nodes, material, increment and type, split on spaces
    /// below. The interface element uses material 2, matching the interfaceData entry.
    /// </summary>
    static readonly string[] Elems = { "1 1 2 2 2 1 1 BEAM", "2 3 4 5 6 1 1 QUAD", "3 2 5 5 5 2 2 INTF" };

    public static string Dir(int iSteps, out string sGeom, out string sMeshRes, out string sBeamRes)
    {
        string sDir = Path.Combine(Path.GetTempPath(), "report_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(sDir);
        sGeom = Path.Combine(sDir, "t_MeshGeom.xml");
        sMeshRes = Path.Combine(sDir, "t_MeshResults.xml");
        sBeamRes = Path.Combine(sDir, "t_BeamResults.xml");

        var g = new StringBuilder("<?xml version=\"1.0\"?>\n<MeshGeom>\n  <Control>\n");
        g.Append("    <numNodes>6</numNodes>\n    <numElements>3</numElements>\n    <numSoilMaterials>1</numSoilMaterials>\n");
        // numConstIncr follows iSteps, as do the step loops that fill both results files.
        g.Append("    <numBoundCond>1</numBoundCond>\n    <numConstIncr>" + iSteps + "</numConstIncr>\n");
        g.Append("    <LevelNum>2</LevelNum>\n    <Heading>Small test pipe</Heading>\n  </Control>\n  <nodeData>\n");
        for (int n = 0; n < 6; n++)
            g.Append("    <nodeCoord><nodeNumber>" + (n + 1) + "</nodeNumber><nodeXCoord>" + Nodes[n, 0] + "</nodeXCoord><nodeYCoord>" + Nodes[n, 1] + "</nodeYCoord></nodeCoord>\n");
        g.Append("  </nodeData>\n  <elementData>\n");
        foreach (string e in Elems)
        {
            string[] f = e.Split(' ');
            g.Append("    <elemConn><elemNumber>" + f[0] + "</elemNumber><elemNode1>" + f[1] + "</elemNode1><elemNode2>" + f[2] + "</elemNode2><elemNode3>" + f[3]
                + "</elemNode3><elemNode4>" + f[4] + "</elemNode4><elemMatNum>" + f[5] + "</elemMatNum><elemConstrIncr>" + f[6] + "</elemConstrIncr><elemType>" + f[7] + "</elemType></elemConn>\n");
        }
        g.Append("  </elementData>\n  <boundaryData>\n    <boundary><boundNumber>1</boundNumber><boundNode>3</boundNode><boundConstrIncr>1</boundConstrIncr>"
            + "<boundXCode>1</boundXCode><boundYCode>1</boundYCode><boundXForce>0.0</boundXForce><boundYForce>-250.0</boundYForce><boundRotAngle>0.0</boundRotAngle></boundary>\n  </boundaryData>\n");
        g.Append("  <soilData>\n    <soil><matID>1</matID><iTYP>1</iTYP><density>120.0</density><matName>Fill</matName></soil>\n  </soilData>\n");
        g.Append("  <interfaceData>\n    <interface><matID>2</matID><matName>Slip</matName><angle>0.0</angle><coeffFriction>0.3</coeffFriction><tensileForce>0.0</tensileForce></interface>\n  </interfaceData>\n</MeshGeom>\n");
        File.WriteAllText(sGeom, g.ToString());

        var r = new StringBuilder("<?xml version=\"1.0\"?>\n<MeshResults>\n  <displacementData>\n");
        // One beam group holds element 1 over nodes 1 and 2, matching the beam in the geometry.
        var b = new StringBuilder("<?xml version=\"1.0\"?>\n<BeamResults>\n  <Control>\n    <numConstIncr>" + iSteps + "</numConstIncr>\n");
        b.Append("    <numPipeElements>1</numPipeElements>\n    <numPipeNodes>2</numPipeNodes>\n    <Level>2</Level>\n    <Heading>Small test pipe</Heading>\n  </Control>\n");
        b.Append("  <beamData>\n    <numBeamGroups>1</numBeamGroups>\n    <beamGroup>\n      <pipeCode>1</pipeCode>\n      <numBeamElem>1</numBeamElem>\n");
        b.Append("      <startBeamElem>1</startBeamElem>\n      <endBeamElem>1</endBeamElem>\n      <startNode>1</startNode>\n      <endNode>2</endNode>\n    </beamGroup>\n  </beamData>\n  <beamResults>\n");
        // There are sixteen result fields per beam node. Field i, counting from 0, gets s*100 +
        // n*10 + i + 0.5, so node 2 in step 2 has bendingMoment 220.5 and thrustForce 221.5.
        string[] sNames = { "bendingMoment", "thrustForce", "shearForce", "normalPressure", "tangPressure", "result10", "result11", "result12",
            "result13", "result14", "result15", "result16", "result17", "result18", "momentIncrement", "thrustIncrement" };
        for (int s = 1; s <= iSteps; s++)
        {
            r.Append("    <dispConstIncr>" + s + "</dispConstIncr>\n    <nodeDispData>\n");
            for (int n = 1; n <= 6; n++)
                r.Append("      <nodeDispNumber>" + n + "</nodeDispNumber>\n      <nodeDisp>\n        <nodeXDisp>" + D(s * 0.01 + n * 0.001)
                    + "</nodeXDisp>\n        <nodeYDisp>" + D(-s * 0.1 - n * 0.01) + "</nodeYDisp>\n      </nodeDisp>\n");
            r.Append("    </nodeDispData>\n    <elemDispData>\n");
            for (int e = 1; e <= 3; e++)
            {
                r.Append("      <elemDispNumber>" + e + "</elemDispNumber>\n      <elemDisp>\n        <elemDispType>" + Elems[e - 1].Split(' ')[7] + "</elemDispType>\n");
                for (int k = 1; k <= 6; k++)
                    r.Append("        <st" + k + ">" + D(s * 10 + e + k / 10.0) + "</st" + k + ">\n");
                r.Append("      </elemDisp>\n");
            }
            r.Append("    </elemDispData>\n");

            b.Append("    <constIncrement>" + s + "</constIncrement>\n");
            for (int n = 1; n <= 2; n++)
            {
                b.Append("    <resultsData>\n      <nodeNumber>" + n + "</nodeNumber>\n      <beamGroupNumber>1</beamGroupNumber>\n      <pipeType>1</pipeType>\n");
                b.Append("      <xCoord>" + Nodes[n - 1, 0] + "</xCoord>\n      <yCoord>" + Nodes[n - 1, 1] + "</yCoord>\n");
                b.Append("      <xDisp>" + D(s * 0.01 + n * 0.001) + "</xDisp>\n      <yDisp>" + D(-s * 0.1 - n * 0.01) + "</yDisp>\n");
                for (int i = 0; i < sNames.Length; i++)
                    b.Append("      <" + sNames[i] + ">" + D(s * 100 + n * 10 + i + 0.5) + "</" + sNames[i] + ">\n");
                b.Append("    </resultsData>\n");
            }
        }
        r.Append("  </displacementData>\n</MeshResults>\n");
        b.Append("  </beamResults>\n</BeamResults>\n");
        File.WriteAllText(sMeshRes, r.ToString());
        File.WriteAllText(sBeamRes, b.ToString());
        return sDir;
    }

    static string D(double d)
    {
        // The invariant culture keeps the decimal point whatever the machine's culture. At least
        // one and at most four decimals are kept: 0.026 stays 0.026 and 250 becomes 250.0.
        return d.ToString("0.0###", System.Globalization.CultureInfo.InvariantCulture);
    }
}

public class ReportTests
{
    // Opens the generator window as the program does, sets the boxes through the given action,
    // presses Generate and returns the report; the .ctc comes back in sToc.
    static string Generate(Action<Form> setUp, out string sToc, out string sOutFile, out Form_OutputGen form, int iSteps = 2)
    {
        string g, m, b;
        string sDir = ReportXml.Dir(iSteps, out g, out m, out b);
        sOutFile = Path.Combine(sDir, "t_Gen.out");
        bool bOpen = false;
        // The constructor reports through bOpen whether it could open the files, and the test
        // stops at once if not.
        form = new Form_OutputGen(g, m, b, sOutFile, ref bOpen);
        Assert.True(bOpen);
        form.Show();
        Application.DoEvents();
        // setUp runs after Show, so box changes go through the shown controls' events.
        setUp(form);
        Ctl<Button>(form, "button_Generate").PerformClick();
        Application.DoEvents();
        // The .ctc is read without a check, so a run that writes no contents file fails here. A
        // missing report gives an empty string instead.
        sToc = File.ReadAllText(sOutFile + ".ctc");
        return File.Exists(sOutFile) ? File.ReadAllText(sOutFile) : "";
    }

    static T Ctl<T>(Form form, string sName) where T : Control
    {
        // Find searches nested controls too. Indexing [0] throws if no control has the name, and
        // the cast throws if the type differs.
        return (T)form.Controls.Find(sName, true)[0];
    }

    // The boxes write the kept settings as they change, so every test puts back what it changed.
    static void Close(Form form, params string[] sChecked)
    {
        // Only the boxes the test unticked are ticked again. The unit choice is always set back to
        // US.
        foreach (string s in sChecked)
            Ctl<CheckBox>(form, s).Checked = true;
        Ctl<RadioButton>(form, "radioButton_USunits").Checked = true;
        form.Close();
        form.Dispose();
    }

    [Fact]
    public void GenerateWritesEveryTableWithTheFileValuesAndOneTocLinePerHeading()
    {
        string sToc, sOut;
        Form_OutputGen form;
        string s = Generate(f => { }, out sToc, out sOut, out form);
        try
        {
            Assert.Contains("TITLE: Small test pipe", s);
            Assert.Contains("   2       5.25      10.50", s);                         // node coordinates
            Assert.Contains("3      2      5      5      5      2       2 INTF", s);    // connectivity
            Assert.Contains("   1    3      1    1    1       0.00    -250.00", s);    // boundary
            Assert.Contains("Mesh Displacements-Load Step 2", s);
            Assert.Contains("6       0.03      -0.26", s);                             // node 6, step 2
            Assert.Contains("1      21.10      21.20      21.30      21.40      21.50      21.60", s); // beam, step 2
            Assert.Contains("2 QUAD   12.1000   12.2000   12.3000     12.40     12.50     12.60", s);
            Assert.Contains("3 INTF     23.10     23.20     23.30     23.40     23.50     23.60", s);
            Assert.Contains("2       5.25      10.50     0.0220    -0.2200     220.50     221.50", s); // beam group, step 2
            // The group's pipe is steel: its steel table is written, no other material's.
            Assert.Contains("Beam Info. (Steel)-Beam Group 1-Load Step 2(1 of 2)", s);
            Assert.Contains("1     215.50     216.50     217.50     218.50    219.500    220.500", s);
            Assert.DoesNotContain("ALUMINUM", s);
            Assert.DoesNotContain("PLASTIC", s);

            // Splitting on both CR and LF with empty entries removed gives one entry per line,
            // whatever the line ending.
            string[] toc = sToc.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("1|TITLE: Small test pipe", toc[0]);
            Assert.Contains("2|GENERAL MESH INFORMATION (INTERFACE ELEMENTS)", toc);
            Assert.Contains("3|Mesh Interface Elements-Load Step 2", toc);
            // The contents file ends with the entry for the contents itself.
            Assert.Equal("1|Table of Contents", toc[toc.Length - 1]);
            // One line per heading: every heading in the report is underlined, and so is the
            // rule under the contents' column titles.
            Assert.Equal(toc.Length - 1 + 1, s.Split('\n').Count(x => x.Trim().Length > 0 && x.Trim().Trim('-').Length == 0));
            // No contents line may repeat.
            Assert.Equal(toc.Length, toc.Distinct().Count());
            // The report is also shown in the form's rich text box.
            Assert.Contains("Node Coordinate Geometry", Ctl<RichTextBox>(form, "richTextBoxEx1").Text);
        }
        finally { Close(form); }
    }

    [Fact]
    public void SIUnitsConvertTheValues()
    {
        string sToc, sOut;
        Form_OutputGen form;
        // SI is chosen through the radio button before Generate, and Close puts US back.
        string s = Generate(f => Ctl<RadioButton>(f, "radioButton_SIUnits").Checked = true, out sToc, out sOut, out form);
        try
        {
            Assert.Contains("   2     133.35     266.70", s);          // 5.25 in, 10.5 in
            Assert.Contains("(mm)", s);
            Assert.Contains("-43.78", s);                              // -250 lb/in in N/mm
            Assert.Contains("(kPa)", s);
            Assert.DoesNotContain("(in)", s);
            Assert.Contains("118.5", s);                               // steel fraction of wall yielded has no unit
        }
        finally { Close(form); }
    }

    [Fact]
    public void UncheckedTablesAreLeftOut()
    {
        string sToc, sOut;
        Form_OutputGen form;
        string s = Generate(f =>
        {
            Ctl<CheckBox>(f, "checkBox_NodeCoord").Checked = false;
            Ctl<CheckBox>(f, "checkBox_MeshPrintBeam").Checked = false;
            Ctl<CheckBox>(f, "checkBox_PrintNodeSteel").Checked = false;
            // Item 0 of the loads list is step 1, so only the step 2 tables remain.
            Ctl<CheckedListBox>(f, "chkListLoads").SetItemChecked(0, false);
        }, out sToc, out sOut, out form);
        try
        {
            Assert.DoesNotContain("Node Coordinate Geometry", s);
            Assert.Contains("Element Node Connectivity", s);
            Assert.DoesNotContain("Mesh Beam Elements", s);
            // Node displacements follow their own box, not the beam box.
            Assert.Contains("Mesh Displacements-Load Step 2", s);
            Assert.DoesNotContain("Load Step 1", s);
            Assert.DoesNotContain("STEEL", s);
            // With the steel box off, the general beam table is still written.
            Assert.Contains("Beam Info. (General)-Beam Group 1-Load Step 2", s);
        }
        finally { Close(form, "checkBox_NodeCoord", "checkBox_MeshPrintBeam", "checkBox_PrintNodeSteel"); }
    }

    [Fact]
    public void CsvReportGoesToOneCsvFileHoweverOftenGenerated()
    {
        string sToc, sOut;
        Form_OutputGen form;
        Generate(f => Ctl<CheckBox>(f, "checkBox_CSV").Checked = true, out sToc, out sOut, out form);
        try
        {
            // A second Generate on the same form must overwrite the .csv file, not write a name
            // with a doubled extension.
            Ctl<Button>(form, "button_Generate").PerformClick();
            string s = File.ReadAllText(sOut + ".csv");
            Assert.False(File.Exists(sOut + ".csv.csv"));
            Assert.Contains("Node ,   X Coord. ,   Y Coord. , ", s);
            Assert.DoesNotContain("COPYRIGHT", s);
        }
        finally { Ctl<CheckBox>(form, "checkBox_CSV").Checked = false; Close(form); }
    }

    static int Count(string s, string sPart)
    {
        // Split gives one more piece than there are non-overlapping matches. For example, "a--b--"
        // split on "--" gives three pieces for two matches.
        return s.Split(new[] { sPart }, StringSplitOptions.None).Length - 1;
    }

    // COutputClassWrite on its own: one table per step for every load step the writer holds.
    static string Write(bool bCSV, int iRows, out string sToc)
    {
        // Both writers go to memory streams and are flushed before their bytes are decoded as
        // UTF-8.
        var msOut = new MemoryStream();
        var msToc = new MemoryStream();
        var swOut = new StreamWriter(msOut);
        var swToc = new StreamWriter(msToc);
        var cOut = new COutputClassWrite(swOut, swToc, new CMeshGeom(), "Writer test", 3, false);
        cOut.SetCSV(bCSV);
        cOut.MGNodeOutTable.AddColumn("Node", "N4", "", 1, 4, COutputColumn.ValueType.Integer);
        // The X column takes the writer's length unit text and factor; the later "(in)" count
        // relies on that unit text.
        cOut.MGNodeOutTable.AddColumn("X Coord.", "##0.00", cOut.sUnitsLenIn, cOut.dConvLenIn, 10, COutputColumn.ValueType.Double);
        for (int i = 1; i <= iRows; i++)
        {
            // Row i holds node i and x = 1.5 * i, so row 46 prints 69.00 and row 100 prints
            // 150.00.
            cOut.MGNodeOutTable.AddValue(0, i);
            cOut.MGNodeOutTable.AddValue(1, i * 1.5);
        }
        // The element and boundary tables are switched off, so only the node table and the
        // headings appear.
        cOut.MGElemOutTable.bPrintOutput = false;
        cOut.MGBoundaryOutTable.bPrintOutput = false;
        if (bCSV)
        {
            // For CSV, each of 40 steps gets a node-displacement table and a beam table. That
            // makes 80 headings, more than sixty.
            for (int j = 0; j < 40; j++)
            {
                foreach (COutputTable t in new[] { cOut.ELEMNodeDispInfOutTable[j], cOut.ELEMBeamInfOutTable[j] })
                {
                    t.bPrintOutput = true;
                    t.AddColumn("Node Number", "N6", "", 1, 6, COutputColumn.ValueType.Integer);
                    t.AddValue(0, j);
                }
            }
        }
        cOut.WriteAll();
        swOut.Flush();
        swToc.Flush();
        sToc = Encoding.UTF8.GetString(msToc.ToArray());
        return Encoding.UTF8.GetString(msOut.ToArray());
    }

    [Fact]
    public void WriteAllPagesALongTableAndListsItsHeadings()
    {
        string sToc;
        string s = Write(false, 100, out sToc);
        Assert.Contains("       TITLE: Writer test", s);
        Assert.Contains("   100     150.00 ", s);
        // 100 rows do not fit one page of 60 lines: rows 1-46 stand on page 2, 47-96 on page 3
        // and the rest on page 4, each part under a continued title and the column heading again.
        Assert.Equal(2, Count(s, "Node Coordinate Geometry (cont.)"));
        // "(in)" appears once per column heading: on the first page and on the two continuations.
        Assert.Equal(3, Count(s, "(in)"));
        int iCont = s.IndexOf("(cont.)");
        Assert.True(s.IndexOf("  46      69.00") < iCont && iCont < s.IndexOf("  47      70.50"));
        Assert.True(s.IndexOf("Page    4") < s.IndexOf(" 100     150.00"));
        Assert.Equal("1|TITLE: Writer test\n2|MESH INFORMATION\n3|Node Coordinate Geometry\n1|Table of Contents\n", sToc.Replace("\r", ""));
        // Contents lines pad the heading with dots and end with its page number. The node table
        // starts on page 2 and the contents on page 5, with pad widths 68 and 72 for the two
        // heading levels.
        Assert.Contains("Node Coordinate Geometry".PadRight(68, '.') + "2", s);
        Assert.Contains("Table of Contents".PadRight(72, '.') + "5", s);
        Assert.DoesNotContain("Element Node Connectivity", s);
    }

    [Fact]
    public void CsvWritesMoreThanSixtyHeadingsWithoutPageBreaks()
    {
        string sToc;
        string s = Write(true, 3, out sToc);
        Assert.Contains("Mesh Displacements-Load Step 40", s);
        Assert.Contains("Mesh Beam Elements-Load Step 40", s);
        // The CSV output has no continued titles and no page footers, though its headings exceed a
        // page's count.
        Assert.DoesNotContain("(cont.)", s);
        Assert.DoesNotContain("Page    ", s);
    }
}
