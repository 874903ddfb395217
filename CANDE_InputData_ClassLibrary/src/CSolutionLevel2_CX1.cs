namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    /**
     * <summary>
     * Class implements Checkpoint Restart Solution Input Line in XML format
     * </summary>
     */
    public class CSolutionLevel2_CX1
	{

        /// <summary>
        /// Fields are stored in the order NEWXY, NEWEL, NEWBD, which is the same order ReadLine_CX1
        /// reads them and GetLine writes them.
        /// </summary>
        private int m_iNEWXY;
        private int m_iNEWEL;
        private int m_iNEWBD;



        // local reference to master control class
        private CA1MasterControl m_cMaster;


        /**
	   * Constructor
	   */
        public CSolutionLevel2_CX1()
        {

        }


        /**
	   * Constructor
	   */
        public CSolutionLevel2_CX1(CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize variables
            string sThisClassName = this.GetType().Name;



            // Defaults are looked up under the runtime class name, so renaming the class changes
            // which default entries are found.
            this.SetNEWBD(m_cMaster.GetDefaultInt(sThisClassName, "NEWBD"));
            this.SetNEWEL(m_cMaster.GetDefaultInt(sThisClassName, "NEWEL"));
            this.SetNEWXY(m_cMaster.GetDefaultInt(sThisClassName, "NEWXY"));


        } // end constructor



        /**
	   *  This function reads the data line from an XML file that exists in the provided
	   *  buffer, and stores the information in this class.
	   */
        public bool  ReadLine_CX1(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // Any exception is only written to the console. Fields read before the failure keep
            // their new values, and later fields keep whatever they held before.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                // ToString gives the namespace-qualified type name, so element 1 after the split
                // on "." is the class name used as the tag prefix. This only holds while the
                // namespace has no dots and ToString is not overridden.
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                string sName = saName[1];

                sRead = cMaster.ReadVariable(sLine, sName + ".NEWXY");
                m_iNEWXY = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".NEWEL");
                m_iNEWEL = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

                sRead = cMaster.ReadVariable(sLine, sName + ".NEWBD");
                m_iNEWBD = Convert.ToInt32(cMaster.InitDefaultValue(sRead, "Int"));

            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // This always returns true, even when the catch block ran, so callers cannot detect a
            // failed read from the result.
            return bReturnValue;


        } // end function ReadLine_CX1 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_CX1(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // The return value is always true. A failing writer throws out of this method rather
            // than returning false.
            return true;


        } // end function WriteLine_CX1 /////////////////////////////


        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "NEWXY");

            // data line
            sLine += m_cMaster.GetInputInt(sThisClassName, "NEWXY", m_iNEWXY);
            // The order of these appends sets the field order on the output line, and it must
            // match the order the line format expects.
            sLine += m_cMaster.GetInputInt(sThisClassName, "NEWEL", m_iNEWEL);
            sLine += m_cMaster.GetInputInt(sThisClassName, "NEWBD", m_iNEWBD);
            return sLine;


        } // function GetLine ///////////////////

        // getter/setters
        public int GetNEWXY() { return m_iNEWXY; }
        public void SetNEWXY(int iNEWXY) { m_iNEWXY = iNEWXY; }
        public int GetNEWEL() { return m_iNEWEL; }
        public void SetNEWEL(int iNEWEL) { m_iNEWEL = iNEWEL; }
        public int GetNEWBD() { return m_iNEWBD; }
        public void SetNEWBD(int iNEWBD) { m_iNEWBD = iNEWBD; }


    } // end class CSolutionLevel2_CX1

} // end namespace
