/*
 * Holds one input data line of twelve mixed values (one string, six integers, five doubles) and
 * converts it between master-supplied defaults, a tagged text line read by ReadLine_C5, and a
 * formatted output line built by GetLine and written by WriteLine_C5. Unlike simpler line classes,
 * the constructor can skip defaults entirely through bSetDefault, leaving the fields at their zero
 * or null starting values. CA1MasterControl performs every lookup and format step, and its
 * reference, set by the constructor or by ReadLine_C5, must be present before GetLine is called.
 * Read and write share a single fixed key order, in which each IIFLG flag is followed by its BIVD
 * value.
 */
namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    public class CSolutionLevel3_C5
    {
        /// <summary>
        /// Keys with (1) or (2) map to the fields ending in 1 or 2, e.g. "IIFLG(2)" is stored in
        /// m_iIIFLG2.
        /// </summary>
        private string m_sLIMIT;
        private int m_iNP;
        private int m_iIIFLG1;
        private double m_dBIVD1;
        private int m_iIIFLG2;
        private double m_dBIVD2;
        private double m_dTHETA;
        private int m_iIA;
        private int m_iNNP;
        private int m_iINCR;
        private double m_dPJ;
        private double m_dPK;

        // local reference to master control class
        private CA1MasterControl m_cMaster;


        /**
	   * Constructor
	   */
        public CSolutionLevel3_C5()
        {
        }


        /**
	   * Constructor
	   */
        public CSolutionLevel3_C5(CA1MasterControl cMaster, bool bSetDefault)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // With bSetDefault false, no default is looked up: LIMIT stays null and every number
            // stays 0 until setters or ReadLine_C5 fill them, though the master reference is still
            // stored for GetLine.
            if (bSetDefault)
            {
                // initialize variables
                string sThisClassName = this.GetType().Name;

                // Defaults are looked up by short type name and key, including the parenthesised
                // keys such as "BIVD(1)"; each setter is independent, so this alphabetical order
                // need not match the line's order.
                this.SetBIVD1(m_cMaster.GetDefaultDouble(sThisClassName, "BIVD(1)"));
                this.SetBIVD2(m_cMaster.GetDefaultDouble(sThisClassName, "BIVD(2)"));
                this.SetIA(m_cMaster.GetDefaultInt(sThisClassName, "IA"));
                this.SetIIFLG1(m_cMaster.GetDefaultInt(sThisClassName, "IIFLG(1)"));
                this.SetIIFLG2(m_cMaster.GetDefaultInt(sThisClassName, "IIFLG(2)"));
                this.SetINCR(m_cMaster.GetDefaultInt(sThisClassName, "INCR"));
                // LIMIT is the only text value and is the only default taken through
                // GetDefaultString.
                this.SetLIMIT(m_cMaster.GetDefaultString(sThisClassName, "LIMIT"));
                this.SetNNP(m_cMaster.GetDefaultInt(sThisClassName, "NNP"));
                this.SetNP(m_cMaster.GetDefaultInt(sThisClassName, "NP"));
                this.SetPJ(m_cMaster.GetDefaultDouble(sThisClassName, "PJ"));
                this.SetPK(m_cMaster.GetDefaultDouble(sThisClassName, "PK"));
                this.SetTHETA(m_cMaster.GetDefaultDouble(sThisClassName, "THETA"));
            }


        } // end constructor


        /**
	   *  This function reads the data line from an XML file that exists in the provided
	   *  buffer, and stores the information in this class.
	   *  C5
        */
        public bool ReadLine_C5(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // An exception from any lookup or conversion ends the reads where it occurs; values
            // read before it keep their new contents, later ones keep their old ones, and the
            // error is only printed to the console.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                // Without a ToString override, the text is the full type name
                // "CANDE_InputData_ClassLibrary.CSolutionLevel3_C5", so index 1 is the short class
                // name used to prefix each tag, e.g. "CSolutionLevel3_C5.NP".
                string sName = saName[1];

                // LIMIT is stored exactly as ReadVariable returns it, skipping the
                // InitDefaultValue step that every numeric field below goes through.
                sRead = cMaster.ReadVariable(sLine, sName + ".LIMIT");
                m_sLIMIT = sRead;  // this is a string, no need for Convert

                sRead = cMaster.ReadVariable(sLine, sName + ".NP");
                m_iNP = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                // Each flag is read just before its paired value, IIFLG(1) then BIVD(1), then the
                // (2) pair; GetLine writes them in the same interleaved order.
                sRead = cMaster.ReadVariable(sLine, sName + ".IIFLG(1)");
                m_iIIFLG1 = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".BIVD(1)");
                m_dBIVD1 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".IIFLG(2)");
                m_iIIFLG2 = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".BIVD(2)");
                m_dBIVD2 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".THETA");
                m_dTHETA = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".IA");
                m_iIA = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".NNP");
                m_iNNP = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".INCR");
                m_iINCR = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".PJ");
                m_dPJ = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".PK");
                m_dPK = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));


            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // True on every path, including after a caught exception, so callers cannot tell a
            // partial read from the result.
            return bReturnValue;


        } // end function ReadLine_C5 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_C5(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // Always true; errors from the stream are not caught here and reach the caller.
            return true;


        } // end function WriteLine_C5 /////////////////////////////


        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "LIMIT");

            // data line
            sLine += m_cMaster.GetInputString(sThisClassName, "LIMIT", m_sLIMIT);
            // After the line code, keyed on the first value LIMIT, values follow ReadLine_C5's
            // order, each through the master formatter that matches its type.
            sLine += m_cMaster.GetInputInt(sThisClassName, "NP", m_iNP);
            sLine += m_cMaster.GetInputInt(sThisClassName, "IIFLG(1)", m_iIIFLG1);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "BIVD(1)", m_dBIVD1);
            sLine += m_cMaster.GetInputInt(sThisClassName, "IIFLG(2)", m_iIIFLG2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "BIVD(2)", m_dBIVD2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "THETA", m_dTHETA);
            sLine += m_cMaster.GetInputInt(sThisClassName, "IA", m_iIA);
            sLine += m_cMaster.GetInputInt(sThisClassName, "NNP", m_iNNP);
            sLine += m_cMaster.GetInputInt(sThisClassName, "INCR", m_iINCR);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "PJ", m_dPJ);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "PK", m_dPK);
            return sLine;


        } // function GetLine ///////////////////

        // getter/setters
        public string GetLIMIT() { return m_sLIMIT; }
        /// <summary>
        /// These setters store what they are given with no range or null check, so SetLIMIT(null)
        /// is accepted and reaches GetLine unchanged.
        /// </summary>
        public void SetLIMIT(string sLIMIT) { m_sLIMIT = sLIMIT; }
        public int GetNP() { return m_iNP; }
        public void SetNP(int iNP) { m_iNP = iNP; }
        public int GetIIFLG1() { return m_iIIFLG1; }
        public void SetIIFLG1(int iIIFLG1) { m_iIIFLG1 = iIIFLG1; }
        public double GetBIVD1() { return m_dBIVD1; }
        public void SetBIVD1(double dBIVD1) { m_dBIVD1 = dBIVD1; }
        public int GetIIFLG2() { return m_iIIFLG2; }
        public void SetIIFLG2(int iIIFLG2) { m_iIIFLG2 = iIIFLG2; }
        public double GetBIVD2() { return m_dBIVD2; }
        public void SetBIVD2(double dBIVD2) { m_dBIVD2 = dBIVD2; }
        public double GetTHETA() { return m_dTHETA; }
        public void SetTHETA(double dTHETA) { m_dTHETA = dTHETA; }
        public int GetIA() { return m_iIA; }
        public void SetIA(int iIA) { m_iIA = iIA; }
        public int GetNNP() { return m_iNNP; }
        public void SetNNP(int iNNP) { m_iNNP = iNNP; }
        public int GetINCR() { return m_iINCR; }
        public void SetINCR(int iINCR) { m_iINCR = iINCR; }
        public double GetPJ() { return m_dPJ; }
        public void SetPJ(double dPJ) { m_dPJ = dPJ; }
        public double GetPK() { return m_dPK; }
        public void SetPK(double dPK) { m_dPK = dPK; }

    } // end class CSolutionLevel3_C5

} // end namespace
