using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Windows.Forms;

using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds the parsed contents of one input file and writes it back out. Loading fills the A1
    /// fields, then either the level 1/2 A2 object or the level 3 pipe-group, mesh, soil and
    /// load-factor lists. Saving writes them back in the same card order and ends with STOP.
    /// </summary>
    public class CA1MasterControl
    {
        /// <summary>
        /// Sentinel values that mark a field left blank in the file. Readers store them in place of
        /// a number, and writers turn them back into blanks, so a blank field survives a load and
        /// save.
        /// </summary>
        public struct Undefined
        {
            /// <summary>
            /// An integer field that really holds 98765 cannot be told apart from a blank one and
            /// is written back as blanks.
            /// </summary>
            public const Int32 iUndefined = 98765;
            /// <summary>
            /// Compared with == on write, so only this exact double, as produced by
            /// InitDefaultValue, counts as blank.
            /// </summary>
            public const double dUndefined = 9.87654321E06;
        }

        #region Private Declarations

        private string m_sInputFileName;
        private string m_sInputDataDefinition;
        private string m_sXMode;
        private int m_iLevel;
        private int m_iLRFD;
        /// <summary>
        /// Level 3 reads and writes one A2 card per group. Level 1 and 2 force this to 1.
        /// </summary>
        private int m_iNPGRPS;  //4. This is only used in solution level 3.   
        private string m_sHED;  //5.
        private Int32 m_iITMAX;  //6 - Not as important for external interface, but can be modified so include for completeness.
        private int m_iCULVERTID;
        private int m_iPROCESSID;
        private int m_iSUBDID;
        
        #endregion
       
        #region Public Variables

        public CInputDefinition m_cDataDef;
        public CA2Ctrl_Level_1_2 m_cLevel_1_2;
        public CA2Ctrl_Level_3 m_cLevel_3;
        /// <summary>
        /// Keyed 1..NPGRPS in file order, one CA2Ctrl_Level_3 per group.
        /// </summary>
        public SortedList m_listPipeType_L3;   //This is needed where there are multiple pipe type sections

        //Note that SortedList classes are for levels 2 and 3.
        public SortedList m_listSoilModelProp_L2_3;
        /// <summary>
        /// Keyed 1..n in file order, one E1 card per key. It is read again only when LRFD is 1, and
        /// is empty when a file has no E1 cards or LRFD is turned on later.
        /// </summary>
        public SortedList m_listLoadFactors_L2_3 = new SortedList();

        #endregion

        //This is only used for level 3.
        public SortedList m_listMeshData_L3;

        /// <summary>
        /// No code in this file reads or writes it.
        /// </summary>
        private CInputDefinition.InputParam m_InputDefinition;

        /// <summary>
        /// When true, every written line starts with a 25-column right-aligned short name followed
        /// by "!!". LoadInputData strips that prefix again.
        /// </summary>
        private bool m_bPlaceLineCode = true;

        /// <summary>
        /// Only stores the paths. Nothing is read until LoadInputDefiniton or LoadInputData is
        /// called.
        /// </summary>
        public CA1MasterControl(string sFileName, string sData)
        {
            m_sInputFileName = sFileName;
            m_sInputDataDefinition = sData;
          
            //These are default values for included variables.
            m_iITMAX = 30;
            // These three are written back as 0 when the file does not set them. A blank field on
            // read still becomes iUndefined, though.
            m_iSUBDID = 0;
            m_iPROCESSID = 0;
            m_iCULVERTID = 0;
        }

        /// <summary>
        /// Loads only the column layout, for callers that build an input from scratch without
        /// reading a file.
        /// </summary>
        public bool LoadInputDefiniton()
        {
            m_cDataDef = new CInputDefinition();

            if (!m_cDataDef.ReadXML(m_sInputDataDefinition))
            {
                MessageBox.Show("Error Opening XML file: '" + m_sInputDataDefinition + "'");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strips line codes into a ".stp" file next to the input, then parses that file card by
        /// card. The return value is true even when parsing throws, because the error is only shown
        /// in a message box.
        /// </summary>
        public bool LoadInputData()
        {
            //First, strip the line codes (if any).
            //The line codes are placed before a special marker '!!'.
            m_cDataDef = new CInputDefinition();

            // The column definitions must be loaded before any ReadVariable call, because every
            // field position comes from them.
            if (!m_cDataDef.ReadXML(m_sInputDataDefinition))
            {
                MessageBox.Show("Error Opening XML file: '" + m_sInputDataDefinition + "'");
                return false;
            }

            //We need to read the input file in one line at a time.
            //Let's write it to a temp file without the line codes
            string sTempInputFile = m_sInputFileName + ".stp";
            // Overwrites any earlier ".stp" file of the same name. The file is left on disk
            // afterwards.
            StreamWriter tempInputFileWriter = new StreamWriter(sTempInputFile);

            using (StreamReader inputFileReader = new StreamReader(m_sInputFileName))
            {
                String sLine = "";
                while ((sLine = inputFileReader.ReadLine()) != null)
                {
                    // A coded line has the form "<code>!!<data>". Splitting at the first "!!" into
                    // two parts gives ["<code>", "<data>"], so the data is element 1, and a '!' in
                    // the data is kept.
                    string[] charToSplitOn = {"!!"};

                    string sCurrentLine = sLine;
                    string[] sSplitLine = sCurrentLine.Split(charToSplitOn, 2, StringSplitOptions.None);

                    // Lines without "!!" are copied unchanged, so a file saved with
                    // m_bPlaceLineCode off loads the same way.
                    if (sSplitLine.Length > 1)
                    {
                        sLine = sSplitLine[1];
                    }
   
                    tempInputFileWriter.WriteLine(sLine);
                }
                inputFileReader.Close();
                tempInputFileWriter.Close();
            }

            //The expected sequence is A1, A2 - data, A3 - if level 3,  B1 - Soil Model Properties, (E1 IF LRFD = 1)
            try
            {
                // The outer loop only drives line 1 (A1) and line 2 (A2). Every later card is
                // consumed by the nested readers through the same reader, so iLineNum never
                // reaches 3 for a well-formed file.
                using (StreamReader tempInputFileReader = new StreamReader(sTempInputFile))
                {
                    String sLine = "";
                    Int32 iLineNum = 0;
                    while ((sLine = tempInputFileReader.ReadLine()) != null)
                    {
                        // A STOP line, compared case-insensitively, is skipped rather than ending
                        // the loop, so any lines after it are still read.
                        if (String.Compare(sLine, "STOP", true) != 0)
                        {
                            iLineNum++;

                            //A1 - XMode
                            if (iLineNum == 1)
                            {
                                // Every card is padded to 120 columns before fields are cut out,
                                // so Substring does not run past a short line.
                                sLine = ValidateLineLength(sLine);
                                ReadLine_A1(sLine, this);
                            }

                            //A2 - Level 1,2 or Level 3 (depending on iLevel setting).
                            else if (iLineNum == 2)
                            {
                                // m_iLevel was set by ReadLine_A1 on the previous pass. If A1
                                // failed validation, the level matches none of these branches and
                                // nothing further is parsed.
                                if (this.m_iLevel == 1 || this.m_iLevel == 2)
                                {
                                    m_cLevel_1_2 = new CA2Ctrl_Level_1_2(this);
                                    sLine = ValidateLineLength(sLine);
                                    // ReadLine_A2 is handed the reader, so it may consume further
                                    // level 1/2 cards itself. The next line read below is whatever
                                    // follows those cards.
                                    m_cLevel_1_2.ReadLine_A2(tempInputFileReader, sLine);                                    

                                    //Solution Level 2  Pipe and liner plate arch.
                                    if (this.m_iLevel == 2)
                                    {
                                        // For level 2, the D cards come straight after the A2
                                        // group and the E1 cards follow the last D1 marked L.
                                        if ((sLine = tempInputFileReader.ReadLine()) != null)
                                        {
                                            if (String.Compare(sLine, "STOP", true) != 0)
                                            {
                                                ReadSoilModelProperties_Level_2_3(tempInputFileReader, sLine);
                                                // This runs after the soil reader has stopped at its
                                                // L card. It reads every remaining line as E1,
                                                // skipping STOP.
                                                ReadLRFDLoadFactors_Level_2_3(tempInputFileReader, sLine);    
                                            }
                                        }
                                    }                                   
                                }

                                else if(this.m_iLevel == 3)
                                {
                                    m_listPipeType_L3 = new SortedList();
                                    //For each model (pipe) define the materials and pipe properties.
                                    for (Int32 iMat = 1; iMat <= m_iNPGRPS; iMat++)
                                    {
                                        m_cLevel_3 = new CA2Ctrl_Level_3(this);
                                        sLine = ValidateLineLength(sLine);
                                        m_cLevel_3.ReadLine_A2(tempInputFileReader, sLine, this);
                                        m_listPipeType_L3.Add(iMat, m_cLevel_3);

                                        // The first group uses the line already in hand. Each
                                        // later group reads its own line, so exactly NPGRPS lines
                                        // are consumed.
                                        if (iMat < m_iNPGRPS)
                                        {
                                            sLine = tempInputFileReader.ReadLine();
                                        }
                                    }
                                    
                                    if ((sLine = tempInputFileReader.ReadLine()) != null)
                                    {
                                        // This line is the C1 card. ReadMeshData_Level3 then
                                        // consumes C2 to C5 up to the last L marker.
                                        ReadMeshData_Level3(tempInputFileReader, sLine);
                                        
                                        if ((sLine = tempInputFileReader.ReadLine()) != null)
                                        {
                                            // Checking for STOP here lets a level 3 file end after
                                            // the mesh, with no soil cards.
                                            if (String.Compare(sLine, "STOP", true) != 0)
                                            {
                                                ReadSoilModelProperties_Level_2_3(tempInputFileReader, sLine);
                                                ReadLRFDLoadFactors_Level_2_3(tempInputFileReader, sLine);  
                                            }
                                        }
                                    }
                                }
                            }                        
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // A parse failure leaves the object partly filled. Whatever was read before the
                // exception stays in place.
                MessageBox.Show("The input file could not be read:" + e.Message);
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
            }

            // Always true, so a caller cannot detect a read failure from the result.
            return true;
        }

        //Puts in blank spaces if the line is not 120 characters long.
        public string ValidateLineLength(string sLine)
        {
            // 120 is the full card width that field definitions are measured against. Longer lines
            // are left as they are.
            Int32 iLen = 120;
            if (sLine.Length < iLen)
            {
                sLine = sLine.PadRight(iLen, ' ');
            }

            return sLine;
        }

        public string InitDefaultValue(string sValue, string sType)
        {
            sValue = sValue.Trim();
            if (string.IsNullOrEmpty(sValue))
            {
                if (sType == "Double")
                {
                    // Uses the current culture's ToString. Parsing it back with the same culture
                    // gives the same double.
                    sValue = CA1MasterControl.Undefined.dUndefined.ToString();
                }
                else if (sType == "Int")
                {
                    sValue = CA1MasterControl.Undefined.iUndefined.ToString();
                }
                else
                {
                    //leave as is.
                }
            }
            return sValue;
        }

        /// <summary>
        /// Right-aligns an integer in ilength columns, with the sentinel becoming all blanks. For
        /// example, 7 with 5 gives "    7", and 98765 gives "     ".
        /// </summary>
        public string ReturnIntDefault(int iValue, int ilength)
        {
            string sReturnValue = "";
            if (iValue == Undefined.iUndefined)
            {
                sReturnValue = "";
            }
            else
            {
                sReturnValue = iValue.ToString();
            }
            return sReturnValue.PadLeft(ilength);
        }

        //This figures out the start and length of the real data from the line.
        public string ReadVariable(string sLine, string varName)
        {
            string sValue = "";
            //We need to split the sVarName
            string[] varNameArray = varName.Split('.');
            CInputDefinition.InputParam inputDefinition = default(CInputDefinition.InputParam);
            if (m_cDataDef.GetInputVariable(varNameArray[0], varNameArray[1], ref inputDefinition))
            {
                int start = inputDefinition.inputColumnStart; 
                int length = inputDefinition.inputLength;
                // The line is expected to be padded already. A field ending past the line's length
                // throws.
                sValue = sLine.Substring(start - 1, length);
            }
            else
            {
                // On a missing definition an empty string is returned, which InitDefaultValue then
                // turns into the sentinel.
                MessageBox.Show("Can't find variable '" + varName + "' in input definition file.");
            }
            
            return sValue;
        }

        //Read in variables for A1
        private bool ReadLine_A1(string sLine, CA1MasterControl cMaster)
        {
            try
            {
                string sValue = "";
                // The definition file is keyed by the bare class name. Splitting the full name
                // "Namespace.Class" on '.' gives it at index 1.
                string[] sClassName = this.ToString().Split('.');   //CANDE_InputData_ClassLibrary.CA1MasterControl
                string sName = sClassName[1];

                sValue = ReadVariable(sLine, sName + ".XMODE");
                this.m_sXMode = sValue;

                sValue = ReadVariable(sLine, sName + ".LEVEL");
                this.m_iLevel = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));

                // A blank LEVEL cannot be defaulted, because the rest of the file's layout depends
                // on it.
                if (m_iLevel == Undefined.iUndefined)
                {
                    MessageBox.Show("The solution level has not been set." + Environment.NewLine + "This input must be provided as a value of 1, 2, or 3.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                sValue = ReadVariable(sLine, sName + ".LRFD");
                this.m_iLRFD = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));

                //If not defined, set equal to 0
                if (m_iLRFD == Undefined.iUndefined)
                {
                    m_iLRFD = 0;
                }

                sValue = ReadVariable(sLine, sName + ".NPGRPS");
                // A blank NPGRPS is allowed for levels 1 and 2, where it becomes 1. For level 3 it
                // stops the load.
                this.m_iNPGRPS = Convert.ToInt32(InitDefaultValue(sValue, "Int"));

                if (m_iLevel == 1 || m_iLevel == 2)
                {
                    //If not defined, set equal to 1
                    if (m_iNPGRPS == Undefined.iUndefined)
                    {
                        m_iNPGRPS = 1;
                    }
                    else if (m_iNPGRPS > 1)
                    {
                        MessageBox.Show("Number of pipe groups is greater than 1." + Environment.NewLine + "This input can only be 1 for level 2 problems.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (m_iLevel == 3)
                {
                    if (m_iNPGRPS == Undefined.iUndefined)
                    {
                        MessageBox.Show("Number of pipe groups is not defined" + Environment.NewLine + "This is required input for level 3 problems.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                sValue = ReadVariable(sLine, sName + ".HED");
                this.m_sHED = sValue;

                sValue = ReadVariable(sLine, sName + ".ITMAX");
                // A blank ITMAX overwrites the constructor default of 30 with iUndefined, which is
                // written back as blanks.
                this.m_iITMAX = Convert.ToInt32(InitDefaultValue(sValue, "Int"));

                //The derivative fields are not in the xml input file...
                sValue = ReadVariable(sLine, sName + ".CULVERTID");
                this.m_iCULVERTID = Convert.ToInt32(InitDefaultValue(sValue, "Int"));

                sValue = ReadVariable(sLine, sName + ".PROCESSID");
                this.m_iPROCESSID = Convert.ToInt32(InitDefaultValue(sValue, "Int"));

                sValue = ReadVariable(sLine, sName + ".SUBDID");
                this.m_iSUBDID = Convert.ToInt32(InitDefaultValue(sValue, "Int"));

            }
            catch (Exception e)
            {
                // A conversion error stops the remaining fields from being read, but the method
                // still returns true below.
                System.Windows.Forms.MessageBox.Show("Error reading A1 card: " + e.Message);
                Console.WriteLine("Exception: {0}", e.ToString());
            }
            return true; 
        }

        /// <summary>
        /// Reads the level 3 mesh into keys 1 to 5: C1, C2, then sublists of C3 region cards, C4
        /// element cards and C5 nodal-load cards. Each sublist ends with the first card whose LIMIT
        /// is "L". If the file ends early, the later keys are never added, and WriteMeshData_Level3
        /// expects all five.
        /// </summary>
        private bool ReadMeshData_Level3(StreamReader reader, string sLine)
        {
            this.m_listMeshData_L3 = new SortedList();
                                      
            //Read the first line. 
            CSolutionLevel3_C1 objA = new CSolutionLevel3_C1();
            sLine = ValidateLineLength(sLine);
            objA.ReadLine_C1(sLine, this);
            m_listMeshData_L3.Add(1, objA);

            //Then read in  the C2 card.      
            if ((sLine = reader.ReadLine()) != null)
            {
                //This read line is for the model type.
                //It should be a general mesh (Type 1), a Solution Level 1 Generated Mesh (Type 2),  
                //or a Solution Level 2 Pipe Mesh (Type 3), a Solution Level 2 Arch Mesh (Type 4), or a Solution Level 2 Box Mesh (Type 5).
                CSolutionLevel3_C2 objB = new CSolutionLevel3_C2();
                sLine = ValidateLineLength(sLine);
                objB.ReadLine_C2(sLine, this);
                m_listMeshData_L3.Add(2, objB);

                //Then it repeats for each region until the end of the nodes are defined.
                if ((sLine = reader.ReadLine()) != null)
                {
                    //MaxRegion is unknown, so start at 0.
                    SortedList listRegionCard = new SortedList();

                    //Run until LIMIT = L for terminator.

                    Int32 iRegion = 0;
                    bool bDone = false;
                    // Each C3 card reads the next line until one carries LIMIT L. The L card's
                    // line is not followed by a read, so the next section starts with a fresh
                    // ReadLine.
                    while (!bDone)
                    {
                        iRegion++;
                        CSolutionLevel3_C3 objC = new CSolutionLevel3_C3();
                        sLine = ValidateLineLength(sLine);
                        objC.ReadLine_C3(sLine, this);

                        listRegionCard.Add(iRegion, objC);

                        if ((String.Compare(objC.GetLIMIT().Trim(), "L", true)) == 0)
                        {
                            bDone = true;
                        }
                        else
                        {
                            // At end of file this gives null, and ValidateLineLength then throws.
                            // The outer catch reports the error.
                            sLine = reader.ReadLine();
                        }
                    }

                    m_listMeshData_L3.Add(3, listRegionCard);

                    //Then it repeats for each region until the end of the elements are defined.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        //TOP = 3 * NHT + 1
                        //element numbers consecutive
                        //NEL is unknown, so start at 0.
                        SortedList listElementCard = new SortedList();
                        // Keys run 1, 2, 3… in file order. The writer relies on that order via
                        // GetByIndex.
                        int h = 0;

                        bDone = false;
                        while (!bDone)
                        {
                            h++;
                            CSolutionLevel3_C4 objC = new CSolutionLevel3_C4();
                            sLine = ValidateLineLength(sLine);
                            objC.ReadLine_C4(sLine, this);

                            listElementCard.Add(h, objC);

                            if ((String.Compare(objC.GetLIMIT().Trim(), "L", true)) == 0)
                            {
                                bDone = true;
                            }
                            else
                            {
                                sLine = reader.ReadLine();
                            }
                        }

                        m_listMeshData_L3.Add(4, listElementCard);

                        //The next thing to read in the C5 card.
                        if ((sLine = reader.ReadLine()) != null)
                        {
                            //Then the nodal loads are defined based on the number in NPL.

                            //NPL is unknown, so start at 0.
                            SortedList listNodeLoadCard = new SortedList();

                            Int32 j = 0;
                            bDone = false;
                            while (!bDone)
                            {
                                j++;
                                CSolutionLevel3_C5 objC = new CSolutionLevel3_C5();
                                sLine = ValidateLineLength(sLine);
                                objC.ReadLine_C5(sLine, this);

                                listNodeLoadCard.Add(j, objC);

                                if ((String.Compare(objC.GetLIMIT().Trim(), "L", true)) == 0)
                                {
                                    bDone = true;
                                }
                                else
                                {
                                    sLine = reader.ReadLine();
                                }
                            }
                            m_listMeshData_L3.Add(5, listNodeLoadCard);
                        }
                    }
                }
            }

            return true;
        }
        
        /// <summary>
        /// Reads D1 cards and the data cards that belong to each, until a D1 has LIMIT L. The
        /// result is key 1, the D1 cards by position, and key 2, each material's data under the
        /// same position key. That data is a single card object or, for USER Duncan and USER
        /// overlay, a SortedList of cards. An ITYP outside 1 to 6 adds no entry to key 2 for that
        /// position.
        /// </summary>
        private bool ReadSoilModelProperties_Level_2_3(StreamReader reader, string sLine)
        {
            this.m_listSoilModelProp_L2_3 = new SortedList();
            SortedList listCardD1 = new SortedList();
            SortedList listSoils = new SortedList();

            //DO while better capture all the material property soil cards.
            Int32 iMat = 0;
            bool bDone = false;
            while (!bDone)
            {
                iMat++;
                //Soil model number (Type of material model)
                CSoilModel_D1 objD1 = new CSoilModel_D1();
                sLine = ValidateLineLength(sLine);
                objD1.ReadLine_D1(sLine, this);
                listCardD1.Add(iMat, objD1);

                
                // Each model type takes a fixed number of following lines. The sequence stays in
                // step only if ITYP matches the cards actually present.
                if (objD1.GetITYP() == 1)
                {
                    //Linear isotropic model.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        CSoilModel_IsoD2 objD2 = new CSoilModel_IsoD2();
                        sLine = ValidateLineLength(sLine);
                        objD2.ReadLine_D2(sLine, this);
                        listSoils.Add(iMat, objD2);
                    }
                }
                else if (objD1.GetITYP() == 2)
                {
                    //Linear orthotropic model.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        CSoilModel_OrthoD2 objD2 = new CSoilModel_OrthoD2();
                        sLine = ValidateLineLength(sLine);
                        objD2.ReadLine_D2(sLine, this);
                        listSoils.Add(iMat, objD2);
                    }
                }
                else if (objD1.GetITYP() == 3)
                {
                    //Duncan hyperbolic model.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        CSoilModel_DuncanD2 objD2 = new CSoilModel_DuncanD2();
                        sLine = ValidateLineLength(sLine);
                        objD2.ReadLine_D2(sLine, this);

                        //If the soil name is 'User', then add a new collection of D2. Load those lines.
                        if (String.Compare(objD1.GetMATNAM().Trim(), "USER", true) == 0)
                        {
                            SortedList objDuncan = new SortedList();
                            // Kept as keys 1 to 3 here, while the writer reads them by position 0
                            // to 2, so both paths see D2, D3, D4 in that order.
                            objDuncan.Add(1, objD2);

                            //Add the D3 and D4 cards.
                            if ((sLine = reader.ReadLine()) != null)
                            {
                                CSoilModel_DuncanD3 objD3 = new CSoilModel_DuncanD3();
                                sLine = ValidateLineLength(sLine);
                                objD3.ReadLine_D3(sLine, this);
                                objDuncan.Add(2, objD3);

                                if ((sLine = reader.ReadLine()) != null)
                                {
                                    CSoilModel_DuncanD4 objD4 = new CSoilModel_DuncanD4();
                                    sLine = ValidateLineLength(sLine);
                                    objD4.ReadLine_D4(sLine, this);
                                    objDuncan.Add(3, objD4);
                                }
                            }
                            listSoils.Add(iMat, objDuncan);
                        }
                        else
                        {
                            listSoils.Add(iMat, objD2);
                        }
                    }
                }
                else if (objD1.GetITYP() == 4)
                {
                    //Overlay continuum Elements
                    //If the soil name is 'User', then add a new collection of D2. Load those lines.
                    if (String.Compare(objD1.GetMATNAM().Trim(), "USER", true) == 0)
                    {
                        if ((sLine = reader.ReadLine()) != null)
                        {
                            SortedList objOverlay = new SortedList();

                            //TO test if past end of line - this line must contain END.
                            Int32 iLayer = 0;
                            // Reads up to 11 layer lines. After 11 it forces LIMIT L, consumes the
                            // END line that follows and stops; it also stops as soon as the next
                            // line contains END. The END line itself is consumed and not stored.
                            while (sLine != "")
                            {
                                iLayer++;
                                CSoilModel_OverD2 objD2 = new CSoilModel_OverD2();
                                sLine = ValidateLineLength(sLine);
                                objD2.ReadLine_D2(sLine, this);

                                // For layers 1 to 10 another line is read ahead. An END in that
                                // line ends the list, and the layer just read becomes the last
                                // one.
                                if (iLayer <= 10)
                                {
                                    //then there's more.
                                    sLine = reader.ReadLine();
                                    objD2.SetLIMIT("-");
                                }
                                else
                                {
                                    reader.ReadLine();
                                    sLine = "";
                                    objD2.SetLIMIT("L");
                                }


                                // END must appear after the first column. A line starting with END
                                // in column 1 gives IndexOf 0 and is not treated as the end.
                                if (sLine.IndexOf("END") > 0)
                                {
                                    sLine = "";
                                    objD2.SetLIMIT("L");
                                }

                                objOverlay.Add(iLayer, objD2);
                            }

                            listSoils.Add(iMat, objOverlay);
                        }
                    }
                }
                else if (objD1.GetITYP() == 5)
                {
                    //Hardin model.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        if (String.Compare(objD1.GetMATNAM().Trim(), "USER", true) == 0)
                        {
                            //The simple Hardin input includes the use of a 9-line data Triaxial input.
                            CSoilModel_HardinD2_TRIA objD2 = new CSoilModel_HardinD2_TRIA();
                            sLine = ValidateLineLength(sLine);
                            objD2.ReadLine_D2(sLine, this);
                            listSoils.Add(iMat, objD2);
                        }
                        else
                        {
                            CSoilModel_HardinD2 objD2 = new CSoilModel_HardinD2();
                            sLine = ValidateLineLength(sLine);
                            objD2.ReadLine_D2(sLine, this);
                            listSoils.Add(iMat, objD2);
                        }
                    }
                }
                else if (objD1.GetITYP() == 6)
                {
                    //Interface Elements.
                    if ((sLine = reader.ReadLine()) != null)
                    {
                        CSoilModel_InterfaceD2 objD2 = new CSoilModel_InterfaceD2();
                        sLine = ValidateLineLength(sLine);
                        objD2.ReadLine_D2(sLine, this);
                        listSoils.Add(iMat, objD2);
                    }
                }

                // The D1 card, not its data cards, carries the terminator, so this check comes
                // after that material's lines are consumed.
                if (String.Compare(objD1.GetLIMIT().Trim(), "L", true) == 0)
                {
                    bDone = true;
                }
                else
                {
                    sLine = reader.ReadLine();
                }
            }

            this.m_listSoilModelProp_L2_3.Add(1, listCardD1);
            this.m_listSoilModelProp_L2_3.Add(2, listSoils);

            return true;
        }
       
        //This is for adding a new material when the user selects new material.
        public void AddSoilProp(Int32 iMaterial)
        {
            try
            {
                SortedList listCardD1 = new SortedList();
                SortedList listSoils = new SortedList();
                SortedList listLoad = new SortedList();
                SortedList listMesh = new SortedList();

                //Get a new list to add for D1, and D2 cards (soil) lists.
                Int32 j = m_listSoilModelProp_L2_3.IndexOfKey(1);
                listCardD1 = (SortedList)m_listSoilModelProp_L2_3.GetByIndex(j);

                j = m_listSoilModelProp_L2_3.IndexOfKey(2);
                listSoils = (SortedList)m_listSoilModelProp_L2_3.GetByIndex(j);

                //So, count up the D1 cards to determine the largest key value, and clear their LIMIT markers.
                Int32 iMax = 0;
                Int32 iKeyVal;
                for (Int32 i = 0; i < listCardD1.Count; i++)
                {
                    CSoilModel_D1 obj_D1 = new CSoilModel_D1();
                    iKeyVal = Convert.ToInt32(listCardD1.GetKey(i));
                    obj_D1 = (CSoilModel_D1)listCardD1.GetByIndex(i);
                    // All existing D1 cards lose their L, so the file keeps exactly one terminator
                    // after the new card is added.
                    obj_D1.SetLIMIT(" ");
                    iMax = Math.Max(iMax, iKeyVal);
                }

                CSoilModel_D1 objD1 = new CSoilModel_D1(this);
                objD1.SetI(iMaterial);
                objD1.SetITYP(1);
                objD1.SetDEN(0);
                objD1.SetLIMIT("L");

                // For example, with keys 1, 2 and 3 the new card goes under key 4.
                listCardD1.Add(iMax + 1, objD1);

                //Repeat for new D2 cards - the largest key of both lists plus 1, so the D2 card
                //gets the key of the new D1 card even when the last material has no D2 card.
                Int32 iKeyValue;
                for (Int32 i = 0; i < listSoils.Count; i++)
                {
                    iKeyValue = Convert.ToInt32(listSoils.GetKey(i));
                    iMax = Math.Max(iMax, iKeyValue);
                }

                //Add a new D2 card with iso elastic properties to listSoils
                CSoilModel_IsoD2 objIso = new CSoilModel_IsoD2(this);
                objIso.SetE(0);
                objIso.SetGNU(0);
                listSoils.Add(iMax + 1, objIso);

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Problem adding new material: Exception: " + e.Message);
            }
        }

        //if ILRFD then LRFD/DCRD parameters given, otherwise ASD factored load
        private bool ReadLRFDLoadFactors_Level_2_3(StreamReader reader, string sLine)
        {
            if (m_iLRFD == 1)
            {
                m_listLoadFactors_L2_3 = new SortedList();

                Int32 iLineCount = 0;

                //read all the remaining lines.
                while ((sLine = reader.ReadLine()) != null)
                {
                    if (String.Compare(sLine, "STOP", true) != 0)
                    {
                        CLRFDLoadFactors_E1 objE1 = new CLRFDLoadFactors_E1();
                        sLine = this.ValidateLineLength(sLine);
                        objE1.ReadLine_E1(sLine, this);

                        iLineCount++;

                        m_listLoadFactors_L2_3.Add(iLineCount, objE1);
                    }
                }
            }
            return true;
        }

        #region Write input file

        //This writes the input file.
        public bool SaveInputData()
        {
            bool bReturnValue = true;
            try
            {
                using (StreamWriter w = new StreamWriter(this.m_sInputFileName))
                {
                    WriteLine_A1(w);

                    if (m_iLevel == 1 || m_iLevel == 2)
                    {
                        m_cLevel_1_2.WriteLine_A2(w);
                        if (m_iLevel == 2)
                        {
                            WriteSoilModelProperties_Level_2_3(w);
                            WriteLRFDLoadFactors_Level_2_3(w);                           
                        }
                    }
                    else if (m_iLevel == 3)
                    {
                        // The groups are written in key order, which is 1..NPGRPS after a load.
                        // The count written here is the list's count, not m_iNPGRPS.
                        for (int iKey = 0; iKey < m_listPipeType_L3.Count; iKey++)
                        {
                            CA2Ctrl_Level_3 list = (CA2Ctrl_Level_3)m_listPipeType_L3.GetByIndex(iKey);
                            list.WriteLine_A2(w);
                        }
                            
                        WriteMeshData_Level3(w);
                        // The soil writer can change C2's NSMAT and NXMAT after C2 has already
                        // been written above, so those updated counts reach the file only on the
                        // next save.
                        WriteSoilModelProperties_Level_2_3(w);                      
                        WriteLRFDLoadFactors_Level_2_3(w);                        
                    }

                    w.WriteLine("STOP");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: {0}", e.ToString());
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// All of A1 goes on one line. The line code is taken from the XMODE definition, and every
        /// field is padded to the width given in the definition file.
        /// </summary>
        public bool WriteLine_A1(StreamWriter writer)
        {
            string sTypeName = this.GetType().Name;
            string sLine = GetInputLineCode(sTypeName, "XMODE");
            sLine += GetInputString(sTypeName, "XMODE", this.m_sXMode);
            sLine += GetInputInt(sTypeName, "LEVEL", this.m_iLevel);
            sLine += GetInputInt(sTypeName, "LRFD", this.m_iLRFD);
            sLine += GetInputInt(sTypeName, "NPGRPS", this.m_iNPGRPS);
            sLine += GetInputString(sTypeName, "HED", this.m_sHED);
            sLine += GetInputInt(sTypeName, "ITMAX", this.m_iITMAX);
            sLine += GetInputInt(sTypeName, "CULVERTID", this.m_iCULVERTID);
            sLine += GetInputInt(sTypeName, "PROCESSID", this.m_iPROCESSID);
            sLine += GetInputInt(sTypeName, "SUBDID", this.m_iSUBDID);
            writer.WriteLine(sLine);

            return true;
        }

        public string GetInputLineCode(string sClass, string sVar)
        {
            //Checks m_bPlaceLineCode, then places the line code if set.
            try
            {
                string sSpot = "";
                if (m_bPlaceLineCode)
                {
                    // ShortInputName right-aligned in 25 columns, then "!!", which is the marker
                    // the loader splits on.
                    sSpot = m_cDataDef.GetInputParam(sClass, sVar).ShortInputName.PadLeft(25) + "!!";
                }

                return sSpot;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
        }
        /// <summary>
        /// Left-aligns text in the field width. Longer text is not cut, so it shifts every later
        /// field on the line.
        /// </summary>
        public string GetInputString(string sClass, string sVar, string sVal)
        {
            string retStr = "";
            string formSpec = "";

            int bytes = m_cDataDef.GetInputParam(sClass, sVar).inputLength;
            formSpec = "{0,-" + bytes.ToString() + "}";
            retStr = String.Format(formSpec, sVal);

            return retStr;
        }

        /// <summary>
        /// Right-aligns an integer in the field width, with the sentinel becoming all blanks. For
        /// example, 42 in width 5 gives "   42".
        /// </summary>
        public string GetInputInt(string sClass, string sVar, Int32 iVal)
        {
            string retStr = "";
            string formSpec = "";
            string undef = "                            ";
            int bytes = m_cDataDef.GetInputParam(sClass, sVar).inputLength;
            formSpec = "{0," + bytes.ToString() + "}";

            if (iVal == Undefined.iUndefined)
            {
                    // The blank string is 28 characters long, so this works only for fields up to
                    // 28 columns wide.
                    retStr = undef.Substring(0, m_cDataDef.GetInputParam(sClass, sVar).inputLength);
            }
            else
            {
                retStr = String.Format(formSpec, iVal);
            }

            return retStr;
        }

        /// <summary>
        /// Gives the definition's US default as an int. ".NONE.", text that does not parse, or a
        /// missing definition all give iUndefined.
        /// </summary>
        public int GetDefaultInt(string sClass, string sVar)
        {
            try
            {
                string val = "";
                val = m_cDataDef.GetInputParam(sClass, sVar).defaultUS;
                if (val.ToUpper() == ".NONE.")
                {
                    return Undefined.iUndefined;
                }
                // convert to int, return the undefined value if not convertible
                int defInt = Int32.Parse(val);
                return defInt;
            }
            catch
            {
                return Undefined.iUndefined;
            }
        }
        public double GetDefaultDouble(string sClass, string sVar)
        {
            try
            {
                string val = "";
                val = m_cDataDef.GetInputParam(sClass, sVar).defaultUS;
                if (val.ToUpper() == ".NONE.")
                {
                    return Undefined.dUndefined;
                }

                // convert to double, return the undefined value if not convertible
                double defDouble = Double.Parse(val);
                return defDouble;
            }
            catch
            {
                return Undefined.dUndefined;
            }
        }

        /// <summary>
        /// When there is no default, it returns blanks as wide as the field. A failed lookup gives
        /// a single space, not a full-width field.
        /// </summary>
        public string GetDefaultString(string sClass, string sVar)
        {
            try
            {
                string sVal = "";
                Int32 bytes = 0;
                sVal = m_cDataDef.GetInputParam(sClass, sVar).defaultUS;
                bytes = m_cDataDef.GetInputParam(sClass, sVar).inputLength;

                if (sVal.ToUpper() == ".NONE." || sVal.Trim().Length == 0)
                {
                    //return blanks if there is no default
                    return "".PadLeft(bytes);
                }
                else
                {
                    return sVal;
                }
            }
            catch
            {
                return  " ";
            }
        }
        

        public string GetInputDouble(string sClass, string sVar, Double dVal)
        {
            string sDfmt = "";
            return GetInputDouble(sClass, sVar, dVal, sDfmt);
        }

        /// <summary>
        /// Right-aligns a double in the field width. A longer value is written with fewer
        /// significant digits until it fits, so the magnitude is kept: 0.333333333333333 in width
        /// 10 gives "0.33333333", and 1234567890.5 in width 8 gives "1.23E+09". Only a value that
        /// still does not fit is cut from the right. sDfmt is not used in formatting.
        /// </summary>
        public string GetInputDouble(string sClass, string sVar, Double dVal, string sDfmt) {
	
            string retStr = "";
            string formSpec = "";
            string undef = "                            ";

            int bytes = m_cDataDef.GetInputParam(sClass, sVar).inputLength;
                        
            formSpec = "{0," + bytes.ToString() + "}";

            // Only the exact sentinel counts as blank. Any computed value that is merely close to
            // it is printed as a number.
            if (dVal == Undefined.dUndefined)
            {
                retStr = undef.Substring(0, m_cDataDef.GetInputParam(sClass, sVar).inputLength);
            }
            else
            {
                retStr = String.Format(formSpec, dVal);
                int iMaxBytes = m_cDataDef.GetInputParam(sClass, sVar).inputLength;

                //This code resets the value to the maximum number of bytes.
                for (int iDigits = iMaxBytes; retStr.Length > iMaxBytes && iDigits > 1; iDigits--)
                {
                    retStr = String.Format("{0," + bytes.ToString() + ":G" + iDigits.ToString() + "}", dVal);
                }
                //added bound limit on substring: 2/28/2014
                if (retStr.Length > iMaxBytes)
                {
                    retStr = retStr.Substring(0, iMaxBytes);
                }
            }   
            return  retStr;
        }
        #endregion

        /// <summary>
        /// Before writing the D cards, this brings the material list in line with the level 3 C2
        /// counts. Missing materials are appended, surplus ones are retyped to 7 so they are
        /// skipped, and exactly one L is placed on the last real material. Each material's data
        /// card is then written, replacing any stored object whose type no longer matches ITYP with
        /// a default one. The keys in both lists are assumed to run 1..Count.
        /// </summary>
        private bool WriteSoilModelProperties_Level_2_3(StreamWriter writer)
        {
            if (this.m_listSoilModelProp_L2_3 != null)
            {			
		        SortedList listSoils = new SortedList();
		        SortedList listD2Cards = new SortedList();	
		
		        Int32 iLimit = 0;
		        Int32 iSetMaterials = 0;
		        Int32 iSetInterface = 0;

                // Index 0 holds the D1 cards and index 1 holds the data cards, matching keys 1 and
                // 2 from the reader.
                listSoils = (SortedList)m_listSoilModelProp_L2_3.GetByIndex(0);
                listD2Cards = (SortedList)m_listSoilModelProp_L2_3.GetByIndex(1);


                    #region We need to see if the user specified the total number of Material Models (A-O) within this input file. Update as necessary.
                    //The user may have changed pipe types creating new possible required material models. Enlarge the list as necessary.
                     //Only looked at in L3 codes (C1 card) Check the cPipeMesh.
                     Int32 iNMAT = 0;		//Total number of material models in active input file
                     Int32 iNXMAT = 0;	    //Total number of interface elements in active input file
                
                     // Only level 3 has C2 counts to check against, so level 2 writes the list
                     // unchanged apart from the L marker.
                     if (GetLevel() == 3)     
                     {                        
                         Int32 iC2Index = this.m_listMeshData_L3.IndexOfKey(2);
	                     CSolutionLevel3_C2 objC2 = (CSolutionLevel3_C2) this.m_listMeshData_L3.GetByIndex(iC2Index);

	                     //check NSMAT in cPipeMesh in solution level mesh list - must equal number of type materials.
	                     iNMAT = objC2.GetNSMAT();
	                     iNXMAT = objC2.GetNXMAT();
                        				
	                     Int32 iCountType = 0;
	                     Int32 iCountInter = 0;
                				
	                     //Count up the number of soil types and material models.
	                     for (Int32 i = 1; i <= listSoils.Count; i++)
	                     {
		                     Int32 iS = listSoils.IndexOfKey(i);
		                     CSoilModel_D1 objD1 = (CSoilModel_D1) listSoils.GetByIndex(iS);

		                     //types 1-5 are the pipe's and liner types.
		                     switch ( objD1.GetITYP())
		                     {
			                     case 1:
			                     case 2:
			                     case 3:
			                     case 4:
			                     case 5:
				                     iCountType ++;
				                     break;
			                     case 6:
				                     iCountInter ++;
				                     break;
		                     }
	                     }

	                     // A blank NSMAT or NXMAT is filled in with the counted value, so that
	                     // side needs no adjustment.
	                     if (iNMAT == Undefined.iUndefined)
	                     {
		                     iNMAT = iCountType;
		                     objC2.SetNSMAT(iNMAT);
	                     }

	                     if (iNXMAT == Undefined.iUndefined)
	                     {
		                     iNXMAT = iCountInter;
		                     objC2.SetNXMAT(iNXMAT);			
	                     }
			
	                     //Make sure that the number of type materials (NSMAT + NXMAT) are consistent.
	                     //With their declared values in C1.
	                     if (iNMAT > iCountType)
	                     {
		                    // These two lines do not affect what is written.
		                    Int32 iS = listSoils.IndexOfKey(listSoils.Count);
		                    CSoilModel_D1 objD1 = (CSoilModel_D1) listSoils.GetByIndex(iS);

		                     //Make a new material model. Add D1 and D2 cards. Only ITYP I and T
		                     for (Int32 i = iCountType + 1; i <= iNMAT; i++)
		                     {
			                    iLimit = listSoils.Count;
			                    iLimit ++;

			                    CSoilModel_D1 objNew_D1 = new CSoilModel_D1(this);
                                objNew_D1.SetI(i);
                                objNew_D1.SetITYP(1);
			                    listSoils.Add(iLimit, objNew_D1);

			                    CSoilModel_IsoD2 objNew_D2 = new CSoilModel_IsoD2(this);
			                    listD2Cards.Add(iLimit, objNew_D2);
		                    }
	                    }
	                    else if (iNMAT < iCountType)
	                    {
		                     //Set to ITYP = 7. This will not be read by program
                             iSetMaterials = 0;
                             for (Int32 i = 1; i <= listSoils.Count; i++)
                             {
                                 //Only count types 1-5.
                                 Int32 j = listSoils.IndexOfKey(i);
                                 CSoilModel_D1 objD1 = (CSoilModel_D1)listSoils.GetByIndex(j);
                                 switch (objD1.GetITYP())
                                 {
                                     case 1:
                                     case 2:
                                     case 3:
                                     case 4:
                                     case 5:
                                         iSetMaterials++;
                                         if (iSetMaterials > iNMAT)
                                         {
                                             objD1.SetITYP(7);
                                         }
                                         break;
                                 }
                             }
	                    }
                    			
	                    //Make sure that the number of interface materials are consistent with the values in C1.
	                    //In other words, IMAT, ITYP=6, JPRT=7 are consistent with the pipe and t numbers.
	                    if (iNXMAT > iCountInter)
	                    {
		                    Int32 iS = listSoils.IndexOfKey(listSoils.Count);
		                    CSoilModel_D1 objD1 = (CSoilModel_D1) listSoils.GetByIndex(iS);

		                     //Make a new material model. Add D1 and D2 cards. Only ITYP I and T
		                     for (Int32 i = iCountInter + 1; i <= iNXMAT; i++)
		                     {
			                    iLimit = listSoils.Count;
			                    iLimit ++;

			                    //RE-number the new interface element material number before adding it.
			                    CSoilModel_D1 objNew_D1 = new CSoilModel_D1(this);
                                objNew_D1.SetI(i);
                                objNew_D1.SetITYP(6);
			                    listSoils.Add(iLimit, objNew_D1);

                                CSoilModel_InterfaceD2 objNew_D2 = new CSoilModel_InterfaceD2(this);
			                    listD2Cards.Add(iLimit, objNew_D2);
		                    }
	                    }
	                    else if ( iNXMAT < iCountInter )
	                    {
		                     //Set to ITYP = 7. This will not be read by program
                             iSetInterface = 0;
                             for (Int32 i = 1; i <= listSoils.Count; i++)
                             {
                                 //Only count type 6.
                                 Int32 j = listSoils.IndexOfKey(i);
                                 CSoilModel_D1 objD1 = (CSoilModel_D1)listSoils.GetByIndex(j);
                                 switch (objD1.GetITYP())
                                 {
                                     case 6:
                                         iSetInterface++;
                                         if (iSetInterface > iNXMAT)
                                         {
                                             objD1.SetITYP(7);
                                         }
                                         break;
                                 }
                             }
	                    }	
                    }   
                #endregion
	
	            #region Count up materials and interface models. End D1 cards with L
		
	            //Count up materials and interface models
	            Int32 iCountMaterials = 0;
                // Finds the key of the last material that will actually be written. For example,
                // with ITYPs 1, 6, 7 under keys 1 to 3 the result is 2, so key 2 gets L. If no
                // card has type 1 to 6, the result stays 0 and no card is marked.
                for (Int32 i = 1; i <= listSoils.Count; i++)
                {
		            Int32 iS = listSoils.IndexOfKey(i);
		            CSoilModel_D1 objD1 = (CSoilModel_D1) listSoils.GetByIndex(iS);		
		
		            //If it is a material (soil, liner or interface) include it in the count. ignore the others.
		            switch( objD1.GetITYP())
		            {
			            case 1:
			            case 2:
			            case 3:
			            case 4:
			            case 5:
			            case 6:
				            iCountMaterials = i;
				            break;			
		            }
	            }	
			
	            //Mark the last card with an 'L' to identify the last one
                for (Int32 i = 1; i <=  listSoils.Count; i++ )
                {
		            Int32 j = listSoils.IndexOfKey(i);
		            CSoilModel_D1 objD1 = (CSoilModel_D1) listSoils.GetByIndex(j);

                    //Mark the last material type card with an 'L' identifer (use last found material count).
		            if (iCountMaterials == i)
		            {
			            objD1.SetLIMIT("L");
		            }
		            else
		            {
			            objD1.SetLIMIT(" ");
		            }
	            }
	            #endregion
	
	            #region Write D1 and D2 cards (unless it's an Undefined material (ITYP = 7).

                for (Int32 i = 1; i <= listSoils.Count; i++)
                {
		            Int32 j = listSoils.IndexOfKey(i);
		            CSoilModel_D1 objD1 = (CSoilModel_D1)listSoils.GetByIndex(j);
		
		            //Now save it.
		            if (objD1.GetITYP() != 7)
		            {
			            objD1.WriteLine_D1(writer);
		            }
		
		            //After material type is chosen - save the stats for it.
		            switch (objD1.GetITYP())
                    {
                        #region ITYP = 1
                        // When listD2Cards has no entry under key i (a material read without data
                        // cards), IndexOfKey gives -1 and a default card is written and stored.
                        case 1:    //iso elastic.
				            //The D1 card (model number) need not correspond to the exact soil's place in the list. use indexOfKey to find the item.
				            Int32 iIndex = listD2Cards.IndexOfKey(i);
				            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_IsoD2")
				            {
					            CSoilModel_IsoD2 obj1 = (CSoilModel_IsoD2)listD2Cards.GetByIndex(iIndex);
					            obj1.WriteLine_D2(writer);
				            }
				            else
				            {
					            // A type mismatch means ITYP was changed after loading. The old
					            // data is dropped and a default card is written and stored in its
					            // place.
					            listD2Cards.Remove(i);
					            CSoilModel_IsoD2 newD2 = new CSoilModel_IsoD2(this);
					            newD2.WriteLine_D2(writer);
					            listD2Cards.Add(i, newD2);
				            }
				            break;
                        #endregion
                        #region ITYP = 2
                        case 2:    //linear ortho.

				            //The D1 card (model number) need not correspond to the exact soil's place in the list. use indexOfKey to find the item.
				            iIndex = listD2Cards.IndexOfKey(i);
				            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_OrthoD2")
				            {
					            CSoilModel_OrthoD2 objOrtho = (CSoilModel_OrthoD2)listD2Cards.GetByIndex(iIndex);
					            objOrtho.WriteLine_D2(writer);
				            }
				            else
				            {
					            listD2Cards.Remove(i);
					            CSoilModel_OrthoD2 newOrtho = new CSoilModel_OrthoD2(this);
					            newOrtho.WriteLine_D2(writer);
					            listD2Cards.Add(i, newOrtho);
				            }
				            break; 
                        #endregion
                        #region ITYP = 3
                        case 3:    //Duncan-Selig.
                                //Check to see if the Duncan model is user, or a canned soil. 
				            //The D1 card has the canned soil name - no need to write the D3/D4 cards (only the model number).
				            if (String.Compare(objD1.GetMATNAM().Trim(), "USER" , true) == 0)
				            {
					            iIndex = listD2Cards.IndexOfKey(i);
					            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "SortedList")
					            {
						            SortedList sortDuncan = (SortedList)listD2Cards.GetByIndex(iIndex);
						            if (sortDuncan.GetByIndex(0).GetType().Name == "CSoilModel_DuncanD2")
						            {
							            CSoilModel_DuncanD2 objD2 = (CSoilModel_DuncanD2)sortDuncan.GetByIndex(0);
							            objD2.WriteLine_D2(writer);

							            CSoilModel_DuncanD3 objD3 = (CSoilModel_DuncanD3)sortDuncan.GetByIndex(1);
							            objD3.WriteLine_D3(writer);

							            CSoilModel_DuncanD4 objD4 = (CSoilModel_DuncanD4)sortDuncan.GetByIndex(2);
							            objD4.WriteLine_D4(writer);
						            }
						            else
						            {
							            listD2Cards.Remove(i);
							            sortDuncan = new SortedList();

							            CSoilModel_DuncanD2 newDuncanD2 = new CSoilModel_DuncanD2(this);
							            sortDuncan.Add(0, newDuncanD2 );
							            newDuncanD2.WriteLine_D2(writer);

							            CSoilModel_DuncanD3 newDuncanD3 = new CSoilModel_DuncanD3(this);
							            sortDuncan.Add(1, newDuncanD3);
							            newDuncanD3.WriteLine_D3(writer);

							            CSoilModel_DuncanD4 newDuncanD4 = new CSoilModel_DuncanD4(this);
							            sortDuncan.Add(2, newDuncanD4);
							            newDuncanD4.WriteLine_D4(writer);

							            listD2Cards.Add(i, sortDuncan);
						            }
					            }
					            else
					            {
						            listD2Cards.Remove(i);
						            SortedList newDuncan = new SortedList();
						
						            CSoilModel_DuncanD2 newDuncanD2 = new CSoilModel_DuncanD2(this);
						            newDuncan.Add(0, newDuncanD2 );
						            newDuncanD2.WriteLine_D2(writer);
						
						            CSoilModel_DuncanD3 newDuncanD3 = new CSoilModel_DuncanD3(this);
						            newDuncan.Add(1, newDuncanD3);
						            newDuncanD3.WriteLine_D3(writer);

						            CSoilModel_DuncanD4 newDuncanD4 = new CSoilModel_DuncanD4(this);
						            newDuncan.Add(2, newDuncanD4);
						            newDuncanD4.WriteLine_D4(writer);

						            listD2Cards.Add(i, newDuncan);
					            }
				            }
				            else
				            {
					            iIndex = listD2Cards.IndexOfKey(i);
					            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_DuncanD2")
					            {
						            CSoilModel_DuncanD2 obj1 = (CSoilModel_DuncanD2)listD2Cards.GetByIndex(iIndex);
						            obj1.WriteLine_D2(writer);
					            }
					            else
					            {
						            listD2Cards.Remove(i);
						            CSoilModel_DuncanD2 newD2 = new CSoilModel_DuncanD2(this);
						            newD2.WriteLine_D2(writer);
					
						            listD2Cards.Add(i, newD2);
					            }
				            }
				            break;
                        #endregion
                        #region ITYP = 4
                        case 4:    //Overlay/Continuum 
				            //If it's USER - write a new list, otherwise, just write the name. Include END Line
				            if (String.Compare(objD1.GetMATNAM().Trim(), "USER", true) == 0)
				            {
					            Int32 iLayer = listD2Cards.IndexOfKey(i);
					            if (iLayer >= 0 && listD2Cards.GetByIndex(iLayer).GetType().Name == "SortedList")
					            {
						            SortedList list1 = (SortedList)listD2Cards.GetByIndex(iLayer);
						
						            // The number of layers written comes from the D1 card, not
						            // from the stored list. Missing layers are filled with
						            // defaults, and extra stored layers are left unwritten. The
						            // END card follows the last layer written.
						            for (Int32 iCurrLayer = 1; iCurrLayer <= objD1.GetNumLayers(); iCurrLayer++)
						            {
							            Int32 iIndxL = list1.IndexOfKey(iCurrLayer);
							            if (iIndxL >= 0)
							            {
                                            if (list1.GetByIndex(iIndxL).GetType().Name == "CSoilModel_OverD2")
                                            {
                                                CSoilModel_OverD2 obj1 = (CSoilModel_OverD2)list1.GetByIndex(iIndxL);
                                                obj1.WriteLine_D2(writer);
                                                if (iCurrLayer == objD1.GetNumLayers())
                                                { obj1.WriteLine_D2_END(writer); }

                                            }
                                            else
                                            {
                                                list1.Remove(iCurrLayer);
                                                CSoilModel_OverD2 objNew = new CSoilModel_OverD2(this);
                                                objNew.WriteLine_D2(writer);

                                                list1.Add(iCurrLayer, objNew);

                                                if (iCurrLayer == objD1.GetNumLayers())
                                                { objNew.WriteLine_D2_END(writer); }
                                            }
							            }
							            else
							            {
								            CSoilModel_OverD2 objNewOver2 = new CSoilModel_OverD2(this);
								            objNewOver2.WriteLine_D2(writer);
								            list1.Add(iCurrLayer, objNewOver2);

								            //Get the last one - and write the END card.
                                             if (iCurrLayer == objD1.GetNumLayers())
								            { objNewOver2.WriteLine_D2_END(writer); }
							            }
						            }
					            }
					            else
					            {
						            listD2Cards.Remove(i);
						            SortedList list1 = new SortedList();
						
						            for (Int32 iCurrLayer = 1; iCurrLayer <= objD1.GetNumLayers(); iCurrLayer++)
						            {
							            CSoilModel_OverD2 objNewD2 = new CSoilModel_OverD2(this);
							            objNewD2.WriteLine_D2(writer);

							            //Get the last one - and write the END card.
							            if (iCurrLayer == objD1.GetNumLayers())
							            { objNewD2.WriteLine_D2_END(writer); }

							            list1.Add(iCurrLayer, objNewD2);
						            }

						            listD2Cards.Add(i, list1);
					            }
				            }
				            break;
                        #endregion
                        #region ITYP = 5
                        case 5:    //Hardin
				            //Check to see if the HardinD2 model is user, or a canned model. 
				            //The D1 card has the canned model name.
				            if (String.Compare(objD1.GetMATNAM().Trim(), "USER", true) == 0)
				            {
					            iIndex = listD2Cards.IndexOfKey(i);
					            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_HardinD2_TRIA")
					            {
						            CSoilModel_HardinD2_TRIA obj1 = (CSoilModel_HardinD2_TRIA)listD2Cards.GetByIndex(iIndex);
						            obj1.WriteLine_D2(writer);
					            }
					            else
					            {
						            listD2Cards.Remove(i);
						            CSoilModel_HardinD2_TRIA newD2 = new CSoilModel_HardinD2_TRIA(this);
						            newD2.WriteLine_D2(writer);
						            listD2Cards.Add(i, newD2);
					            }
				            }
				            else
				            {
					            iIndex = listD2Cards.IndexOfKey(i);
					            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_HardinD2")
					            {
						            CSoilModel_HardinD2 obj1 = (CSoilModel_HardinD2)listD2Cards.GetByIndex(iIndex);
						            obj1.WriteLine_D2(writer);
					            }
					            else
					            {
						            listD2Cards.Remove(i);
						            CSoilModel_HardinD2 newD2 = new CSoilModel_HardinD2(this);
						            newD2.WriteLine_D2(writer);
						            listD2Cards.Add(i, newD2);
					            }
				            }
				            break;
                        #endregion
                        #region ITYP = 6
                        case 6:    //Interface 		
				            iIndex = listD2Cards.IndexOfKey(i);
				
				            if (iIndex >= 0 && listD2Cards.GetByIndex(iIndex).GetType().Name == "CSoilModel_InterfaceD2")
				            {
					            CSoilModel_InterfaceD2 objD2 = (CSoilModel_InterfaceD2)listD2Cards.GetByIndex(iIndex);
					            objD2.WriteLine_D2(writer);
				            }
				            else
				            {
					            listD2Cards.Remove(i);
					            CSoilModel_InterfaceD2 newD2 = new CSoilModel_InterfaceD2(this);
					            newD2.WriteLine_D2(writer);
					            listD2Cards.Add(i, newD2);
				            }
				            break;
                        #endregion
                    }
	            #endregion	
                }
            }

            return true;
        }

        //Writes the LRFD Load Factors
        private bool WriteLRFDLoadFactors_Level_2_3(StreamWriter writer)
        {
            // E1 cards are written only when LRFD is 1. The list must have been loaded or created,
            // and it is written in key order.
            if (m_iLRFD == 1)
            {
                for (Int32 i = 0; i < m_listLoadFactors_L2_3.Count; i++)
                {
                    CLRFDLoadFactors_E1 objE1 = (CLRFDLoadFactors_E1)m_listLoadFactors_L2_3.GetByIndex(i);
                    objE1.WriteLine_E1(writer);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes C1, C2, then the C3, C4 and C5 lists, each ending at its first L card. Cards
        /// after an L are never written, even if they are stored. All five mesh keys must be
        /// present.
        /// </summary>
        private bool WriteMeshData_Level3(StreamWriter writer)
        {
          //C1 line  
          CSolutionLevel3_C1 objA = (CSolutionLevel3_C1)m_listMeshData_L3.GetByIndex(0);
          objA.WriteLine_C1(writer);

          //C2 line
          CSolutionLevel3_C2 objB = (CSolutionLevel3_C2)m_listMeshData_L3.GetByIndex(1);
          objB.WriteLine_C2(writer);

          //C3 lines.
          SortedList tempList3 = (SortedList)m_listMeshData_L3.GetByIndex(2);    //Region List
          for (Int32 i = 0; i < tempList3.Count; i++)
          {
            CSolutionLevel3_C3 objC = (CSolutionLevel3_C3)tempList3.GetByIndex(i);
            objC.WriteLine_C3(writer);

            //Then check for a terminator ('L) and quit or get next card.
            if (objC.GetLIMIT().Trim().ToUpper() == "L")
            {
              break;
            }
          }

          //C4 lines.
          SortedList tempList4 = (SortedList)m_listMeshData_L3.GetByIndex(3);    //Element List
          for (Int32 i = 0; i < tempList4.Count; i++)
          {
            CSolutionLevel3_C4 objC = (CSolutionLevel3_C4)tempList4.GetByIndex(i);
            objC.WriteLine_C4(writer);

            //Then check for a terminator ('L) and quit or get next card.
            if (objC.GetLIMIT().Trim().ToUpper() == "L")
            {
              break;
            }
          }

          //C5 lines.
          SortedList tempList5 = (SortedList)m_listMeshData_L3.GetByIndex(4);    //Nodal Load List

            for (Int32 i = 0; i < tempList5.Count; i++)
            {
                CSolutionLevel3_C5 objC5 = (CSolutionLevel3_C5)tempList5.GetByIndex(i);
                objC5.WriteLine_C5(writer);

                //Then check for a terminator ('L) and quit or get next card.
                if (objC5.GetLIMIT().Trim().ToUpper() == "L")
                {
                    break;
                }
            }

            return true;
        }

        // Get / Set Methods
        #region Public Properties

        public string GetFileName()
        { 
            return m_sInputFileName; 
        }
        public void SetFileName(string sFileName)
        { 
            m_sInputFileName = sFileName;
        }
        public string GetAnalysisType()
        {
            return m_sXMode;
        }
        public void SetAnalysisType(string sXMode)
        {
            m_sXMode = sXMode;
        }
        public int GetLevel()
        { 
            return m_iLevel; 
        }
        public void SetLevel(int iLevel)
        {
            m_iLevel = iLevel;
        }
        public int GetAnalysisMethod()
        { 
            return m_iLRFD;
        }
        public void SetAnalysisMethod(int iLRFD)
        {
            m_iLRFD = iLRFD;
        }
        public int GetNumberPipeElemGrps()
        {
            return m_iNPGRPS;
        }
        public void SetNumberPipeElemGrps(int iNPGRPS)
        {
            m_iNPGRPS = iNPGRPS;
        }
        public Int32 GetITMAX()
        {
            return m_iITMAX;
        }
        public void SetITMAX(Int32 iITMAX)
        {
            m_iITMAX = iITMAX;
        }
        public int GetCULVERTID()
        {
            return m_iCULVERTID;
        }
        public void SetCULVERTID(int iCULVERTID)
        {
            m_iCULVERTID = iCULVERTID;
        }

        public int GetPROCESSID()
        {
            return m_iPROCESSID;
        }
        public void SetPROCESSID(int iPROCESSID)
        {
            m_iPROCESSID = iPROCESSID;
        }

        public int GetSUBDID()
        {
            return m_iSUBDID;
        }
        public void SetSUBDID(int iSUBDID)
        {
            m_iSUBDID = iSUBDID;
        }
        public string GetOutputHeading()
        {
            return m_sHED;
        }
        public void SetOutputHeading(string sHED)
        {
            m_sHED = sHED;
        }

        #endregion

        #region Other Functions

        //This function retrieves the number of load steps the user has inputted in Level 1, 2 or 3.
        private int GetNINC()
        {
            try
            {
                if (this.GetLevel() == 1)
                {
                    CSolutionLevel1_C1 C1 = (CSolutionLevel1_C1)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                    return C1.GetNINC();
                }
                else if (this.GetLevel() == 2)
                {
                    // Canned mesh codes 1, 2 and 3 keep NINC on different cards. The positions
                    // used are 2, 1 and 1 respectively.
                    if (this.m_cLevel_1_2.GetCannedMesh() == 1)  //Pipe mesh
                    {
                        CSolutionLevel2_PipeC3 C3 = (CSolutionLevel2_PipeC3)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(2);
                        return C3.GetNINC();
                    }
                    else if (this.m_cLevel_1_2.GetCannedMesh() == 2) //Box Culvert mesh
                    {
                        CSolutionLevel2_BoxC2 C2 = (CSolutionLevel2_BoxC2)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(1);
                        return C2.GetNINC();
                    }
                    else if (this.m_cLevel_1_2.GetCannedMesh() == 3) //Arch/liner plate culvert mesh
                    {
                        CSolutionLevel2_ArchC2 C2 = (CSolutionLevel2_ArchC2)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(1);
                        return C2.GetNINC();
                    }
                }
                else if (this.GetLevel() == 3)
                {
                    SortedList C = this.m_listMeshData_L3;
                    CSolutionLevel3_C2 C3 = (CSolutionLevel3_C2)C.GetByIndex(1);
                    return C3.GetNINC();
                }
                return -1;
            }
            catch
            {
                return -1;
            }
        }

        //This function resets the number of keys in the load factors and the factors themselves to a common value.
        public void ResetNINCValues()
        {
            //Only resets the values if the LRFD is chosen.
            if (this.GetAnalysisMethod() == 1)
            {
                Int32 iNINC = this.GetNINC();
                if (iNINC < 0)
                {
                    MessageBox.Show("Number of load steps cannot be retrieved in the LRFD load factor form.", "Cannot retrieve number of load steps", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (this.GetLevel() == 1)
                {
                    Int32 i = this.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(2);
                    SortedList LevelLoadStatements = (SortedList)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(i);

                    i = this.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(3);
                    SortedList LevelLoadFactors = (SortedList)this.m_cLevel_1_2.GetSolutionStatements().GetByIndex(i);

                    if (iNINC == LevelLoadFactors.Count)
                    {
                        return;
                    }
                    else if (iNINC < LevelLoadFactors.Count)
                    {
                        Int32 iCurrentCount = LevelLoadFactors.Count;
                        for (Int32 j = iNINC + 1; j <= iCurrentCount; j++)
                        {
                            LevelLoadStatements.Remove(j);
                            // Level 1 keeps load statements and factors in step by key, so both
                            // lose the same keys.
                            LevelLoadFactors.Remove(j);
                        }
                        return;
                    }
                    else if (iNINC > LevelLoadFactors.Count)
                    {
                        Int32 iCurrentCount = LevelLoadFactors.Count;
                        for (Int32 j = iCurrentCount; j < iNINC; j++)
                        {
                            CSolutionLevel1_C3 objC3 = new CSolutionLevel1_C3(this);
                            objC3.SetINCRS(j + 1);
                            objC3.SetINCRL(objC3.GetINCRS());
                            objC3.SetCOMMENT("Factor for load step #" + (j + 1).ToString());
                            LevelLoadFactors.Add(j + 1, objC3);

                            CSolutionLevel1_C2 objC2 = new CSolutionLevel1_C2(this);
                            LevelLoadStatements.Add(j + 1, objC2);
                        }
                        return;
                    }
                }
                else if (this.GetLevel() == 2 || this.GetLevel() == 3)
                {
                    SortedList LevelLoadFactors = this.m_listLoadFactors_L2_3;

                    if (iNINC == LevelLoadFactors.Count)
                    {
                        return;
                    }
                    else if (iNINC < LevelLoadFactors.Count)
                    {
                        Int32 iCurrentCount = LevelLoadFactors.Count;
                        for (Int32 j = iNINC + 1; j <= iCurrentCount; j++)
                        {
                            LevelLoadFactors.Remove(j);
                        }
                        return;
                    }
                    else if (iNINC > LevelLoadFactors.Count)
                    {
                        Int32 iCurrentCount = LevelLoadFactors.Count;
                        for (Int32 j = iCurrentCount; j < iNINC; j++)
                        {
                            CLRFDLoadFactors_E1 objE1 = new CLRFDLoadFactors_E1(this);
                            objE1.SetINCRS(j + 1);
                            objE1.SetINCRL(objE1.GetINCRS());
                            objE1.SetCOMMENT("Factor for load step #" + (j + 1).ToString());
                            LevelLoadFactors.Add(j + 1, objE1);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
