using System;
using System.Collections;
using System.IO;
using CANDE_InputData_ClassLibrary;
using Xunit;

// Input files (.cid) read and written by 002 through the shipped CANDEInputDefinition.xml, the way
// the main program's Form1 / Form_Input use CA1MasterControl.
public class InputDataTests : IDisposable
{
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "cid" + Guid.NewGuid().ToString("N"));

    public InputDataTests() { Directory.CreateDirectory(m_sDir); }
    public void Dispose() { Directory.Delete(m_sDir, true); }

    // One card as the writer makes it: line code right-aligned in 25 columns, "!!", the fields.
    static string L(string code, string body) { return code.PadLeft(25) + "!!" + body; }
    static string S(string v, int w) { return v.PadRight(w); }
    static string I(int? v, int w = 5) { return (v == null ? "" : v.ToString()).PadLeft(w); }
    static string D(double? v, int w = 10) { return (v == null ? "" : v.ToString()).PadLeft(w); }
    static string A1(string xmode, int level, int lrfd, int npgrps, string hed)
    {
        return L("A-1.Master Control", S(xmode, 10) + I(level) + I(lrfd) + I(npgrps) + S(hed, 60) + I(30) + I(0, 10) + I(0, 10) + I(0, 10));
    }

    string Write(params string[] lines)
    {
        string sFile = Path.Combine(m_sDir, "t.cid");
        File.WriteAllText(sFile, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        return sFile;
    }

    static CA1MasterControl Load(string sFile)
    {
        CA1MasterControl m = new CA1MasterControl(sFile, Def);
        Assert.True(m.LoadInputData());
        return m;
    }

    static void AssertSavesSame(CA1MasterControl m, string sFile)
    {
        string sText = File.ReadAllText(sFile);
        Assert.True(m.SaveInputData());
        Assert.Equal(sText, File.ReadAllText(sFile));
    }

    [Fact]
    public void Level1SteelFileLoadsAndSavesBackTheSame()
    {
        string sFile = Write(
            A1("ANALYS", 1, 0, 1, "Level 1 steel pipe"),
            L("A-2.Pipe Type", S("STEEL", 10)),
            L("B-1.Steel", D(29000000) + D(0.3) + D(33000) + D(33000) + D(0) + D(29000000) + I(0) + I(0) + I(1)),
            L("B-2.Steel.Analysis", D(0.0796) + D(0.0085) + D(0.0174)),
            L("C-1.L1.Pipe-Soil", D(60) + D(120) + I(2) + I(0)),
            L("C-2.L1.Load Step", D(10) + D(1000) + D(0.3)),
            L("C-2.L1.Load Step", D(20) + D(null) + D(0.3)),
            "STOP");
        CA1MasterControl m = Load(sFile);

        Assert.Equal(1, m.GetLevel());
        Assert.Equal("Level 1 steel pipe", m.GetOutputHeading().Trim());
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
    }
}
