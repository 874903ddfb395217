/*
 * Tests build .cid text line by line with small fixed-width helpers and write it to one temp file.
 * They load it through CA1MasterControl with the definition file from the test folder, check the
 * loaded objects and mostly save again to prove the text comes back character for character.
 * Level1, Level2Pipe and Level3 supply the surrounding lines so a test writes only the B, D or E
 * lines it is about. Join stitches the pieces and drops the null entries used for optional lines.
 * Reported loads under a timer that closes modal boxes, so error paths run without a user.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using Xunit;

// Input files (.cid) read and written by CANDE_InputData_ClassLibrary through the shipped CANDEInputDefinition.xml, the way
// the main program's Form1 / Form_Input use CA1MasterControl.
public class InputDataTests : IDisposable
{
    /// <summary>
    /// Read from the folder the tests run from, so the definition file must be copied there with
    /// the build.
    /// </summary>
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    /// <summary>
    /// Fresh per test instance; every Write in a test overwrites the same t.cid in it.
    /// </summary>
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "cid" + Guid.NewGuid().ToString("N"));

    public InputDataTests() { Directory.CreateDirectory(m_sDir); }
    public void Dispose() { Directory.Delete(m_sDir, true); }

    // One card as the writer makes it: line code right-aligned in 25 columns, "!!", the fields.
    static string L(string code, string body) { return code.PadLeft(25) + "!!" + body; }
    static string S(string v, int w) { return v.PadRight(w); }
    static string I(int? v, int w = 5) { return (v == null ? "" : v.ToString()).PadLeft(w); }
    static string D(double? v, int w = 10) { return (v == null ? "" : v.ToString()).PadLeft(w); }
    /// <summary>
    /// The master control line is XMODE in 10 columns; then level, LRFD flag and pipe group count
    /// in 5 each; then a 60-column heading; then 30 in 5 columns and three zeros in 10 each.
    /// </summary>
    static string A1(string xmode, int level, int lrfd, int npgrps, string hed)
    {
        return L("A-1.Master Control", S(xmode, 10) + I(level) + I(lrfd) + I(npgrps) + S(hed, 60) + I(30) + I(0, 10) + I(0, 10) + I(0, 10));
    }

    string Write(params string[] lines)
    {
        string sFile = Path.Combine(m_sDir, "t.cid");
        // The trailing newline matches how the writer ends its text, which AssertSavesSame
        // compares as a whole.
        File.WriteAllText(sFile, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        return sFile;
    }

    static CA1MasterControl Load(string sFile)
    {
        // This file path is also where SaveInputData later writes.
        CA1MasterControl m = new CA1MasterControl(sFile, Def);
        Assert.True(m.LoadInputData());
        return m;
    }

    static void AssertSavesSame(CA1MasterControl m, string sFile)
    {
        // The text is read before the save because the save overwrites the same file.
        string sText = File.ReadAllText(sFile);
        Assert.True(m.SaveInputData());
        Assert.Equal(sText, File.ReadAllText(sFile));
    }

    /// <summary>
    /// The heading holds a "!" yet comes back whole. Pipe definitions are keyed by their B number.
    /// The solution list keeps C-1 at key 1 and, at key 2, a list of C-2 steps keyed by step. Step
    /// 2's blank second field reads as dUndefined.
    /// </summary>
    [Fact]
    public void Level1SteelFileLoadsAndSavesBackTheSame()
    {
        string sFile = Write(
            A1("ANALYS", 1, 0, 1, "Level 1 steel pipe! 60 in"),
            L("A-2.Pipe Type", S("STEEL", 10)),
            L("B-1.Steel", D(29000000) + D(0.3) + D(33000) + D(33000) + D(0) + D(29000000) + I(0) + I(0) + I(1)),
            L("B-2.Steel.Analysis", D(0.0796) + D(0.0085) + D(0.0174)),
            L("C-1.L1.Pipe-Soil", D(60) + D(120) + I(2) + I(0)),
            L("C-2.L1.Load Step", D(10) + D(1000) + D(0.3)),
            L("C-2.L1.Load Step", D(20) + D(null) + D(0.3)),
            "STOP");
        CA1MasterControl m = Load(sFile);

        Assert.Equal(1, m.GetLevel());
        Assert.Equal("Level 1 steel pipe! 60 in", m.GetOutputHeading().Trim());
        Assert.Equal("STEEL", m.m_cLevel_1_2.GetPipeType().Trim());
        CPTypeDef_SteelB1 b1 = (CPTypeDef_SteelB1)m.m_cLevel_1_2.GetPipeDef()[1];
        Assert.Equal(29000000, b1.GetPE());
        Assert.Equal(1, b1.GetIBUCK());
        Assert.Equal(0.0085, ((CPTypeDef_SteelB2_A)m.m_cLevel_1_2.GetPipeDef()[2]).GetPI());
        SortedList sol = m.m_cLevel_1_2.GetSolutionStatements();
        Assert.Equal(2, ((CSolutionLevel1_C1)sol[1]).GetNINC());
        CSolutionLevel1_C2 step2 = (CSolutionLevel1_C2)((SortedList)sol[2])[2];
        Assert.Equal(20, step2.GetHT());
        Assert.Equal(CA1MasterControl.Undefined.dUndefined, step2.GetSEH());
        AssertSavesSame(m, sFile);

        // a value too long for its field keeps its exponent
        ((CPTypeDef_SteelB2_A)m.m_cLevel_1_2.GetPipeDef()[2]).SetPI(1.23456789012345E-05);
        Assert.True(m.SaveInputData());
        Assert.Equal(1.2346E-05, ((CPTypeDef_SteelB2_A)Load(sFile).m_cLevel_1_2.GetPipeDef()[2]).GetPI());
    }

    // A level 2 aluminum pipe in the canned pipe mesh, up to its C-4 line.
    static string[] Level2Pipe(int lrfd)
    {
        // With lrfd 0 the B-3 entry is null and Join leaves it out; the C-4 line has five blank
        // columns between its first integer and the three blank doubles.
        return new string[] {
            A1("ANALYS", 2, lrfd, 1, "Level 2 aluminum pipe"),
            L("A-2.Pipe Type", S("ALUMINUM", 10) + I(1)),
            L("B-1.Alum", D(10000000) + D(0.33) + D(24000) + D(24000) + D(0) + D(0) + I(1) + I(2)),
            L("B-2.Alum.Analysis", D(0.06) + D(0.0035) + D(0.01)),
            lrfd == 1 ? L("B-3.Alum.LRFD", D(1) + D(1) + D(0.67) + D(0.85) + D(5)) : null,
            L("C-1.L2.Pipe Mesh", S("HOMO", 4) + S("Pipe mesh", 60) + S("", 4) + S("", 4)),
            L("C-2.L2.Pipe Mesh", D(60) + D(120) + D(10) + D(120)),
            L("C-3.L2.Pipe Mesh", I(2) + I(3) + I(1) + I(0)),
            L("C-4.L2.Pipe Mesh", I(0) + "     " + D(null) + D(null) + D(null)) };
    }

    /// <summary>
    /// Flattens the parts in order and skips nulls, so optional lines can be written inline as
    /// conditional nulls.
    /// </summary>
    static string[] Join(params string[][] parts)
    {
        ArrayList list = new ArrayList();
        foreach (string[] part in parts)
            foreach (string s in part)
                if (s != null) list.Add(s);
        return (string[])list.ToArray(typeof(string));
    }

    /// <summary>
    /// The A-2 line's 1 selects canned mesh 1. Soil data for each material sits in a list at key 2
    /// of m_listSoilModelProp_L2_3. The two E-1 lines are kept at keys 1 and 2, the second with
    /// 1.95.
    /// </summary>
    [Fact]
    public void Level2PipeMeshWithLrfdFactorsLoadsAndSavesBackTheSame()
    {
        string sFile = Write(Join(Level2Pipe(1), new string[] {
            L("D-1.Soil Material", S("L", 1) + I(1) + I(1) + D(120) + S("", 20) + I(null)),
            L("D-2.Isotropic", D(3000) + D(0.3)),
            L("E-1.LRFD Load Factor", I(1) + I(1) + D(1.3) + S("Factor for load step #1", 60)),
            L("E-1.LRFD Load Factor", I(2) + I(2) + D(1.95) + S("Factor for load step #2", 60)),
            "STOP" }));
        CA1MasterControl m = Load(sFile);

        Assert.Equal(1, m.m_cLevel_1_2.GetCannedMesh());
        Assert.Equal(0.67, ((CPTypeDef_AlumB3_AD_LRFD)m.m_cLevel_1_2.GetPipeDef()[3]).GetPHI3());
        SortedList sol = m.m_cLevel_1_2.GetSolutionStatements();
        Assert.Equal("HOMO", ((CSolutionLevel2_PipeC1)sol[1]).GetWORD());
        Assert.Equal(120, ((CSolutionLevel2_PipeC2)sol[2]).GetRDIA());
        Assert.Equal(2, ((CSolutionLevel2_PipeC3)sol[3]).GetNINC());
        SortedList d = (SortedList)m.m_listSoilModelProp_L2_3[2];
        Assert.Equal(3000, ((CSoilModel_IsoD2)d[1]).GetE());
        Assert.Equal(2, m.m_listLoadFactors_L2_3.Count);
        Assert.Equal(1.95, ((CLRFDLoadFactors_E1)m.m_listLoadFactors_L2_3[2]).GetFACTOR());
        AssertSavesSame(m, sFile);
    }

    /// <summary>
    /// The D-1 type field picks what follows: 1 isotropic, 2 orthotropic, 3 Duncan, 4 overburden
    /// layers closed by an END line, 5 Hardin, 6 interface. A USER Duncan reads D-2 to D-4 into a
    /// nested list, while a named one reads only D-2. A USER Hardin is read in the triaxial form.
    /// The last D-1 field gives the overburden layer count.
    /// </summary>
    [Fact]
    public void SoilGroupReadsEachModelTypeUpToTheLMarker()
    {
        string sFile = Write(Join(Level2Pipe(0), new string[] {
            L("D-1.Soil Material", S("", 1) + I(1) + I(1) + D(120) + S("", 20) + I(null)),
            L("D-2.Isotropic", D(3000) + D(0.3)),
            L("D-1.Soil Material", S("", 1) + I(2) + I(2) + D(0) + S("", 20) + I(null)),
            L("D-2.Orthotropic", D(1000) + D(300) + D(1000) + D(350) + D(45)),
            L("D-1.Soil Material", S("", 1) + I(3) + I(3) + D(140) + S("SW95", 20) + I(null)),
            L("D-2.Duncan", I(1) + D(0.5) + I(1)),
            L("D-1.Soil Material", S("", 1) + I(4) + I(3) + D(130) + S("USER", 20) + I(null)),
            L("D-2.Duncan", I(1) + D(0.5) + I(1)),
            L("D-3.Duncan", D(0) + D(42) + D(9) + D(640) + D(0.43) + D(0.75)),
            L("D-4.Duncan", D(75) + D(0.19) + D(null)),
            L("D-1.Soil Material", S("", 1) + I(5) + I(4) + D(0) + S("USER", 20) + I(2)),
            L("D-2.Overburden", D(24) + D(500) + D(0.3)),
            L("D-2.Overburden", D(48) + D(900) + D(0.35)),
            L("D-2.Overburden", new string(' ', 30) + "END"),
            L("D-1.Soil Material", S("", 1) + I(6) + I(5) + D(110) + S("USER", 20) + I(null)),
            L("D-2.Hardin.Triaxial", D(0.3) + D(0.49) + D(0.26) + D(2.5) + D(1.1) + D(0.1) + I(1)),
            L("D-1.Soil Material", S("", 1) + I(7) + I(5) + D(115) + S("SILT", 20) + I(null)),
            L("D-2.Hardin", D(0.3) + D(0.49) + D(0.26) + D(0.6) + D(0.9) + D(12) + I(1)),
            L("D-1.Soil Material", S("", 1) + I(8) + I(4) + D(0) + S("USER", 20) + I(11)) },
            Array.ConvertAll(new string[11], x => L("D-2.Overburden", D(24) + D(500) + D(0.3))), new string[] {
            L("D-2.Overburden", new string(' ', 30) + "END"),
            L("D-1.Soil Material", S("L", 1) + I(9) + I(6) + D(0) + S("", 20) + I(null)),
            L("D-2.Interface", D(90) + D(0.3) + D(0) + D(0.5)),
            "STOP" }));
        CA1MasterControl m = Load(sFile);

        SortedList d1 = (SortedList)m.m_listSoilModelProp_L2_3[1];
        SortedList d2 = (SortedList)m.m_listSoilModelProp_L2_3[2];
        // Key 1 holds the D-1 lines and key 2 the data lines, each keyed by material number; all
        // nine materials up to the one marked "L" are read.
        Assert.Equal(9, d1.Count);
        Assert.Equal("L", ((CSoilModel_D1)d1[9]).GetLIMIT());
        Assert.IsType<CSoilModel_OrthoD2>(d2[2]);
        Assert.Equal(0.5, ((CSoilModel_DuncanD2)d2[3]).GetRATIO());
        SortedList user = (SortedList)d2[4];
        Assert.Equal(640, ((CSoilModel_DuncanD3)user[2]).GetZK());
        Assert.Equal(0.19, ((CSoilModel_DuncanD4)user[3]).GetBM());
        SortedList layers = (SortedList)d2[5];
        // The END line is not kept, only the two data layers.
        Assert.Equal(2, layers.Count);
        Assert.Equal(900, ((CSoilModel_OverD2)layers[2]).GetE());
        Assert.Equal(2.5, ((CSoilModel_HardinD2_TRIA)d2[6]).GetS1());
        Assert.Equal(12, ((CSoilModel_HardinD2)d2[7]).GetPI());
        // Material 8 announces 11 layers and gets eleven identical lines built with
        // Array.ConvertAll.
        Assert.Equal(11, ((SortedList)d2[8]).Count);
        Assert.Equal(0.5, ((CSoilModel_InterfaceD2)d2[9]).GetXNGAP());
        AssertSavesSame(m, sFile);
    }

    /// <summary>
    /// Material 2 is overburden-type with no D-2 line and is marked last. Adding material 3, saving
    /// and reloading gives material 3 isotropic data with E 0 and no data entry for material 2.
    /// Changing material 2's type to 1 makes the save write isotropic data for it.
    /// </summary>
    [Fact]
    public void MaterialWithoutDataCardsCanBeFollowedByANewOneOrChangeType()
    {
        // an overlay material by name: no D-2 lines
        string sFile = Write(Join(Level2Pipe(0), new string[] {
            L("D-1.Soil Material", S("", 1) + I(1) + I(1) + D(120) + S("", 20) + I(null)),
            L("D-2.Isotropic", D(3000) + D(0.3)),
            L("D-1.Soil Material", S("L", 1) + I(2) + I(4) + D(0) + S("OVER", 20) + I(null)),
            "STOP" }));
        CA1MasterControl m = Load(sFile);
        m.AddSoilProp(3);
        Assert.True(m.SaveInputData());
        m = Load(sFile);
        SortedList d2 = (SortedList)m.m_listSoilModelProp_L2_3[2];
        Assert.Equal(0, ((CSoilModel_IsoD2)d2[3]).GetE());
        Assert.False(d2.ContainsKey(2));

        ((CSoilModel_D1)((SortedList)m.m_listSoilModelProp_L2_3[1])[2]).SetITYP(1);
        Assert.True(m.SaveInputData());
        Assert.IsType<CSoilModel_IsoD2>(((SortedList)Load(sFile).m_listSoilModelProp_L2_3[2])[2]);
    }

    /// <summary>
    /// The file is loaded without LRFD; then SetAnalysisMethod(1) and ResetNINCValues make one E-1
    /// factor per load step of the level 3 C-2 line. The save writes them, so a reload counts the
    /// same.
    /// </summary>
    [Fact]
    public void LrfdFactorsWithoutE1CardsAreMadeAndSaved()
    {
        string[] lines = Level3(1, L("A-2.L3.Pipe Group", S("BASIC", 10) + I(1)),
            L("B-1.Basic", I(1) + I(1) + D(29000000) + D(0.3) + D(0.1) + D(0.001) + D(0)), L("B-2.Basic", I(0)));
        // LRFD turned on after a load: one factor a load step
        string sFile = Write(lines);
        CA1MasterControl m = Load(sFile);
        m.SetAnalysisMethod(1);
        m.ResetNINCValues();
        int iNINC = ((CSolutionLevel3_C2)m.m_listMeshData_L3[2]).GetNINC();
        Assert.Equal(iNINC, m.m_listLoadFactors_L2_3.Count);
        Assert.True(m.SaveInputData());
        Assert.Equal(iNINC, Load(sFile).m_listLoadFactors_L2_3.Count);

        // a level 3 LRFD file that ends after its mesh
        lines[0] = A1("ANALYS", 3, 1, 1, "Level 3");
        // Dropping every line containing "D-" removes the soil material, so the file goes from the
        // C-5 boundary line straight to STOP. With LRFD on and no E-1 lines it still saves back
        // unchanged.
        sFile = Write(Array.FindAll(lines, x => !x.Contains("D-")));
        AssertSavesSame(Load(sFile), sFile);
    }

    [Fact]
    public void ConstructorsTakeEachDefaultUnderItsFieldsOwnKey()
    {
        // The shipped file with every default set to 7, as the new-input wizard's objects get it.
        string sDef = Path.Combine(m_sDir, "def.xml");
        // Every defaultUS value in a copy of the definition becomes 7, so any getter below that
        // reads its default under another field's key returns something else.
        File.WriteAllText(sDef, Regex.Replace(File.ReadAllText(Def), "<defaultUS>[^<]*</defaultUS>", "<defaultUS>7</defaultUS>"));
        CA1MasterControl m = new CA1MasterControl(Path.Combine(m_sDir, "new.cid"), sDef);
        // Only the definition is read; the .cid path is never loaded, so it need not exist.
        Assert.True(m.LoadInputDefiniton());

        CSoilModel_HardinD2 h = new CSoilModel_HardinD2(m);
        CSoilModel_HardinD2_TRIA t = new CSoilModel_HardinD2_TRIA(m);
        CSolutionLevel1_C2 c2 = new CSolutionLevel1_C2(m);
        CSolutionLevel3_C4 c4 = new CSolutionLevel3_C4(m, true);
        CSolutionLevel3_C5 c5 = new CSolutionLevel3_C5(m, true);
        double[] values = {
            new CPTypeDef_ConcreteB4_Case4(m).GetSRATIO(), new CPTypeDef_ConcreteB4_Case5(m).GetPT(),
            new CPTypeDef_SteelB2bcd_Joint(m).GetJSLTLR(), new CSoilModel_DuncanD3(m).GetDPHI(),
            h.GetXNUMAX(), h.GetXNUMIN(), t.GetXNUMAX(), t.GetXNUMIN(),
            new CSolutionLevel1_C1(m).GetSDEN(), c2.GetHT(), c2.GetSEH(), c2.GetSVH(),
            new CSolutionLevel2_BoxC2(m).GetTRWID(),
            c4.GetIX1(), c4.GetIX2(), c4.GetIX3(), c4.GetIX4(), c4.GetIX5(), c4.GetIX6(), c4.GetIX7(),
            c5.GetBIVD1(), c5.GetBIVD2(), c5.GetIIFLG1(), c5.GetIIFLG2() };
        // Each value maps to "7" or "-", so a failure shows which position in the array got a
        // wrong default, e.g. "77-7..." for the third.
        Assert.Equal(new string('7', values.Length), string.Concat(Array.ConvertAll(values, v => v == 7 ? "7" : "-")));
    }

    // Level 1 around the given A-2 pipe type and B lines: one load step, no LRFD factors.
    static string[] Level1(string xmode, int lrfd, string ptype, params string[] b)
    {
        // The C-1 line's third field sets NINC to 1, matching the single C-2 step; a C-3 factor
        // line appears only when lrfd is 1.
        return Join(new string[] { A1(xmode, 1, lrfd, 1, "Level 1"), L("A-2.Pipe Type", S(ptype, 10)) }, b, new string[] {
            L("C-1.L1.Pipe-Soil", D(60) + D(120) + I(1) + I(0)),
            L("C-2.L1.Load Step", D(10) + D(1000) + D(0.3)),
            lrfd == 1 ? L("C-3.L1.Load Factor", I(1) + I(1) + D(1.5) + S("", 60)) : null, "STOP" });
    }

    // Level 3 around the given A-2 groups: a three-node mesh, one soil material.
    static string[] Level3(int npgrps, params string[] groups)
    {
        // Nodes 1 and 3 are given, with "L" marking node 3 at x 24. One element and one boundary
        // line follow, each marked last, then material 1 isotropic.
        return Join(new string[] { A1("ANALYS", 3, 0, npgrps, "Level 3") }, groups, new string[] {
            L("C-1.L3.Prep", S("PREP", 4) + " " + S("Level 3 mesh", 60)),
            L("C-2.L3.Control", I(1) + I(0) + I(1) + I(3) + I(0) + I(3) + I(2) + I(0) + I(1) + I(0) + I(0)),
            L("C-3.L3.Node", S("", 1) + I(1) + I(0) + I(0) + I(0) + D(0) + D(0) + I(0) + D(null) + D(null)),
            L("C-3.L3.Node", S("L", 1) + I(3) + I(0) + I(0) + I(1) + D(24) + D(0) + I(1) + D(null) + D(null)),
            L("C-4.L3.Element", S("L", 1) + I(1) + I(1) + I(2) + I(3) + I(3) + I(1) + I(0) + I(0) + I(null) + I(null) + I(null)),
            L("C-5.L3.Boundary", S("L", 1) + I(1) + I(1) + D(0) + I(1) + D(0) + D(null) + I(1) + I(null) + I(null) + D(null) + D(null)),
            L("D-1.Soil Material", S("L", 1) + I(1) + I(1) + D(120) + S("", 20) + I(null)),
            L("D-2.Isotropic", D(3000) + D(0.3)), "STOP" });
    }

    [Fact]
    public void Level3BasicAndProfileGroupsLoadAndSaveBackTheSame()
    {
        string sFile = Write(Level3(2,
            L("A-2.L3.Pipe Group", S("BASIC", 10) + I(2)),
            L("B-1.Basic", I(1) + I(1) + D(29000000) + D(0.3) + D(0.1) + D(0.001) + D(0)),
            L("B-1.Basic", I(2) + I(2) + D(30000000) + D(0.3) + D(0.2) + D(0.002) + D(0)),
            L("B-2.Basic", I(0)),
            L("A-2.L3.Pipe Group", S("PLASTIC", 10) + I(2)),
            L("B-1.Plastic", S("PROFILE", 10) + S("HDPE", 10) + I(1) + I(0)),
            L("B-2.Plastic", D(110000) + D(3000) + D(22000) + D(900) + D(0.4) + D(0)),
            L("B-3.Plastic.Profile", D(2.5) + D(1.2) + D(60) + D(0.15) + D(4) + I(2) + I(1)),
            L("B-3b.Plastic.Profile", I(1) + D(1.1) + D(0.2) + D(4)),
            L("B-3b.Plastic.Profile", I(2) + D(0.9) + D(0.18) + D(0.43))));
        CA1MasterControl m = Load(sFile);

        // Groups are keyed 1 and 2 in file order. Mesh data sits at keys 1 to 4 by C line, with
        // C-3 nodes and C-4 elements in nested lists keyed by line order, so node 3 is at key 2.
        Assert.Equal(2, m.m_listPipeType_L3.Count);
        // Basic: B1 lines repeat until one ends at ISEQ2 = NPMATX.
        SortedList basic = ((CA2Ctrl_Level_3)m.m_listPipeType_L3[1]).GetPipeDef();
        SortedList b1 = (SortedList)basic[1];
        Assert.Equal(2, b1.Count);
        Assert.Equal(30000000, ((CPTypeDef_BasicB1)b1[2]).GetPE());
        Assert.IsType<CPTypeDef_BasicB2>(basic[2]);
        // Profile wall: NHEL B3b lines are kept inside the B3 object.
        CPTypeDef_PlasticB3_A_Profile b3 = (CPTypeDef_PlasticB3_A_Profile)((CA2Ctrl_Level_3)m.m_listPipeType_L3[2]).GetPipeDef()[3];
        Assert.Equal(2, b3.m_listHorizElem.Count);
        Assert.Equal(0.43, ((CPTypeDef_PlasticB3b_A_Profile)b3.m_listHorizElem[2]).GetEDGEK());
        Assert.Equal("PREP", ((CSolutionLevel3_C1)m.m_listMeshData_L3[1]).GetWORD());
        Assert.Equal(24, ((CSolutionLevel3_C3)((SortedList)m.m_listMeshData_L3[3])[2]).GetXCOORD());
        Assert.Equal(3, ((CSolutionLevel3_C4)((SortedList)m.m_listMeshData_L3[4])[1]).GetIX4());
        AssertSavesSame(m, sFile);
    }

    [Fact]
    public void ConcreteB4LinesFollowTheReinforcementShape()
    {
        string b1 = L("B-1.Concrete", D(4000) + D(3600000) + D(0.17) + D(1) + I(1));
        string b2 = L("B-2.Concrete", D(0.0001) + D(0.0005) + D(0.002) + D(150) + D(0.01) + I(1));
        // STAND at level 1 with LRFD: one B4 line, then B5.
        string sFile = Write(Level1("ANALYS", 1, "CONCRETE", b1, b2,
            L("B-3.Concrete", S("STAND", 5) + "     " + D(60000) + D(29000000) + D(0.3) + D(1) + D(1) + I(1) + I(1) + I(1) + I(0)),
            L("B-4.Concrete.Analysis", D(6) + D(0.1) + D(0.1) + D(1.25) + D(1.25)),
            L("B-5.Concrete.LRFD", D(0.95) + D(0.75) + D(0.9) + D(0.9) + D(0.01))));
        CA1MasterControl m = Load(sFile);
        // Keys follow the B number, so B-4 is at 4 and B-5 at 5.
        Assert.Equal(6, ((CPTypeDef_ConcreteB4_Case1_2)m.m_cLevel_1_2.GetPipeDef()[4]).GetPT());
        Assert.Equal(0.01, ((CPTypeDef_ConcreteB5)m.m_cLevel_1_2.GetPipeDef()[5]).GetACW());
        AssertSavesSame(m, sFile);

        // ARBIT at level 3: NPMATX + 1 B4 lines.
        sFile = Write(Level3(1, L("A-2.L3.Pipe Group", S("CONCRETE", 10) + I(2)), b1, b2,
            L("B-3.Concrete", S("ARBIT", 5) + "     " + D(60000) + D(29000000) + D(0.3) + D(1) + D(1) + I(1) + I(1) + I(1) + I(0)),
            L("B-4.Concrete.Analysis", D(6) + D(0.1) + D(0.1) + D(1.25) + D(1.25)),
            L("B-4.Concrete.Analysis", D(7) + D(0.1) + D(0.1) + D(1.25) + D(1.25)),
            L("B-4.Concrete.Analysis", D(8) + D(0.1) + D(0.1) + D(1.25) + D(1.25))));
        m = Load(sFile);
        SortedList b4 = (SortedList)((CA2Ctrl_Level_3)m.m_listPipeType_L3[1]).GetPipeDef()[4];
        // NPMATX is 2 on the A-2 line, so three B-4 lines are read, keyed 1 to 3, the last with PT
        // 8.
        Assert.Equal(3, b4.Count);
        Assert.Equal(8, ((CPTypeDef_ConcreteB4_Case1_2)b4[3]).GetPT());
        AssertSavesSame(m, sFile);

        // BOXES in the level 2 box mesh: B4 and B4b on one object.
        sFile = Write(A1("ANALYS", 2, 0, 1, "Level 2 box"), L("A-2.Pipe Type", S("CONCRETE", 10) + I(2)), b1, b2,
            L("B-3.Concrete", S("BOXES", 5) + "     " + D(60000) + D(29000000) + D(0.3) + D(1) + D(1) + I(1) + I(1) + I(1) + I(0)),
            L("B-4.Concrete.Box", D(8) + D(8) + D(8) + D(8) + D(8) + D(8)),
            L("B-4b.Concrete.Box", D(0.02) + D(0.03) + D(0.04) + D(0.05) + D(0.5) + D(2)),
            L("C-1.L2.Box Mesh", S("EMBA", 4) + S("Box mesh", 60) + S("", 4)),
            L("C-2.L2.Box Mesh", I(3) + I(1) + I(0) + I(2) + D(60) + D(48) + D(5) + D(120) + D(null) + D(6)),
            L("D-1.Soil Material", S("L", 1) + I(1) + I(1) + D(120) + S("", 20) + I(null)),
            L("D-2.Isotropic", D(3000) + D(0.3)), "STOP");
        m = Load(sFile);
        CPTypeDef_ConcreteB4_Case3 box = (CPTypeDef_ConcreteB4_Case3)m.m_cLevel_1_2.GetPipeDef()[4];
        // AS3 is the B-4b line's third value and TC its last.
        Assert.Equal(0.04, box.GetAS3());
        Assert.Equal(2, box.GetTC());
        AssertSavesSame(m, sFile);
    }

    [Fact]
    public void SteelJointLinesB2cAndB2dOnlyAboveLevel1()
    {
        string b1 = L("B-1.Steel", D(29000000) + D(0.3) + D(33000) + D(33000) + D(0) + D(0) + I(1) + I(0) + I(1));
        string b2 = L("B-2.Steel.Analysis", D(0.0796) + D(0.0085) + D(0.0174));
        string b2b = L("B-2b.Steel.Joint", D(4000) + D(30000) + D(0.01) + D(0.5) + D(0.3) + D(1) + I(2) + I(1));
        string sFile = Write(Level1("ANALYS", 0, "STEEL", b1, b2, b2b));
        CA1MasterControl m = Load(sFile);
        // At level 1 only the B-2b line is read, so the joint location array stays null.
        Assert.Null(((CPTypeDef_SteelB2bcd_Joint)m.m_cLevel_1_2.GetPipeDef()[3]).GetJointLocations());
        AssertSavesSame(m, sFile);

        sFile = Write(Level3(1, L("A-2.L3.Pipe Group", S("STEEL", 10) + I(2)), b1, b2, b2b,
            L("B-2c.Steel.Joint", I(3) + I(9)),
            L("B-2d.Steel.Joint", D(1.5, 8) + D(0.75, 8))));
        m = Load(sFile);
        CPTypeDef_SteelB2bcd_Joint j = (CPTypeDef_SteelB2bcd_Joint)((CA2Ctrl_Level_3)m.m_listPipeType_L3[1]).GetPipeDef()[3];
        // Index 2 holds the second value on each line: 9 from B-2c and 0.75 from B-2d.
        Assert.Equal(9, j.GetJointLocations()[2]);
        Assert.Equal(0.75, j.GetSlotLengths()[2]);
        AssertSavesSame(m, sFile);

        // short B2c and B2d lines: the missing fields are blank
        sFile = Write(Level3(1, L("A-2.L3.Pipe Group", S("STEEL", 10) + I(2)), b1, b2, b2b,
            L("B-2c.Steel.Joint", I(3)), L("B-2d.Steel.Joint", D(1.5, 8))));
        j = (CPTypeDef_SteelB2bcd_Joint)((CA2Ctrl_Level_3)Load(sFile).m_listPipeType_L3[1]).GetPipeDef()[3];
        // Fields absent from a short line read as the Undefined markers, not zero.
        Assert.Equal(CA1MasterControl.Undefined.iUndefined, j.GetJointLocations()[2]);
        Assert.Equal(CA1MasterControl.Undefined.dUndefined, j.GetSlotLengths()[2]);
    }

    /// <summary>
    /// A level 1 plastic pipe with the given wall type on B-1 and a fixed B-2, then the caller's
    /// B-3 or B-4 lines.
    /// </summary>
    static string[] Plastic(string xmode, int lrfd, string wtype, params string[] b3)
    {
        return Level1(xmode, lrfd, "PLASTIC", Join(new string[] {
            L("B-1.Plastic", S(wtype, 10) + S("HDPE", 10) + I(1) + I(0)),
            L("B-2.Plastic", D(110000) + D(3000) + D(22000) + D(900) + D(0.4) + D(0)) }, b3));
    }

    [Fact]
    public void PlasticLinesSurviveASave()
    {
        // DESIGN with a profile wall and LRFD: B1, B2, then only the B4 line.
        string sFile = Write(Plastic("DESIGN", 1, "PROFILE", L("B-4.Plastic.LRFD", D(1) + D(1) + D(1) + D(5) + D(0.05))));
        CA1MasterControl m = Load(sFile);
        Assert.Equal(5, ((CPTypeDef_PlasticB4)m.m_cLevel_1_2.GetPipeDef()[4]).GetADISP());
        AssertSavesSame(m, sFile);

        // A profile wall changed to SMOOTH in the editor is saved with a smooth B3 line.
        sFile = Write(Plastic("ANALYS", 0, "PROFILE", L("B-3.Plastic.Profile", D(2.5) + D(1.2) + D(60) + D(0.15) + D(4) + I(0) + I(1))));
        m = Load(sFile);
        ((CPTypeDef_PlasticB1)m.m_cLevel_1_2.GetPipeDef()[1]).SetWTYPE("SMOOTH");
        Assert.True(m.SaveInputData());
        m = Load(sFile);
        Assert.IsType<CPTypeDef_PlasticB2>(m.m_cLevel_1_2.GetPipeDef()[2]);
        Assert.IsType<CPTypeDef_PlasticB3_A_Smooth>(m.m_cLevel_1_2.GetPipeDef()[3]);
        Assert.Equal(1, ((CSolutionLevel1_C1)m.m_cLevel_1_2.GetSolutionStatements()[1]).GetNINC());
    }

    // Loads the file while a timer closes each message box the reader shows; gives their captions
    // (forms other tests left open are not boxes and are passed over).
    static string Reported(string sFile, out CA1MasterControl m)
    {
        string sCaptions = "";
        using (Timer timer = new Timer())
        {
            timer.Interval = 100;
            timer.Tick += delegate {
                // The list is copied first because closing a form removes it from OpenForms during
                // the loop; only modal forms, such as the reader's message boxes, are closed.
                foreach (Form f in new ArrayList(Application.OpenForms)) if (f.Modal) { sCaptions += f.Text + ";"; f.Close(); }
            };
            timer.Start();
            m = new CA1MasterControl(sFile, Def);
            // The load result is ignored; callers judge by the captions and by what was built.
            m.LoadInputData();
        }
        return sCaptions;
    }

    /// <summary>
    /// The clean file shows no box. Two pipe groups at level 1, and an A-1 line cut short after
    /// three numbers with the level blank, each give one "Input Error" box. In the last case no
    /// level 1/2 data is built.
    /// </summary>
    [Fact]
    public void MistakesTheReaderChecksAreReported()
    {
        CA1MasterControl m;
        string[] lines = Level1("ANALYS", 0, "STEEL",
            L("B-1.Steel", D(29000000) + D(0.3) + D(33000) + D(33000) + D(0) + D(0) + I(0) + I(0) + I(1)),
            L("B-2.Steel.Analysis", D(0.0796) + D(0.0085) + D(0.0174)));
        Assert.Equal("", Reported(Write(lines), out m));

        lines[0] = A1("ANALYS", 1, 0, 2, "Two groups at level 1");
        Assert.Equal("Input Error;", Reported(Write(lines), out m));

        lines[0] = L("A-1.Master Control", S("ANALYS", 10) + I(null) + I(0) + I(1));
        Assert.Equal("Input Error;", Reported(Write(lines), out m));
        Assert.Null(m.m_cLevel_1_2);
    }
}
