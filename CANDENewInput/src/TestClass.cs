/*
 * Generates batches of CANDE input files by sweeping combinations of solution mode, design method,
 * pipe material and shape settings through one cCANDEInput object and writing each result to its
 * own .dat file. Each public entry point builds a fresh cCANDEInput from the given definition
 * path, picks a material list and hands it to TestLevel1 or TestLevel2. Those methods change the
 * object's A1_List, A2_List and soil properties inside nested loops, open a file named by
 * BuildName, reload the definition and call GenerateInputStrucutre. Files whose generation fails
 * are deleted after their errors are reported.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace CANDENewInput
{
    public class TestClass
    {
        /// <summary>
        /// Output directory prepended to every name from BuildName; it must already exist, since
        /// the FileStream opened for each file does not create it.
        /// </summary>
        string sFilePrefix = "c:\\temp\\CANDEInput\\";
        #region "TestLevel1"
        /// <summary>
        /// The Level 1 entry points differ only in the material list; the all-materials run yields
        /// 36 files: 2 modes times 2 design methods times 9 shape cases (3 each for PLASTIC and
        /// CONCRETE, 1 each for the other three).
        /// </summary>
        public void Test_Level1AllMaterials(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "PLASTIC", "ALUMINUM", "CONCRETE", "BASIC", "STEEL" };
            TestLevel1(sMaterials, clCANDEInput);
        }
        public void Test_Level1Plastic(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = {"PLASTIC"};
            TestLevel1(sMaterials, clCANDEInput);
        }
        public void Test_Level1Steel(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "STEEL" };
            TestLevel1(sMaterials, clCANDEInput);
        }
        public void Test_Level1Aluminum(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "ALUMINUM" };
            TestLevel1(sMaterials, clCANDEInput);
        }
        public void Test_Level1Concrete(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "CONCRETE" };
            TestLevel1(sMaterials, clCANDEInput);
        }
        public void Test_Level1Basic(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "BASIC" };
            TestLevel1(sMaterials, clCANDEInput);
        }
        /// <summary>
        /// Sets the Level 1 control values once, then loops over mode, design method, material and
        /// shape; the same ci is reused throughout, so a field set in one iteration stays set for
        /// later ones unless it is overwritten.
        /// </summary>
        private void TestLevel1(string[] sMaterials, cCANDEInput ci)
        {
            ci.A1_List.iIPLOT = 3;
            ci.A1_List.iLevel = (int)eLevel.Level1_CulvertAnalysis;
            ci.A1_List.iLRFD = 0;
            ci.A1_List.iNINC = 3;
            ci.A1_List.iNPCAN = 1;
            ci.A1_List.iNPGRPS = 1;
            ci.A1_List.sMeshPattern = "EMBA";
            ci.A1_List.sMOD = "MOD";

            // Pass 0 writes ANALYS files and pass 1 writes DESIGN files.
            for (int iAnalysisDesign = 0; iAnalysisDesign <= 1; iAnalysisDesign++)
            {
                if (iAnalysisDesign == 0)
                {
                    ci.A1_List.sXMODE = "ANALYS";
                }
                else
                {
                    ci.A1_List.sXMODE = "DESIGN";
                }

                // iLRFD values 0 and 1 are stored directly and appear as WSD and LRFD in the file
                // name.
                for (int iLRFD = 0; iLRFD <= 1; iLRFD++)
                {
                    ci.A1_List.iLRFD = iLRFD;

                    for (int iMaterial = 0; iMaterial < sMaterials.Length; iMaterial++)
                    {
                        string sMaterial = sMaterials[iMaterial];
                        // Only the first A2_List entry is varied, which matches the iNPCAN of 1
                        // set above.
                        ci.A2_List[0].sPTYPE = sMaterial;

                        int iNumberOfCulverts = 0;
                        int iNumberOfCulvertSections = 0;

                        string[] sRShapes = { "STAND", "ELLIP", "ARBIT" };
                        string[] sWTypes = { "SMOOTH", "GENERAL", "PROFILE" };

                        // CONCRETE and PLASTIC get three shape cases (indices 0 to 2, which
                        // address the three-element arrays); other materials run index 0 only.
                        if (sMaterial == "CONCRETE" || sMaterial == "PLASTIC")
                        {
                            iNumberOfCulvertSections = 2;
                        }
                        for (int iShape = iNumberOfCulverts; iShape <= iNumberOfCulvertSections; iShape++)
                        {
                            if (sMaterial == "CONCRETE")
                            {
                                // For CONCRETE the shape name varies and WTYPE holds the index as
                                // text; PLASTIC swaps these roles, so index 1 gives WTYPE GENERAL
                                // and RSHAPE "1".
                                ci.A2_List[0].sRSHAPE = sRShapes[iShape];
                                ci.A2_List[0].sWTYPE = iShape.ToString();

                            }
                            else if (sMaterial == "PLASTIC")
                            {
                                ci.A2_List[0].sWTYPE = sWTypes[iShape];
                                ci.A2_List[0].sRSHAPE = iShape.ToString();
                            }
                            else
                            {
                                // Other materials use no named shape, so both fields hold "0".
                                ci.A2_List[0].sRSHAPE = iShape.ToString();
                                ci.A2_List[0].sWTYPE = iShape.ToString();
                            }
                            // For ANALYS, iLRFD 0, STEEL and index 0 this gives
                            // LevelN-ANALYS-WSD-STEEL-0-0-X-NoSoil.dat under sFilePrefix, where N
                            // is the numeric level value; X and NoSoil fill the culvert and soil
                            // slots that only Level 2 varies.
                            string sFileNameAndPath = sFilePrefix + BuildName(ci.A1_List.iLevel,ci.A1_List.sXMODE,ci.A1_List.iLRFD,ci.A1_List.iNPCAN,ci.A1_List.sMeshPattern,sMaterial, ci.A2_List[0].sRSHAPE, ci.A2_List[0].sWTYPE, "X", "NoSoil");
                            // FileMode.Create truncates any file already at this path, so a rerun
                            // overwrites earlier output; AutoFlush pushes each write straight to
                            // the file.
                            FileStream m_fsStreamToAppend = new FileStream(sFileNameAndPath, FileMode.Create, FileAccess.Write, FileShare.None);
                            StreamWriter m_swStreamToWrite = new StreamWriter(m_fsStreamToAppend);
                            m_swStreamToWrite.AutoFlush = true;
                            // The definition is reloaded right before every generation call, once
                            // per file.
                            ci.m_Master.LoadInputDefiniton();
                            // On a false return the errors are shown and the writer is closed
                            // before the partial file is deleted, because the stream was opened
                            // with FileShare.None and still holds the file.
                            if (!ci.GenerateInputStrucutre(m_swStreamToWrite) )
                            {
                                MessageBox.Show("The following errors when generating file '" + sFileNameAndPath + "'" + Environment.NewLine + ci.GetErrorList() + Environment.NewLine + "File will be deleted."
                                    , "Error generating new input file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                m_swStreamToWrite.Close();
                                File.Delete(sFileNameAndPath);
                            }
                            m_swStreamToWrite.Close();

                        }
                    }
                }
            }
        }
        #endregion

        #region "TestLevle2"
        /// <summary>
        /// The Level 2 entry points mirror Level 1, but each file also varies culvert count and
        /// soil type, so the all-materials run yields 36 times 15, or 540, files.
        /// </summary>
        public void Test_Level2AllMaterials(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "PLASTIC", "ALUMINUM", "CONCRETE", "BASIC", "STEEL" };
            TestLevel2(sMaterials, clCANDEInput);
        }
        public void Test_Level2Plastic(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "PLASTIC" };
            // Only the PLASTIC Level 2 run turns on bAutoGenInterface before generating.
            clCANDEInput.A1_List.bAutoGenInterface = true;
            TestLevel2(sMaterials, clCANDEInput);
        }
        public void Test_Level2Steel(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "STEEL" };
            TestLevel2(sMaterials, clCANDEInput);
        }
        public void Test_Level2Aluminum(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "ALUMINUM" };
            TestLevel2(sMaterials, clCANDEInput);
        }
        public void Test_Level2Concrete(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "CONCRETE" };
            TestLevel2(sMaterials, clCANDEInput);
        }
        public void Test_Level2Basic(string sInputDefintion)
        {
            cCANDEInput clCANDEInput = new cCANDEInput(sInputDefintion);
            string[] sMaterials = { "BASIC" };
            TestLevel2(sMaterials, clCANDEInput);
        }
        /// <summary>
        /// Runs the same sweep as TestLevel1 with two inner loops added, culvert count 1 to 3 and
        /// soil type 1 to 5, and collects errors into one string instead of showing them per file.
        /// </summary>
        private void TestLevel2(string[] sMaterials, cCANDEInput ci)
        {
            // Holds the error text for every failed file so that one message box can report them
            // all at the end.
            string sSomeOfErrors = "";
            // Appended to the soil material name and to the soil label in file names; nothing
            // below changes it.
            string sITYPSoil = "";
            ci.A1_List.iIPLOT = 3;
            ci.A1_List.iLevel = (int)eLevel.Level2_SoilStructureInteractionAnalysis;
            ci.A1_List.iLRFD = 0;
            ci.A1_List.iNINC = 3;
            ci.A1_List.iNPCAN = 1;  //  determine below
            ci.A1_List.iNPGRPS = 1;
            // Level 2 also sets the three iMOD_ counters, which stay fixed for every file.
            ci.A1_List.iMOD_NEWEL = 2;
            ci.A1_List.iMOD_NEWBD = 3;
            ci.A1_List.iMOD_NEWXY = 4;
            ci.A1_List.sMeshPattern = "EMBA";
            ci.A1_List.sMOD = "MOD";

            for (int iAnalysisDesign = 0; iAnalysisDesign <= 1; iAnalysisDesign++)
            {
                if (iAnalysisDesign == 0)
                {
                    ci.A1_List.sXMODE = "ANALYS";
                }
                else
                {
                    ci.A1_List.sXMODE = "DESIGN";
                }

                for (int iLRFD = 0; iLRFD <= 1; iLRFD++)
                {
                    ci.A1_List.iLRFD = iLRFD;

                    for (int iMaterial = 0; iMaterial < sMaterials.Length; iMaterial++)
                    {
                        string sMaterial = sMaterials[iMaterial];
                        ci.A2_List[0].sPTYPE = sMaterial;

                        int iNumberOfCulverts = 0;
                        int iNumberOfCulvertSections = 0;

                        string[] sRShapes = { "STAND", "ELLIP", "ARBIT" };
                        string[] sWTypes = { "SMOOTH", "GENERAL", "PROFILE" };
                        // Labels for iNPCAN 1, 2 and 3 in the file name, and for soil types 1 to 5
                        // in the same order.
                        string[] sCulverts = {"PIPE","BOX","ARCH"};
                        string[] sITYPSoilloc = { "ISOT", "ORTH", "DUNCAN", "OVER", "HARDIN" };

                        if (sMaterial == "CONCRETE" || sMaterial == "PLASTIC")
                        {
                            iNumberOfCulvertSections = 2;
                        }
                        for (int iShape = iNumberOfCulverts; iShape <= iNumberOfCulvertSections; iShape++)
                        {
                            if (sMaterial == "CONCRETE")
                            {
                                ci.A2_List[0].sRSHAPE = sRShapes[iShape];
                                ci.A2_List[0].sWTYPE = iShape.ToString();

                            }
                            else if (sMaterial == "PLASTIC")
                            {
                                ci.A2_List[0].sWTYPE = sWTypes[iShape];
                                ci.A2_List[0].sRSHAPE = iShape.ToString();
                                // PLASTIC also sets iNHEL to 2; in the all-materials run this
                                // value stays on ci for the materials processed after PLASTIC,
                                // since nothing resets it.
                                ci.A2_List[0].iNHEL = 2;
                            }
                            else if (sMaterial == "STEEL")
                            {
                                ci.A2_List[0].sRSHAPE = iShape.ToString();
                                // STEEL uses joint settings, and WTYPE is built from iJOINT, so it
                                // reads JOINT2.
                                ci.A2_List[0].iJOINT = 2;
                                ci.A2_List[0].iNUMJ = 15;
                                ci.A2_List[0].sWTYPE = "JOINT" + ci.A2_List[0].iJOINT.ToString();
                                ci.A2_List[0].iJSLTLR = 1;
                            }
                            else {
                                ci.A2_List[0].sRSHAPE = iShape.ToString();
                                ci.A2_List[0].sWTYPE = iShape.ToString();
                            }
                            // iNumberOfCulvert is written to iNPCAN below and also indexes
                            // sCulverts, so it must stay within 1 to 3.
                            for (int iNumberOfCulvert = 1;iNumberOfCulvert <= 3; iNumberOfCulvert++)
                            {
                                for (int iITYPSoil = 1; iITYPSoil <= 5; iITYPSoil++)
                                {
                                    // Each soil material up to Level2_3FE.iNSMAT gets the current
                                    // soil type and name; when iNSMAT is 0 no soil entry changes.
                                    for (int i = 0; i < ci.Level2_3FE.iNSMAT; i++)
                                    {
                                        ci.SoilProp[i].iTYP = iITYPSoil;
                                        ci.SoilProp[i].sMATNAM = sITYPSoil;
                                        if (iITYPSoil == 4 && sITYPSoil == "USER")
                                        {
                                            ci.SoilProp[i].iNumLayers = 10;
                                        }
                                    }
                                    ci.A1_List.iNPCAN = iNumberOfCulvert;
                                    // For culvert 2 and soil type 3 the last two name parts are
                                    // BOX and DUNCAN, giving for example
                                    // LevelN-DESIGN-LRFD-STEEL-0-JOINT2-BOX-DUNCAN.dat.
                                    string sFileNameAndPath = sFilePrefix + BuildName(ci.A1_List.iLevel,ci.A1_List.sXMODE, ci.A1_List.iLRFD, ci.A1_List.iNPCAN, ci.A1_List.sMeshPattern, sMaterial, ci.A2_List[0].sRSHAPE, ci.A2_List[0].sWTYPE, sCulverts[ci.A1_List.iNPCAN -1], sITYPSoilloc[iITYPSoil -1] + sITYPSoil);
                                    FileStream m_fsStreamToAppend = new FileStream(sFileNameAndPath, FileMode.Create, FileAccess.Write, FileShare.None);
                                    StreamWriter m_swStreamToWrite = new StreamWriter(m_fsStreamToAppend);
                                    m_swStreamToWrite.AutoFlush = true;
                                    ci.m_Master.LoadInputDefiniton();
                                    if (!ci.GenerateInputStrucutre(m_swStreamToWrite))
                                    {
                                        // Errors are appended rather than displayed, so a long
                                        // sweep is not interrupted by a dialog for each failure;
                                        // the writer is closed first to release the file before it
                                        // is deleted.
                                        sSomeOfErrors = sSomeOfErrors + "The following errors when generating file '" + sFileNameAndPath + "'" + Environment.NewLine + ci.GetErrorList() + Environment.NewLine + "File will be deleted.";
                                        m_swStreamToWrite.Close();
                                        File.Delete(sFileNameAndPath);
                                    }
                                    m_swStreamToWrite.Close();
                                }
                            }
                        }
                    }
                }
            }
            // Shown once after every combination has run, even when no error was collected, in
            // which case the box is empty.
            MessageBox.Show(sSomeOfErrors, "Accumulated Errors");
        }

        #endregion

        #region "Shared"

        /// <summary>
        /// Builds the file name by joining level, mode, design method label, material, shape, WTYPE
        /// and the two label strings with hyphens, then adding .dat.
        /// </summary>
        private string BuildName(int ilev, string sAorD, int iLrfd, int iNPCAN, string sMeshPattern, string sMaterial, string sRShape, string sWtype, string sNPCAN, string sITYPSoil)
        {
            string sBuildName = "";
            string sLRFD = "";
            if (iLrfd == 0)
            {
                sLRFD = "WSD";
            }
            else
            {
                sLRFD = "LRFD";
            }

            // Only the two levels used in this class get a name; any other level returns an empty
            // string, so the path would be just the directory prefix.
            if (ilev == (int)eLevel.Level1_CulvertAnalysis || ilev == (int)eLevel.Level2_SoilStructureInteractionAnalysis)
            {
                sBuildName = sBuildName + "Level" + ilev.ToString() + "-" + sAorD + "-" + sLRFD + "-" + sMaterial + "-" + sRShape + "-" + sWtype + "-" + sNPCAN + "-" + sITYPSoil + ".dat";
            }
            return sBuildName;
        }
        #endregion



    }
}
