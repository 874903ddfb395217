namespace CANDE_InputData_ClassLibrary
{
    using System;
    using System.IO;

    /**
     * <summary>
     *  This class holds the TITLE data line of CANDE input.
     *  This class builds the line and writes it to the provided StreamWriter,
     *  or can return it as a string
     * </summary>
     */
    public class CSolutionLevel2_BoxC1
    {
        /// <summary>
        /// WORD, TITLE and WORD1 are kept as raw strings. Nothing converts or validates them.
        /// </summary>
        private String m_sWORD;
        private String m_sTITLE;
        private String m_sWORD1;

        // local reference to master control class
        private CA1MasterControl m_cMaster;

        /**
     * Constructor
     */
        public CSolutionLevel2_BoxC1()
        {

        }


        /**
     * Constructor
     */
        public CSolutionLevel2_BoxC1(CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize variables
            string sThisClassName = this.GetType().Name;

            // TITLE is set to a single space rather than looked up from the master defaults.
            this.SetTITLE(" ");

            // WORD and WORD1 take their defaults from the master using this class's runtime name.
            this.SetWORD(m_cMaster.GetDefaultString(sThisClassName, "WORD"));
            this.SetWORD1(m_cMaster.GetDefaultString(sThisClassName, "WORD1"));


        } // end constructor


        /**
     *  This function reads the data line from an XML file that exists in the provided
     *  buffer, and stores the information in this class.
     */
        public bool ReadLine_C1(string sLine, CA1MasterControl cMaster)
        {
            // save reference to master control
            m_cMaster = cMaster;

            // initialize return value
            bool bReturnValue = true;

            // Exceptions are only logged to the console. The method returns true regardless.
            try
            {
                // create local storage for read variable
                string sRead = "";

                // identify this class for readability
                string sClassName = this.ToString();

                // Eliminate leading variable name from class name, to use tag name
                string[] stringSeparator = { "." };
                // Element 1 of the dot split is the class name, which is used as the tag prefix.
                string[] saName = sClassName.Split(stringSeparator, StringSplitOptions.None);
                string sName = saName[1];

                // Strings are assigned as read, with no InitDefaultValue step, unlike the numeric
                // fields in the sibling classes.
                sRead = cMaster.ReadVariable(sLine, sName + ".WORD");
                m_sWORD = sRead;  // this is a string, no need for Convert

                sRead = cMaster.ReadVariable(sLine, sName + ".TITLE");
                m_sTITLE = sRead;  // this is a string, no need for Convert

                sRead = cMaster.ReadVariable(sLine, sName + ".WORD1");
                m_sWORD1 = sRead;  // this is a string, no need for Convert

            } // end Try

            catch (Exception e)
            {
                // error handler
                Console.WriteLine("Exception: {0}", e.ToString());

            }  // end Catch

            // This always returns true.
            return bReturnValue;


        } // end function ReadLine_C1 (string sLine)


        /*
        **  Function to write data to HTML file
        */
        public bool WriteLine_C1(System.IO.StreamWriter writer)
        {
            // initialize return value
            bool bReturnValue = true;

            // build output string
            string sLine = GetLine();

            // write output string to writer
            writer.WriteLine(sLine);

            // This always returns true. Writer failures throw.
            return true;


        } // end function WriteLine_C1 /////////////////////////////


        // function to retrieve line as string
        public string GetLine()
        {
            // get depth level and class name
            string sThisClassName = this.GetType().Name;

            // data line code
            string sLine = m_cMaster.GetInputLineCode(sThisClassName, "WORD");

            // data line
            sLine += m_cMaster.GetInputString(sThisClassName, "WORD", m_sWORD);
            // All three fields are emitted as strings, in the order WORD, TITLE, WORD1.
            sLine += m_cMaster.GetInputString(sThisClassName, "TITLE", m_sTITLE);
            sLine += m_cMaster.GetInputString(sThisClassName, "WORD1", m_sWORD1);

            return sLine;


        } // function GetLine ///////////////////

    // getter/setters
        public string GetWORD() { return m_sWORD; }
        public void SetWORD(string sWORD) { m_sWORD = sWORD; }
        public string GetTITLE() { return m_sTITLE; }
        public void SetTITLE(string sTITLE) { m_sTITLE = sTITLE; }
        public string GetWORD1() { return m_sWORD1; }
        public void SetWORD1(string sWORD1) { m_sWORD1 = sWORD1; }


    } // end class CSolutionLevel2_BoxC1

} // end namespace
