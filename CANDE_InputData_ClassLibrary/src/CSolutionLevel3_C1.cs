using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one C1 line: a keyword WORD followed by a title.
    /// </summary>
    public class CSolutionLevel3_C1
    {

        // Write the member variables
        string m_sWORD;
        string m_sTITLE;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CSolutionLevel3_C1()
        {
        }
        /// <summary>
        /// TITLE defaults to a single space. Only WORD takes its default from the master.
        /// </summary>
        public CSolutionLevel3_C1(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetTITLE(" ");
            this.SetWORD(m_cMaster.GetDefaultString(csName, "WORD"));

        }

        // Function to initialize data from one input line
        public bool ReadLine_C1(string sLine, CA1MasterControl cMaster)
        {

            // Set the master code
            m_cMaster = cMaster;

            // Try to parse
            try
            {
                // Create blank string
                string sValue = "";

                // Get the object name
                string sObject = this.ToString().Split('.')[1];

                // Read the data from the line
                sValue = cMaster.ReadVariable(sLine, sObject + ".WORD");
                // Both fields are stored verbatim, with no default substitution and no type
                // conversion.
                m_sWORD = sValue;
                sValue = cMaster.ReadVariable(sLine, sObject + ".TITLE");
                m_sTITLE = sValue;
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Only logged. The method still returns true.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of C1 variables
        public bool WriteLine_C1(StreamWriter writer)
        {
            // Needs a master from the constructor or from ReadLine_C1.
            string sLine = GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        // Function to write the line of C1 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName,"WORD");
            // The line code is keyed by WORD, the first field.
            sLine = sLine + m_cMaster.GetInputString(csName, "WORD",m_sWORD);
            // An explicit space is written between WORD and TITLE. This separates the formatted
            // keyword from the title text, so removing it would run the two together.
            sLine = sLine + " ";
            sLine = sLine + m_cMaster.GetInputString(csName, "TITLE", m_sTITLE);

            return sLine;
        }

        // Access member variables
        public string GetWORD()
        {
            return m_sWORD;
        }
        public void SetWORD(string sWORD)
        {
            m_sWORD = sWORD;
        }
        public string GetTITLE()
        {
            return m_sTITLE;
        }
        public void SetTITLE(string sTITLE)
        {
            m_sTITLE = sTITLE;
        }

    }
}
