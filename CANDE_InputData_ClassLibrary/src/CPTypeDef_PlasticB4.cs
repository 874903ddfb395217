namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    /// <summary>
    /// Holds one plastic pipe B4 line with PHI(1..3) stored as separate fields, plus ADISP and
    /// TSTRN.
    /// </summary>
    public class CPTypeDef_PlasticB4
	{
        private double m_dPHI1;
        private double m_dPHI2;
        private double m_dPHI3;
        private double m_dADISP;
        private double m_dTSTRN;

        // local reference to master control class
        private CA1MasterControl m_cMaster;


        /**
	   * Constructor
	   */
        public CPTypeDef_PlasticB4()
        {
        }


        /**
	   * Constructor
	   */
        public CPTypeDef_PlasticB4(CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize variables
            string sThisClassName = this.GetType().Name;

            // Defaults use the parenthesised keys "PHI(1)" and the like, the same keys used for
            // reading and writing.
            this.SetADISP(m_cMaster.GetDefaultDouble(sThisClassName, "ADISP"));
            this.SetPHI1(m_cMaster.GetDefaultDouble(sThisClassName, "PHI(1)"));
            this.SetPHI2(m_cMaster.GetDefaultDouble(sThisClassName, "PHI(2)"));
            this.SetPHI3(m_cMaster.GetDefaultDouble(sThisClassName, "PHI(3)"));
            this.SetTSTRN(m_cMaster.GetDefaultDouble(sThisClassName, "TSTRN"));


        } // end constructor


        /**
	   *  This function reads the data line from an XML file that exists in the provided
	   *  buffer, and stores the information in this class.
	   */
        public bool ReadLine_B4(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // Exceptions are only logged to the console. The result stays true, and the unread
            // fields keep their earlier values.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                // Element 1 of the dot split is taken as the class name that prefixes each tag.
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                string sName = saName[1];

                sRead = cMaster.ReadVariable(sLine, sName + ".PHI(1)");
                m_dPHI1 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".PHI(2)");
                m_dPHI2 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".PHI(3)");
                m_dPHI3 = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".ADISP");
                m_dADISP = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));

                sRead = cMaster.ReadVariable(sLine, sName + ".TSTRN");
                m_dTSTRN = Convert.ToDouble(cMaster.InitDefaultValue(sRead, "Double"));


            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // This always returns true.
            return bReturnValue;


        } // end function ReadLine_B4 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_B4(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // This always returns true.
            return true;


        } // end function WriteLine_B4 /////////////////////////////




        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "PHI(1)");

            // data line
            sLine += m_cMaster.GetInputDouble(sThisClassName, "PHI(1)", m_dPHI1);
            // The append order is PHI(1), PHI(2), PHI(3), ADISP, TSTRN, which matches the read
            // order.
            sLine += m_cMaster.GetInputDouble(sThisClassName, "PHI(2)", m_dPHI2);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "PHI(3)", m_dPHI3);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "ADISP", m_dADISP);
            sLine += m_cMaster.GetInputDouble(sThisClassName, "TSTRN", m_dTSTRN);

            return sLine;


        } // function GetLine ///////////////////

        // getter/setters
        public double GetPHI1() { return m_dPHI1; }
        public void SetPHI1(double dPHI1) { m_dPHI1 = dPHI1; }
        public double GetPHI2() { return m_dPHI2; }
        public void SetPHI2(double dPHI2) { m_dPHI2 = dPHI2; }
        public double GetPHI3() { return m_dPHI3; }
        public void SetPHI3(double dPHI3) { m_dPHI3 = dPHI3; }
        public double GetADISP() { return m_dADISP; }
        public void SetADISP(double dADISP) { m_dADISP = dADISP; }
        public double GetTSTRN() { return m_dTSTRN; }
        public void SetTSTRN(double dTSTRN) { m_dTSTRN = dTSTRN; }

    } // end class CPTypeDef_PlasticB4

} // end namespace
