using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one B1 input line for a plastic pipe: two text fields and two integer fields, read and
    /// written in the order WTYPE, PTYPE, LOADT, IBUCK.
    /// </summary>
    public class CPTypeDef_PlasticB1
    {
        // Write the member variables
        string m_sWTYPE;
        string m_sPTYPE;
        int m_iLOADT;
        int m_iIBUCK;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_PlasticB1()
        {
        }
        /// <summary>
        /// Fills every field from the master's default table, keyed by this class's name. The
        /// master is kept, so GetLine can be called without reading a line first.
        /// </summary>
        public CPTypeDef_PlasticB1(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetIBUCK(m_cMaster.GetDefaultInt(csName, "IBUCK"));
            // Defaults are set in a different order from the line order. That is harmless because
            // each setter touches only its own field.
            this.SetLOADT(m_cMaster.GetDefaultInt(csName, "LOADT"));
            // The string defaults are stored exactly as the master returns them.
            this.SetPTYPE(m_cMaster.GetDefaultString(csName, "PTYPE"));
            this.SetWTYPE(m_cMaster.GetDefaultString(csName, "WTYPE"));

        }

        // Function to initialize data from one input line
        public bool ReadLine_B1(string sLine, CA1MasterControl cMaster)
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".WTYPE");
                // The text fields are stored exactly as read, with no trimming and no default
                // substitution.
                m_sWTYPE = sValue;
                sValue = cMaster.ReadVariable(sLine, sObject + ".PTYPE");
                m_sPTYPE = sValue;
                sValue = cMaster.ReadVariable(sLine, sObject + ".LOADT");
                // InitDefaultValue fills in a value for an empty integer field before conversion.
                // If Convert.ToInt32 still fails, the catch below leaves LOADT and IBUCK as they
                // were.
                m_iLOADT = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".IBUCK");
                m_iIBUCK = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // A failed parse is only logged to the console. Fields assigned before the failure
                // keep their new values, and the rest keep the previous ones.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of B1 variables
        public bool WriteLine_B1(StreamWriter writer)
        {
            // The parameterless constructor leaves the master null. Writing therefore needs a
            // master from the other constructor or from ReadLine_B1.
            string sLine = GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        // Function to write the line of B1 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName, "WTYPE");
            // The line starts with the line code looked up under WTYPE, the first field. The
            // fields are then appended in the same order ReadLine_B1 expects, so a written file
            // reads back field for field.
            sLine = sLine + m_cMaster.GetInputString(csName, "WTYPE", m_sWTYPE);
            sLine = sLine + m_cMaster.GetInputString(csName, "PTYPE", m_sPTYPE);
            // The integer fields are formatted by the master for this class, so the field widths
            // come from its tables.
            sLine = sLine + m_cMaster.GetInputInt(csName, "LOADT", m_iLOADT);
            sLine = sLine + m_cMaster.GetInputInt(csName, "IBUCK", m_iIBUCK);

            return sLine;
        }

        // Access member variables
        public string GetWTYPE()
        {
            return m_sWTYPE;
        }
        public void SetWTYPE(string sWTYPE)
        {
            m_sWTYPE = sWTYPE;
        }
        public string GetPTYPE()
        {
            return m_sPTYPE;
        }
        public void SetPTYPE(string sPTYPE)
        {
            m_sPTYPE = sPTYPE;
        }
        public int GetLOADT()
        {
            return m_iLOADT;
        }
        public void SetLOADT(int iLOADT)
        {
            m_iLOADT = iLOADT;
        }
        public int GetIBUCK()
        {
            return m_iIBUCK;
        }
        public void SetIBUCK(int iIBUCK)
        {
            m_iIBUCK = iIBUCK;
        }
    }
}
