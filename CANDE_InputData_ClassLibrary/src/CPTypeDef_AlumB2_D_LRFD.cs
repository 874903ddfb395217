/*
 * Holds one input line of five double values, keyed "<class name>.WLRFD(1)" through "WLRFD(5)".
 * The values are seeded from the master's defaults in the master-taking constructor, or parsed
 * from a line by ReadLine_B2. GetLine turns them back into a line, and WriteLine_B2 writes that
 * line. m_cMaster is stored by the constructor or by ReadLine_B2, and GetLine depends on it.
 */
using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    public class CPTypeDef_AlumB2_D_LRFD
    {
        // Write the member variables
        double m_dWLRFD1;
        /// <summary>
        /// The field suffix 1 to 5 matches the parenthesised index in the key, for example
        /// m_dWLRFD3 goes with "WLRFD(3)". The same key strings recur in the constructor,
        /// ReadLine_B2 and GetLine, so all three must change together.
        /// </summary>
        double m_dWLRFD2;
        double m_dWLRFD3;
        double m_dWLRFD4;
        double m_dWLRFD5;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_AlumB2_D_LRFD()
        {                
        }
        /// <summary>
        /// cMaster must not be null, since all five defaults come from it under this class's name.
        /// The parameterless constructor leaves the fields at zero and the master null.
        /// </summary>
        public CPTypeDef_AlumB2_D_LRFD(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetWLRFD1(m_cMaster.GetDefaultDouble(csName,"WLRFD(1)"));
            this.SetWLRFD2(m_cMaster.GetDefaultDouble(csName,"WLRFD(2)"));
            this.SetWLRFD3(m_cMaster.GetDefaultDouble(csName,"WLRFD(3)"));
            this.SetWLRFD4(m_cMaster.GetDefaultDouble(csName,"WLRFD(4)"));
            this.SetWLRFD5(m_cMaster.GetDefaultDouble(csName,"WLRFD(5)"));

        }

        // Function to initialize data from one input line
        public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".WLRFD(1)");
                // sObject is the class name without its namespace, so the first key is
                // "CPTypeDef_AlumB2_D_LRFD.WLRFD(1)". If a conversion throws, earlier fields keep
                // their new values and later ones stay unchanged.
                m_dWLRFD1 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".WLRFD(2)");
                m_dWLRFD2 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".WLRFD(3)");
                m_dWLRFD3 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".WLRFD(4)");
                m_dWLRFD4 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".WLRFD(5)");
                m_dWLRFD5 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Failures are printed and swallowed, and the method still returns true.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of B2 variables
        public bool WriteLine_B2(StreamWriter writer)
        {
            // GetLine builds the whole line before anything is written, so a failure there leaves
            // the writer untouched.
            string sLine = GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        // Function to write the line of B2 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName, "WLRFD(1)");
            // m_cMaster must already be set. The values are appended in index order 1 to 5, the
            // same order ReadLine_B2 reads them.
            sLine = sLine + m_cMaster.GetInputDouble(csName, "WLRFD(1)", m_dWLRFD1);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "WLRFD(2)", m_dWLRFD2);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "WLRFD(3)", m_dWLRFD3);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "WLRFD(4)", m_dWLRFD4);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "WLRFD(5)", m_dWLRFD5);

            return sLine;
        }

        // Access member variables
        public double GetWLRFD1()
        {
            return m_dWLRFD1;
        }
        /// <summary>
        /// Accessors read or store the field directly, with no validation.
        /// </summary>
        public void SetWLRFD1(double dWLRFD1)
        {
            m_dWLRFD1 = dWLRFD1;
        }
        public double GetWLRFD2()
        {
            return m_dWLRFD2;
        }
        public void SetWLRFD2(double dWLRFD2)
        {
            m_dWLRFD2 = dWLRFD2;
        }
        public double GetWLRFD3()
        {
            return m_dWLRFD3;
        }
        public void SetWLRFD3(double dWLRFD3)
        {
            m_dWLRFD3 = dWLRFD3;
        }
        public double GetWLRFD4()
        {
            return m_dWLRFD4;
        }
        public void SetWLRFD4(double dWLRFD4)
        {
            m_dWLRFD4 = dWLRFD4;
        }
        public double GetWLRFD5()
        {
            return m_dWLRFD5;
        }
        public void SetWLRFD5(double dWLRFD5)
        {
            m_dWLRFD5 = dWLRFD5;
        }
    }
}
