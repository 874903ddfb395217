using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Title card (C1) for level 2: a leading word, a title and a trailing word, all kept as text.
    /// </summary>
    public class CSolutionLevel2_ArchC1 
    {
        private string m_sWORD;  //blocking variables
        private string m_sTITLE; //	LEFT-ADJUSTED TITLE OF INPUT (80 CHARACTERS).  USE ANY COMBINATION OF LETTERS AND NUMBERS.  TITLE WILL PRINTOUT ON ALL GRAPHICS OF DISPLACEMENTS  AND STRESSES. CHECK THE FIRST PAGE OF ANY PRINTOUT TO MAKE SURE INPUT SCHEME THAT DATA FOLLOWS WAS CORRECTLY SPELLED
        private string m_sWORD2;

        CA1MasterControl m_cMaster;

        //C**********************************************************************
        public CSolutionLevel2_ArchC1()
        {
        }

        /// <summary>
        /// The title defaults to a single space rather than coming from the defaults table; WORD
        /// and WORD2 do come from the table.
        /// </summary>
        public CSolutionLevel2_ArchC1(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassName = this.GetType().Name;

            //Initialization with global default data
            SetTITLE(" ");
            SetWORD(m_cMaster.GetDefaultString(sClassName, "WORD"));
            SetWORD2(m_cMaster.GetDefaultString(sClassName, "WORD2"));
        }

        /// <summary>
        /// Reads WORD, TITLE and WORD2 as raw strings with no default substitution, so an empty
        /// field stays whatever ReadVariable returns. It always returns true.
        /// </summary>
        public bool ReadLine_C1(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                // The split on '.' takes the bare class name after the namespace as the key
                // prefix.
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".WORD"); //read in and translate
                m_sWORD = sVariableValue;

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".TITLE");
                m_sTITLE = sVariableValue;

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".WORD2");
                m_sWORD2 = sVariableValue;
            }
            catch (System.Exception excep)
            {
                // Failures are only logged, and fields not yet reached keep their earlier values.
                Console.WriteLine("Exception: {0}", excep.ToString());
            }
            return true;
        }

        public bool WriteLine_C1(System.IO.StreamWriter writer)
        {
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// Writes WORD, TITLE and WORD2 in the order they are read; the line code is keyed on WORD.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

	        //"*****  Plastic Pipe in Cohesionless Soil  *****"
            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "WORD");
            sOutputLine = sOutputLine + m_cMaster.GetInputString(sClassNameWithVariablePrefix, "WORD", this.m_sWORD);
            sOutputLine = sOutputLine + m_cMaster.GetInputString(sClassNameWithVariablePrefix, "TITLE", this.m_sTITLE);
            sOutputLine = sOutputLine + m_cMaster.GetInputString(sClassNameWithVariablePrefix, "WORD2", this.m_sWORD2);

            return sOutputLine;

        }

        //Property Get/Set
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

        public string GetWORD2()
        {
            return m_sWORD2;
        }

        public void SetWORD2(string sWORD2)
        {
            m_sWORD2 = sWORD2;
        }
    }
}
