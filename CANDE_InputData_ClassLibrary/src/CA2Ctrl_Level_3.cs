using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Pipe-type control card (A2) for level 3. It holds the pipe type, the count of pipes of that
    /// type, and the pipe definitions that follow this line in the input.
    /// </summary>
    public class CA2Ctrl_Level_3 
    {
        /// <summary>
        /// Set only by the constructor, so the write methods need a non-null master to be passed
        /// in.
        /// </summary>
        CA1MasterControl m_cMasterCtrl;
 
        //A2_3
        private System.Collections.SortedList m_listPipeDef;
        private string m_sPType;  //       PIPE TYPE SEE CARDS B1-1 TO B1-11
        private int m_iNPMATX; //	NUMBER OF PIPES WITH SAME PIPE TYPE  (ANY NUMBER BUT IF 0, THEN PIPE DATA MUST BE INCLUDED	
        private CPTypeDefinition m_cPipeDef;

        //C**************************************************************************
        public CA2Ctrl_Level_3(CA1MasterControl cA1MasterCtrl)
        {
            m_cMasterCtrl = cA1MasterCtrl;
        }

        /// <summary>
        /// Reads PTYPE and NPMATX from sLine, then takes over the reader to parse the pipe
        /// definition lines that follow. The reader is left past whatever GetPipeDef consumes.
        /// </summary>
        public bool ReadLine_A2(System.IO.StreamReader reader, string sLine, CA1MasterControl cMaster)
        {
            //Level3 only
            try
            {
                string sVariableValue = "";
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PTYPE"); //read in and translate
                // PTYPE is kept as raw text with no default substitution, unlike NPMATX.
                m_sPType = sVariableValue;

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NPMATX"); //read in and translate
                m_iNPMATX = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

            }
            catch (System.Exception excep)
            {
                // The error is logged and the method goes on to the following lines anyway, so the
                // pipe definitions are still read after a bad A2 line.
                Console.WriteLine("Exception: {0}", excep.ToString());
            }

            //This section could contain an index value. 
            if ((sLine = reader.ReadLine()) != null)
            {
                //If we get here we must have more lines in the reader to read	
                m_cPipeDef = new CPTypeDefinition(m_cMasterCtrl, this);
                // This hands the next line and the reader to CPTypeDefinition, passing this object
                // so it can see the pipe type just read.
                m_listPipeDef = m_cPipeDef.GetPipeDef(reader, sLine);
            }

            return true;
        }

        /// <summary>
        /// Writes the A2 line, then the pipe definitions, if any were read, right after it, the
        /// same order ReadLine_A2 expects.
        /// </summary>
        public bool WriteLine_A2(System.IO.StreamWriter writer)
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            string sOutputLine = m_cMasterCtrl.GetInputLineCode(sClassNameWithVariablePrefix, "PTYPE");
            sOutputLine = sOutputLine + m_cMasterCtrl.GetInputString(sClassNameWithVariablePrefix, "PTYPE", this.m_sPType);
            sOutputLine = sOutputLine + m_cMasterCtrl.GetInputInt(sClassNameWithVariablePrefix, "NPMATX", this.m_iNPMATX);
            writer.WriteLine(sOutputLine);

            // The null case is when ReadLine_A2 was never called, or when it hit the end of input
            // after the A2 line; then only the A2 line is written.
            if (m_cPipeDef != null)
            {
                m_cPipeDef.WritePipeDef(writer);
            }
            return true;
        }

        //Property Get/Set
        public string GetPipeType()
        {
            return m_sPType;
        }

        public void SetPipeType(string sPType)
        {
            m_sPType = sPType;
        }

        public int GetNPMATX()
        {
            return m_iNPMATX;
        }

        public void SetNPMATX(int iNPMATX)
        {
            m_iNPMATX = iNPMATX;
        }

        public System.Collections.SortedList GetPipeDef()
        {
            return m_listPipeDef;
        }
    }
}
