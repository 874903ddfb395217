/*
 * Tests the new-input wizard's data path without its pages. Each test builds a cCANDEInput holding
 * the wizard's starting values and changes the fields a page would set. It then writes the file
 * through Finish and reads it back with a fresh CA1MasterControl to check what was stored. Each
 * test instance owns a temp folder that the constructor creates and Dispose deletes with
 * everything Finish wrote. The Level 3 tests first produce mesh data, through FormImport and
 * ReadMeshFile or through SetDefaultLevel3, before calling Finish.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using CANDEImport;
using CANDENewInput;
using Xunit;

/// <summary>
/// The new-input wizard (CANDENewInput): the choices its pages store in cCANDEInput, written by
/// GenerateInputStrucutre as Form_InputGenMain's Finish does, then read back by CANDE_InputData_ClassLibrary.
/// </summary>
public class NewInputTests : IDisposable
{
    /// <summary>
    /// The input definition XML is expected beside the test assembly. Every cCANDEInput and
    /// CA1MasterControl in these tests is built from it.
    /// </summary>
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    /// <summary>
    /// A GUID suffix gives each test instance its own folder, so file names written by Finish never
    /// collide between tests.
    /// </summary>
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "newinput" + Guid.NewGuid().ToString("N"));

    public NewInputTests() { Directory.CreateDirectory(m_sDir); }
    /// <summary>
    /// The recursive delete removes every file the test wrote. xUnit disposes each test's instance
    /// after the test runs.
    /// </summary>
    public void Dispose() { Directory.Delete(m_sDir, true); }

    // The wizard's starting values (Form_InputGenMain constructor).
    static cCANDEInput NewWizardInput()
    {
        cCANDEInput ci = new cCANDEInput(Def);
        // m_Master must be set here because Finish calls its LoadInputDefiniton before generating.
        ci.m_Master = new CA1MasterControl(null, Def);
        ci.A1_List.iIPLOT = 3;
        ci.A1_List.iLevel = 1;
        ci.A1_List.iLRFD = 1;
        ci.A1_List.iNINC = 1;
        ci.A1_List.iNPCAN = 2;
        ci.A1_List.iNPGRPS = 1;
        ci.A1_List.sMeshPattern = "EMBA";
        ci.A1_List.sMOD = "MOD";
        ci.A1_List.sSLIP = "SLIP";
        ci.A1_List.sXMODE = "ANALYS";
        ci.A1_List.sHED = "New Input file";
        // Only the first ten pipe-group and soil entries get defaults. The eleven-group test sets
        // index 10 itself.
        for (int i = 0; i < 10; i++)
        {
            ci.A2_List[i].sPTYPE = "CONCRETE";
            ci.A2_List[i].sRSHAPE = "STAND";
            ci.A2_List[i].sWTYPE = "SMOOTH";
            ci.SoilProp[i].iTYP = 1;
            ci.SoilProp[i].sMATNAM = "";
        }
        return ci;
    }

    // Form_InputGenMain.button_Finish_Click after the save dialog.
    bool Finish(cCANDEInput ci, string sName, out string sFile)
    {
        // The name is joined to the per-test folder, so Dispose removes the output.
        sFile = Path.Combine(m_sDir, sName);
        StreamWriter w = new StreamWriter(new FileStream(sFile, FileMode.Create, FileAccess.Write, FileShare.None));
        w.AutoFlush = true;
        // The definition is loaded into the master first, then the input is generated into the
        // open writer.
        ci.m_Master.LoadInputDefiniton();
        // The result is returned rather than asserted, so the rejection test can expect false and
        // then read the error list.
        bool b = ci.GenerateInputStrucutre(w);
        // Close runs whether generation returned true or false. This releases the FileShare.None
        // handle before Load opens the file.
        w.Close();
        return b;
    }

    /// <summary>
    /// Loads a written file with a new master control. The test fails at once if LoadInputData
    /// returns false, so later assertions only run on a file that parsed.
    /// </summary>
    static CA1MasterControl Load(string sFile)
    {
        CA1MasterControl m = new CA1MasterControl(sFile, Def);
        Assert.True(m.LoadInputData());
        return m;
    }

    /// <summary>
    /// Level 1 with a plastic profile pipe: the NINC of 3 set on A1 must come back on the C1
    /// solution statement under key 1.
    /// </summary>
    [Fact]
    public void Level1PlasticWritesAFileThatLoads()
    {
        cCANDEInput ci = NewWizardInput();
        ci.A1_List.iNINC = 3;
        ci.A1_List.sHED = "Level 1 plastic";
        ci.A2_List[0].sPTYPE = "PLASTIC";
        ci.A2_List[0].sWTYPE = "PROFILE";
        ci.A2_List[0].iNHEL = 2;
        string sFile;
        Assert.True(Finish(ci, "l1.cid", out sFile));

        CA1MasterControl m = Load(sFile);
        Assert.Equal(1, m.GetLevel());
        Assert.Equal(1, m.GetAnalysisMethod());
        Assert.Equal("Level 1 plastic", m.GetOutputHeading().Trim());
        Assert.Equal("PLASTIC", m.m_cLevel_1_2.GetPipeType().Trim());
        SortedList sol = m.m_cLevel_1_2.GetSolutionStatements();
        // Key 1 of the solution statements must hold the Level 1 C1 record, or the cast throws.
        Assert.Equal(3, ((CSolutionLevel1_C1)sol[1]).GetNINC());
    }

    [Fact]
    public void Level2SoilChoicesWriteAFileThatLoads()
    {
        cCANDEInput ci = NewWizardInput();
        ci.A1_List.iLevel = 2;
        ci.A1_List.iNPCAN = 1;
        // iNSMAT of 4 matches the four SoilProp entries filled below, one per soil model.
        ci.Level2_3FE.iNSMAT = 4;
        ci.A2_List[0].sPTYPE = "STEEL";
        // The soil page's four models: isotropic, Duncan by name, USER overburden in three
        // layers and USER Hardin.
        ci.SoilProp[0].iTYP = 1; ci.SoilProp[0].sMATNAM = "Fill"; ci.SoilProp[0].iNumLayers = 1;
        ci.SoilProp[1].iTYP = 3; ci.SoilProp[1].sMATNAM = "CA95"; ci.SoilProp[1].iNumLayers = 1;
        ci.SoilProp[2].iTYP = 4; ci.SoilProp[2].sMATNAM = "USER"; ci.SoilProp[2].iNumLayers = 3;
        ci.SoilProp[3].iTYP = 5; ci.SoilProp[3].sMATNAM_Hardin = "USER"; ci.SoilProp[3].iNumLayers = 1;
        string sFile;
        Assert.True(Finish(ci, "l2.cid", out sFile));

        CA1MasterControl m = Load(sFile);
        Assert.Equal(2, m.GetLevel());
        Assert.Equal("STEEL", m.m_cLevel_1_2.GetPipeType().Trim());
        // Key 1 holds one D1 record per soil or interface, and key 2 holds the per-soil data. Both
        // lists are keyed by material number from 1.
        SortedList d1 = (SortedList)m.m_listSoilModelProp_L2_3[1];
        SortedList data = (SortedList)m.m_listSoilModelProp_L2_3[2];
        // Four soils and the eleven pipe-soil interfaces.
        Assert.Equal(15, d1.Count);
        Assert.Equal("Fill", ((CSoilModel_D1)d1[1]).GetMATNAM().Trim());
        Assert.Equal("CA95", ((CSoilModel_D1)d1[2]).GetMATNAM().Trim());
        Assert.Equal(3, ((CSoilModel_D1)d1[3]).GetNumLayers());
        // The USER overburden soil at material 3 has three layers, so its data entry is itself a
        // list of three.
        Assert.Equal(3, ((SortedList)data[3]).Count);
        // The USER Hardin soil at material 4 stores a single triangular Hardin record, not a list.
        Assert.IsType<CSoilModel_HardinD2_TRIA>(data[4]);
        // Material 15 is the last of 4 soils plus 11 interfaces. It reads back with ITYP 6, unlike
        // the soils' 1, 3, 4 and 5.
        Assert.Equal(6, ((CSoilModel_D1)d1[15]).GetITYP());
        // The embankment's backpacking count starts at none, which the pipe mesh editor can show.
        Assert.Equal(0, ((CSolutionLevel2_PipeC4)m.m_cLevel_1_2.GetSolutionStatements()[4]).GetNUMPEL());
    }

    [Fact]
    public void Level2BoxAfterAnArchWritesNoInterfaceLines()
    {
        // One input object generating two files, as TestClass's batch does: the box has no
        // interfaces, whatever the arch before it needed.
        cCANDEInput ci = NewWizardInput();
        ci.A1_List.iLevel = 2;
        ci.A1_List.iNPCAN = 3;
        string sFile;
        Assert.True(Finish(ci, "arch.cid", out sFile));
        // The same ci is reused, so anything the arch run left in it would reach the box file
        // unless generation starts afresh.
        ci.A1_List.iNPCAN = 2;
        Assert.True(Finish(ci, "box.cid", out sFile));
        CA1MasterControl m = Load(sFile);
        // The box file holds only three soil model records, with no interface records after them.
        Assert.Equal(3, ((SortedList)m.m_listSoilModelProp_L2_3[1]).Count);
        // The raw text is checked too, since an interface line could be written yet not counted by
        // the reader.
        Assert.DoesNotContain("Inter #", File.ReadAllText(sFile));
    }

    [Fact]
    public void Level3ImportedMeshWritesAFileThatLoads()
    {
        // The Level 3 page: the import dialog converts a plot file, ReadMeshFile takes its XML.
        string sP1 = Path.Combine(m_sDir, "small.P1");
        // The plot file has a title line and a count line, then six node lines and three element
        // lines. Node 6 sits at y 1.5. Element 3 names nodes 4 and 5, with node 5 repeated, and
        // material 7.
        File.WriteAllLines(sP1, new string[] { "small plot mesh", "6,3,2,1,1,1",
            "1,0.0,0.0", "2,1.0,0.0", "3,2.0,0.0", "4,0.0,1.0", "5,1.0,1.0", "6,2.0,1.5",
            "1,1,2,5,4,1,1", "2,2,3,6,6,2,1", "3,4,5,5,5,7,1" });
        FormImport f = new FormImport();
        ((RadioButton)f.Controls.Find("radioButtonCANDE89_P1", true)[0]).Checked = true;
        f.FileImport = sP1;
        f.FileMeshGeom = Path.Combine(m_sDir, "small_MeshGeom.xml");
        // ConvertToXML is private, so it is invoked by reflection. Its bool result says whether
        // the mesh XML at FileMeshGeom was produced.
        Assert.True((bool)typeof(FormImport).GetMethod("ConvertToXML", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));

        cCANDEInput ci = NewWizardInput();
        ci.A1_List.iLevel = 3;
        // ReadMeshFile fills the Level 3 fields from the XML and sets the pipe-group values
        // checked next.
        Assert.True(ci.ReadMeshFile(f.FileMeshGeom));
        f.Dispose();
        Assert.Equal(1, ci.A1_List.iNPGRPS);
        Assert.Equal(1, ci.A2_List[0].iNPMATX);
        string sFile;
        Assert.True(Finish(ci, "l3.cid", out sFile));

        CA1MasterControl m = Load(sFile);
        Assert.Equal(3, m.GetLevel());
        CSolutionLevel3_C2 c2 = (CSolutionLevel3_C2)m.m_listMeshData_L3[2];
        Assert.Equal(6, c2.GetNPT());
        Assert.Equal(3, c2.GetNELEM());
        Assert.Equal(2, c2.GetNSMAT());
        SortedList nodes = (SortedList)m.m_listMeshData_L3[3];
        Assert.Equal(6, nodes.Count);
        // GetByIndex(5) is the sixth node in key order, the one placed at y 1.5.
        Assert.Equal(1.5, ((CSolutionLevel3_C3)nodes.GetByIndex(5)).GetYCOORD());
        SortedList elems = (SortedList)m.m_listMeshData_L3[4];
        // Index 2 is the third element, the beam on nodes 4 and 5.
        CSolutionLevel3_C4 beam = (CSolutionLevel3_C4)elems.GetByIndex(2);
        Assert.Equal(4, beam.GetIX1());
        Assert.Equal(5, beam.GetIX2());
        // The beam's material 7 is renumbered to its pipe group.
        Assert.Equal(1, beam.GetIX5());
    }

    [Fact]
    public void Level3MeshSizeOnlyWithElevenPipeGroups()
    {
        // The Level 3 page without an import, and more pipe groups than ten (the spinner allows 30).
        cCANDEInput ci = NewWizardInput();
        ci.A1_List.iLevel = 3;
        // Eleven groups goes past the ten entries NewWizardInput prepared, so the loop sets type
        // and material count for index 10 as well.
        ci.A1_List.iNPGRPS = 11;
        for (int i = 0; i < 11; i++)
        {
            ci.A2_List[i].sPTYPE = "STEEL";
            ci.A2_List[i].iNPMATX = 2;
        }
        ci.Level2_3FE.iNPT = 4;
        ci.Level2_3FE.iNELEM = 2;
        ci.Level2_3FE.iNBPTC = 1;
        ci.Level2_3FE.iNSMAT = 1;
        ci.Level2_3FE.iNINC_L3 = 1;
        // SetDefaultLevel3 builds the Level 3 records from the counts set just above. The four
        // nodes it makes are what the reader finds under key 3.
        Assert.True(ci.SetDefaultLevel3());
        string sFile;
        Assert.True(Finish(ci, "l3d.cid", out sFile));

        CA1MasterControl m = Load(sFile);
        Assert.Equal(11, m.GetNumberPipeElemGrps());
        Assert.Equal(11, m.m_listPipeType_L3.Count);
        Assert.Equal(4, ((SortedList)m.m_listMeshData_L3[3]).Count);
    }

    [Fact]
    public void RejectedChoiceComesBackInTheErrorList()
    {
        cCANDEInput ci = NewWizardInput();
        // DESIGN mode with a BASIC pipe is rejected. Finish then returns false and exactly one
        // error is recorded.
        ci.A1_List.sXMODE = "DESIGN";
        ci.A2_List[0].sPTYPE = "BASIC";
        string sFile;
        Assert.False(Finish(ci, "bad.cid", out sFile));
        Assert.Equal(1, ci.GetNumErrors());
        // Each error list entry starts with its number and a colon.
        Assert.StartsWith("6006:", ci.GetErrorList());
    }

    [Fact]
    public void TestClassLevel1FilesLoad()
    {
        // TestClass writes below c:\temp\CANDEInput\, a folder below the working folder under Mono.
        string sOld = Environment.CurrentDirectory;
        Environment.CurrentDirectory = m_sDir;
        try
        {
            // The folder must exist before Test_Level1Steel writes into it.
            Directory.CreateDirectory(Path.Combine(m_sDir, "c:/temp/CANDEInput"));
            new TestClass().Test_Level1Steel(Def);
            string[] sFiles = Directory.GetFiles(Path.Combine(m_sDir, "c:/temp/CANDEInput"));
            // Test_Level1Steel must produce four files, and each must load as Level 1.
            Assert.Equal(4, sFiles.Length);
            foreach (string s in sFiles)
                Assert.Equal(1, Load(s).GetLevel());
        }
        finally
        {
            Environment.CurrentDirectory = sOld;
        }
    }
}
