/*
 * Holds the ten numeric values (four integers, then six doubles) of one input data line and moves
 * them between three forms: defaults from the master control, a tagged text line parsed by
 * ReadLine_C2, and a formatted output line built by GetLine and written by WriteLine_C2.
 * CA1MasterControl does all default lookup, tag reading, conversion setup and formatting, while
 * this class only fixes the keys, the types and their order. The master reference is the one piece
 * of shared state: it is set by the master-taking constructor or by ReadLine_C2, and GetLine
 * cannot run until one of them has set it.
 */
namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    public class CSolutionLevel2_BoxC2
    {
        /// <summary>
        /// The field order here matches the read order in ReadLine_C2 and the output order in
        /// GetLine, so a new value must be added to the constructor, ReadLine_C2, GetLine and the
        /// accessors together.
        /// </summary>
        private int m_iIPLOT;
        private int m_iIWRT;
        private int m_iMGENPR;
        private int m_iNINC;
        private double m_dR1;
        private double m_dR2;
        private double m_dHTCOVR;
        private double m_dDENSTY;
        private double m_dTRWID;
        private double m_dBDEPTH;

        // local reference to master control class
        private CA1MasterControl m_cMaster;


        /**
     * Constructor
     */
        public CSolutionLevel2_BoxC2()
        {
        }


        /**
        * Constructor
        */
        public CSolutionLevel2_BoxC2(CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize variables
            string sThisClassName = this.GetType().Name;

            // Each default is looked up by this type's short name and the value's key, e.g.
            // ("CSolutionLevel2_BoxC2", "BDEPTH"); each setter writes only its own field, so the
            // order of these calls does not matter.
            this.SetBDEPTH(m_cMaster.GetDefaultDouble(sThisClassName, "BDEPTH"));
            this.SetDENSTY(m_cMaster.GetDefaultDouble(sThisClassName, "DENSTY"));
            this.SetHTCOVR(m_cMaster.GetDefaultDouble(sThisClassName, "HTCOVR"));
            // IPLOT is the one value not taken from the master's defaults: it starts at the
            // literal 3 whatever the master holds for that key.
            this.SetIPLOT(3); // the default value is initially set as 3
            this.SetIWRT(m_cMaster.GetDefaultInt(sThisClassName, "IWRT"));
            this.SetMGENPR(m_cMaster.GetDefaultInt(sThisClassName, "MGENPR"));
            this.SetNINC(m_cMaster.GetDefaultInt(sThisClassName, "NINC"));
            this.SetR1(m_cMaster.GetDefaultDouble(sThisClassName, "R1"));
            this.SetR2(m_cMaster.GetDefaultDouble(sThisClassName, "R2"));
            this.SetTRWID(m_cMaster.GetDefaultDouble(sThisClassName, "TRWID"));



        } // end constructor


        /**
        *  This function reads the data line from an XML file that exists in the provided
        *  buffer, and stores the information in this class.
        */
        public bool ReadLine_C2(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // An exception from a lookup or conversion, such as Convert.ToInt32 on text that is
            // not an integer, stops the reads at that point; fields read before it keep their new
            // values, later ones keep what they held, and the error is only printed to the
            // console.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                // ToString is not overridden, so it gives the full type name; splitting
                // "CANDE_InputData_ClassLibrary.CSolutionLevel2_BoxC2" on dots yields two parts,
                // and index 1 is the short class name that prefixes every tag read below.
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                string sName = saName[1];

                // Each value is found by its tag (here "CSolutionLevel2_BoxC2.IPLOT"), passed
                // through the master's InitDefaultValue with the wanted type name, then converted;
                // the first four are integers and the rest doubles.
                sRead = cMaster.ReadVariable(sLine, sName + ".IPLOT");
                m_iIPLOT = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".IWRT");
                    m_iIWRT = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".MGENPR");
                    m_iMGENPR = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".NINC");
                    m_iNINC = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".R1");
                    m_dR1 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));
                    sRead = cMaster.ReadVariable(sLine, sName + ".R2");
                    m_dR2 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".HTCOVR");
                    m_dHTCOVR = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".DENSTY");
                    m_dDENSTY = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                    sRead = cMaster.ReadVariable(sLine, sName + ".TRWID");
                    m_dTRWID = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));
                    
                    sRead = cMaster.ReadVariable(sLine, sName + ".BDEPTH");
                    m_dBDEPTH = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // True on every path, even after a caught exception, so the result does not show
            // whether the read succeeded.
            return bReturnValue;


        } // end function ReadLine_C2 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_C2(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // Always true; errors from writing to the stream are not caught here and reach the
            // caller.
            return true;


        } // end function WriteLine_C2 /////////////////////////////


        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "IPLOT");

            // data line
            sLine += m_cMaster.GetInputInt(sThisClassName, "IPLOT", m_iIPLOT);
            // After the line code looked up under the first key, IPLOT, values are appended in
            // ReadLine_C2's order, integers through GetInputInt and doubles through
            // GetInputDouble.
            sLine += m_cMaster.GetInputInt(sThisClassName, "IWRT", m_iIWRT);
            sLine += m_cMaster.GetInputInt(sThisClassName, "MGENPR", m_iMGENPR);
            sLine += m_cMaster.GetInputInt(sThisClassName, "NINC", m_iNINC);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "R1", m_dR1);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "R2", m_dR2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "HTCOVR", m_dHTCOVR);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "DENSTY", m_dDENSTY);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "TRWID", m_dTRWID);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "BDEPTH", m_dBDEPTH);

            return sLine;


        } // function GetLine ///////////////////

        // getter/setters
        public int GetIPLOT() { return m_iIPLOT; }
        public void SetIPLOT(int iIPLOT) { m_iIPLOT = iIPLOT; }
        public int GetIWRT() { return m_iIWRT; }
        public void SetIWRT(int iIWRT) { m_iIWRT = iIWRT; }
        public int GetMGENPR() { return m_iMGENPR; }
        public void SetMGENPR(int iMGENPR) { m_iMGENPR = iMGENPR; }
        public int GetNINC() { return m_iNINC; }
        public void SetNINC(int iNINC) { m_iNINC = iNINC; }
        public double GetR1() { return m_dR1; }
        public void SetR1(double dR1) { m_dR1 = dR1; }
        public double GetR2() { return m_dR2; }
        public void SetR2(double dR2) { m_dR2 = dR2; }
        public double GetHTCOVR() { return m_dHTCOVR; }
        public void SetHTCOVR(double dHTCOVR) { m_dHTCOVR = dHTCOVR; }
        public double GetDENSTY() { return m_dDENSTY; }
        public void SetDENSTY(double dDENSTY) { m_dDENSTY = dDENSTY; }
        public double GetTRWID() { return m_dTRWID; }
        public void SetTRWID(double dTRWID) { m_dTRWID = dTRWID; }
        public double GetBDEPTH() { return m_dBDEPTH; }
        public void SetBDEPTH(double dBDEPTH) { m_dBDEPTH = dBDEPTH; }

    } // end class CSolutionLevel2_BoxC2

} // end namespace
