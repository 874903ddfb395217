using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one B4 line for a concrete pipe: five doubles in the order PT, ASI, ASO, TBI, TBO.
    /// </summary>
    public class CPTypeDef_ConcreteB4_Case1_2
    {
        // Write the member variables
        double m_dPT;
        double m_dASI;
        double m_dASO;
        double m_dTBI;
        double m_dTBO;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_ConcreteB4_Case1_2()
        {
        }
        /// <summary>
        /// All five values come from the master's defaults for this class. They are assigned
        /// alphabetically, which does not matter because each setter is independent.
        /// </summary>
        public CPTypeDef_ConcreteB4_Case1_2(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetASI(m_cMaster.GetDefaultDouble(csName, "ASI"));
            this.SetASO(m_cMaster.GetDefaultDouble(csName, "ASO"));
            this.SetPT(m_cMaster.GetDefaultDouble(csName, "PT"));
            this.SetTBI(m_cMaster.GetDefaultDouble(csName, "TBI"));
            this.SetTBO(m_cMaster.GetDefaultDouble(csName, "TBO"));

        }

        // Function to initialize data from one input line
        public bool ReadLine_B4(string sLine, CA1MasterControl cMaster)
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".PT");
                // PT is read first. A conversion failure here leaves all five fields unchanged.
                m_dPT = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                // ASI and ASO are paired and read in that order, then TBI and TBO, matching the
                // written line.
                sValue = cMaster.ReadVariable(sLine, sObject + ".ASI");
                m_dASI = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".ASO");
                m_dASO = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".TBI");
                m_dTBI = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".TBO");
                m_dTBO = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Only logged. Fields after the failing one keep their earlier values.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of B4 variables
        public bool WriteLine_B4(StreamWriter writer)
        {
            // Needs a master from the constructor or from ReadLine_B4.
            string sLine = GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        // Function to write the line of B4 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create the variable list
            string sLine = m_cMaster.GetInputLineCode(csName, "PT");
            // The output order matches ReadLine_B4, so the written line reads back to the same
            // fields. The line code is keyed by PT.
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PT", m_dPT);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "ASI", m_dASI);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "ASO", m_dASO);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "TBI", m_dTBI);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "TBO", m_dTBO);

            return sLine;
        }

        // Access member variables
        public double GetPT()
        {
            return m_dPT;
        }
        public void SetPT(double dPT)
        {
            m_dPT = dPT;
        }
        public double GetASI()
        {
            return m_dASI;
        }
        public void SetASI(double dASI)
        {
            m_dASI = dASI;
        }
        public double GetASO()
        {
            return m_dASO;
        }
        public void SetASO(double dASO)
        {
            m_dASO = dASO;
        }
        public double GetTBI()
        {
            return m_dTBI;
        }
        public void SetTBI(double dTBI)
        {
            m_dTBI = dTBI;
        }
        public double GetTBO()
        {
            return m_dTBO;
        }
        public void SetTBO(double dTBO)
        {
            m_dTBO = dTBO;
        }
    }
}
