namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    /// <summary>
    /// Holds one arch geometry line made of three R/THETA pairs plus THETA4, followed by the counts
    /// NTN and NCN.
    /// </summary>
    public class CSolutionLevel2_ArchC4
    {
        private double m_dR1;
        private double m_dTHETA1;
        private double m_dR2;
        private double m_dTHETA2;
        private double m_dR3;
        private double m_dTHETA3;
        private double m_dTHETA4;
        private int m_iNTN;
        private int m_iNCN;

        // local reference to master control class
        private CA1MasterControl m_cMaster;


        /**
	   * Constructor
	   */
        public CSolutionLevel2_ArchC4()
        {

        }


        /**
	   * Constructor
	   */
        public CSolutionLevel2_ArchC4(CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize variables
            string sThisClassName = this.GetType().Name;

            // Defaults are keyed by the runtime class name and the field name. The order in which
            // setters run here does not matter, because none depends on another.
            this.SetNCN(m_cMaster.GetDefaultInt(sThisClassName, "NCN"));
            this.SetNTN(m_cMaster.GetDefaultInt(sThisClassName, "NTN"));
            this.SetR1(m_cMaster.GetDefaultDouble(sThisClassName, "R1"));
            this.SetR2(m_cMaster.GetDefaultDouble(sThisClassName, "R2"));
            this.SetR3(m_cMaster.GetDefaultDouble(sThisClassName, "R3"));
            this.SetTHETA1(m_cMaster.GetDefaultDouble(sThisClassName, "THETA1"));
            this.SetTHETA2(m_cMaster.GetDefaultDouble(sThisClassName, "THETA2"));
            this.SetTHETA3(m_cMaster.GetDefaultDouble(sThisClassName, "THETA3"));
            this.SetTHETA4(m_cMaster.GetDefaultDouble(sThisClassName, "THETA4"));


        } // end constructor


        /**
	   *  This function reads the data line from an XML file that exists in the provided
	   *  buffer, and stores the information in this class.
	   */
        public bool ReadLine_C4(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // A failure is only logged. The fields already read keep their new values, and true is
            // returned.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                // The dot split assumes the qualified type name has exactly one dot before the
                // class name.
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                string sName = saName[1];

                // The read order alternates R and THETA pairs and is the same order GetLine writes
                // them.
                sRead = cMaster.ReadVariable(sLine, sName + ".R1");
                m_dR1 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".THETA1");
                m_dTHETA1 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".R2");
                m_dR2 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".THETA2");
                m_dTHETA2 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".R3");
                m_dR3 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".THETA3");
                m_dTHETA3 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".THETA4");
                m_dTHETA4 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                // NTN and NCN are integers and pass through the "Int" path before Convert.ToInt32.
                sRead = cMaster.ReadVariable(sLine, sName + ".NTN");
                m_iNTN = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".NCN");
                m_iNCN = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));


            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // This always returns true.
            return bReturnValue;


        } // end function ReadLine_C4 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_C4(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // This always returns true. Exceptions from the writer propagate.
            return true;


        } // end function WriteLine_C4 /////////////////////////////


        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "R1");

            // data line
            sLine += m_cMaster.GetInputDouble(sThisClassName, "R1", m_dR1);
            // The append order fixes the output columns: seven doubles, then the two integers.
            sLine += m_cMaster.GetInputDouble(sThisClassName, "THETA1", m_dTHETA1);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "R2", m_dR2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "THETA2", m_dTHETA2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "R3", m_dR3);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "THETA3", m_dTHETA3);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "THETA4", m_dTHETA4);
            sLine += m_cMaster.GetInputInt(sThisClassName, "NTN", m_iNTN);
            sLine += m_cMaster.GetInputInt(sThisClassName, "NCN", m_iNCN);
            return sLine;


        } // function GetLine ///////////////////

        // getter/setters
        public double GetR1() { return m_dR1; }
        public void SetR1(double dR1) { m_dR1 = dR1; }
        public double GetTHETA1() { return m_dTHETA1; }
        public void SetTHETA1(double dTHETA1) { m_dTHETA1 = dTHETA1; }
        public double GetR2() { return m_dR2; }
        public void SetR2(double dR2) { m_dR2 = dR2; }
        public double GetTHETA2() { return m_dTHETA2; }
        public void SetTHETA2(double dTHETA2) { m_dTHETA2 = dTHETA2; }
        public double GetR3() { return m_dR3; }
        public void SetR3(double dR3) { m_dR3 = dR3; }
        public double GetTHETA3() { return m_dTHETA3; }
        public void SetTHETA3(double dTHETA3) { m_dTHETA3 = dTHETA3; }
        public double GetTHETA4() { return m_dTHETA4; }
        public void SetTHETA4(double dTHETA4) { m_dTHETA4 = dTHETA4; }
        public int GetNTN() { return m_iNTN; }
        public void SetNTN(int iNTN) { m_iNTN = iNTN; }
        public int GetNCN() { return m_iNCN; }
        public void SetNCN(int iNCN) { m_iNCN = iNCN; }


    } // end class CSolutionLevel2_ArchC4

} // end namespace
