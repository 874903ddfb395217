using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one B3 line: four indexed doubles PHI(1) to PHI(4) followed by DISP.
    /// </summary>
    public class CPTypeDef_AlumB3_AD_LRFD
    {
        // Write the member variables
        double m_dPHI1;
        double m_dPHI2;
        double m_dPHI3;
        double m_dPHI4;
        double m_dDISP;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_AlumB3_AD_LRFD()
        {                
        }
        /// <summary>
        /// Fills all five values from the master's defaults for this class name. The index inside
        /// each name must match the master's table keys.
        /// </summary>
        public CPTypeDef_AlumB3_AD_LRFD(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetDISP(m_cMaster.GetDefaultDouble(csName, "DISP"));
            // The PHI values are set after DISP. Order is irrelevant here because each setter
            // writes one field.
            this.SetPHI1(m_cMaster.GetDefaultDouble(csName, "PHI(1)"));
            this.SetPHI2(m_cMaster.GetDefaultDouble(csName, "PHI(2)"));
            this.SetPHI3(m_cMaster.GetDefaultDouble(csName, "PHI(3)"));
            this.SetPHI4(m_cMaster.GetDefaultDouble(csName, "PHI(4)"));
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".PHI(1)");
                m_dPHI1 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PHI(2)");
                m_dPHI2 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PHI(3)");
                m_dPHI3 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PHI(4)");
                m_dPHI4 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                // DISP is the last field on the line, after the four PHI values.
                sValue = cMaster.ReadVariable(sLine, sObject + ".DISP");
                m_dDISP = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Only logged. Values after the failing field keep what they held before.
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

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName, "PHI(1)");
            // PHI(1) to PHI(4) come first, then DISP, the same order ReadLine_B3 uses. The line
            // code is keyed by PHI(1).
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PHI(1)", m_dPHI1);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PHI(2)", m_dPHI2);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PHI(3)", m_dPHI3);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PHI(4)", m_dPHI4);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "DISP", m_dDISP);

            return sLine;
        }

        // Access member variables
        public double GetPHI1()
        {
            return m_dPHI1;
        }
        public void SetPHI1(double dPHI1)
        {
            m_dPHI1 = dPHI1;
        }
        public double GetPHI2()
        {
            return m_dPHI2;
        }
        public void SetPHI2(double dPHI2)
        {
            m_dPHI2 = dPHI2;
        }
        public double GetPHI3()
        {
            return m_dPHI3;
        }
        public void SetPHI3(double dPHI3)
        {
            m_dPHI3 = dPHI3;
        }
        public double GetPHI4()
        {
            return m_dPHI4;
        }
        public void SetPHI4(double dPHI4)
        {
            m_dPHI4 = dPHI4;
        }
        public double GetDISP()
        {
            return m_dDISP;
        }
        public void SetDISP(double dDISP)
        {
            m_dDISP = dDISP;
        }
    }
}
