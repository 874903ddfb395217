using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one B3 line: three indexed values PFS(1) to PFS(3), then ADISP and TSTRN, all doubles.
    /// </summary>
    public class CPTypeDef_PlasticB3_D_WSD
    {
        // Write the member variables
        double m_dPFS1;
        double m_dPFS2;
        double m_dPFS3;
        double m_dADISP;
        double m_dTSTRN;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_PlasticB3_D_WSD()
        {            
        }
        /// <summary>
        /// Defaults are fetched by the same names used on the line, including the "(n)" index.
        /// </summary>
        public CPTypeDef_PlasticB3_D_WSD(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetADISP(m_cMaster.GetDefaultDouble(csName, "ADISP"));
            this.SetPFS1(m_cMaster.GetDefaultDouble(csName, "PFS(1)"));
            this.SetPFS2(m_cMaster.GetDefaultDouble(csName, "PFS(2)"));
            this.SetPFS3(m_cMaster.GetDefaultDouble(csName, "PFS(3)"));
            this.SetTSTRN(m_cMaster.GetDefaultDouble(csName, "TSTRN"));

        }

        // Function to initialize data from one input line
        public bool ReadLine_B3(string sLine, CA1MasterControl cMaster)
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".PFS(1)");
                // Blank fields get the master's default text before conversion. A malformed number
                // throws, and the catch then ends the read.
                m_dPFS1 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PFS(2)");
                m_dPFS2 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PFS(3)");
                m_dPFS3 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                // ADISP and TSTRN follow the three indexed values on the line, so the read order
                // must stay PFS(1..3), ADISP, TSTRN.
                sValue = cMaster.ReadVariable(sLine, sObject + ".ADISP");
                m_dADISP = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".TSTRN");
                m_dTSTRN = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Only logged. Earlier fields stay assigned.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of B3 variables
        public bool WriteLine_B3(StreamWriter writer)
        {
            // Needs a master from the constructor or from ReadLine_B3.
            string sLine = GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        // Function to write the line of B3 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create the variable list
            string sLine = m_cMaster.GetInputLineCode(csName, "PFS(1)");
            // The line code is keyed by PFS(1). The five values are written in the same order they
            // are read.
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PFS(1)", m_dPFS1);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PFS(2)", m_dPFS2);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PFS(3)", m_dPFS3);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "ADISP", m_dADISP);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "TSTRN", m_dTSTRN);

            return sLine;
        }

        // Access member variables
        public double GetPFS1()
        {
            return m_dPFS1;
        }
        public void SetPFS1(double dPFS1)
        {
            m_dPFS1 = dPFS1;
        }
        public double GetPFS2()
        {
            return m_dPFS2;
        }
        public void SetPFS2(double dPFS2)
        {
            m_dPFS2 = dPFS2;
        }
        public double GetPFS3()
        {
            return m_dPFS3;
        }
        public void SetPFS3(double dPFS3)
        {
            m_dPFS3 = dPFS3;
        }
        public double GetADISP()
        {
            return m_dADISP;
        }
        public void SetADISP(double dADISP)
        {
            m_dADISP = dADISP;
        }
        public double GetTSTRN()
        {
            return m_dTSTRN;
        }
        public void SetTSTRN(double dTSTRN)
        {
            m_dTSTRN = dTSTRN;
        }
    }
}
