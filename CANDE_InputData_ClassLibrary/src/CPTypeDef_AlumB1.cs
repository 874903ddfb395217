/*
 * Holds one input line of six double values and two integer values, each under a key of the form
 * "<class name>.<field>". The master-taking constructor fills the fields with the master's
 * defaults. ReadLine_B1 parses a line through the master, and GetLine or WriteLine_B1 format the
 * fields back. The stored m_cMaster is shared by these paths, and GetLine needs it to be set
 * first.
 */
using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    public class CPTypeDef_AlumB1
    {
        // Write the member variables
        double m_dPE;
        double m_dPNU;
        double m_dPYIELD;
        double m_dPSEAM;
        double m_dPDEN;
        double m_dPE2;
        /// <summary>
        /// The last two fields are integers: ReadLine_B1 parses them with the "Int" tag and GetLine
        /// formats them with GetInputInt. The six doubles use the "Double" tag and GetInputDouble.
        /// </summary>
        int m_iNONLIN;
        int m_iIBUCK;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CPTypeDef_AlumB1()
        {                
        }
        /// <summary>
        /// Every default is fetched under this class's own name, for example
        /// GetDefaultDouble("CPTypeDef_AlumB1", "PE"), so cMaster must not be null. The
        /// parameterless constructor instead leaves every field at zero and m_cMaster null.
        /// </summary>
        public CPTypeDef_AlumB1(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetIBUCK(m_cMaster.GetDefaultInt(csName, "IBUCK"));
            this.SetNONLIN(m_cMaster.GetDefaultInt(csName, "NONLIN"));
            this.SetPDEN(m_cMaster.GetDefaultDouble(csName, "PDEN"));
            this.SetPE(m_cMaster.GetDefaultDouble(csName, "PE"));
            this.SetPE2(m_cMaster.GetDefaultDouble(csName, "PE2"));
            this.SetPNU(m_cMaster.GetDefaultDouble(csName, "PNU"));
            this.SetPSEAM(m_cMaster.GetDefaultDouble(csName, "PSEAM"));
            this.SetPYIELD(m_cMaster.GetDefaultDouble(csName, "PYIELD"));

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
                sValue = cMaster.ReadVariable(sLine, sObject + ".PE");
                // sObject is the text after the first dot of the full type name, so each key reads
                // like "CPTypeDef_AlumB1.PE". Each raw string passes through InitDefaultValue with
                // its type tag before conversion.
                m_dPE = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PNU");
                m_dPNU = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PYIELD");
                m_dPYIELD = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PSEAM");
                m_dPSEAM = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PDEN");
                m_dPDEN = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".PE2");
                m_dPE2 = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".NONLIN");
                // Fields are assigned one at a time in this order. If a step throws, the fields
                // already read keep their new values and the later ones keep what they held
                // before.
                m_iNONLIN = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".IBUCK");
                m_iIBUCK = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
            }

            // Catch exceptions
            catch (Exception e)
            {
                // The exception stops parsing at the failing field and is only printed, not
                // rethrown.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of B1 variables
        public bool WriteLine_B1(StreamWriter writer)
        {
            // Write the line
            writer.WriteLine(this.GetLine());

            // The caller keeps ownership of the writer; nothing here flushes or closes it.
            return true;
        }

        // Function to write the line of B1 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName,"PE");
            // m_cMaster must be set, by the master-taking constructor or ReadLine_B1, before this
            // runs. After the parameterless constructor alone it is null. The line code is looked
            // up by the first key, "PE", and the values follow in the same order ReadLine_B1 reads
            // them.
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PE", m_dPE);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PNU", m_dPNU);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PYIELD", m_dPYIELD);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PSEAM", m_dPSEAM);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PDEN", m_dPDEN);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "PE2", m_dPE2);
            sLine = sLine + m_cMaster.GetInputInt(csName, "NONLIN", m_iNONLIN);
            sLine = sLine + m_cMaster.GetInputInt(csName, "IBUCK", m_iIBUCK);

            return sLine;
        }

        // Access member variables
        public double GetPE()
        {
            return m_dPE;
        }
        /// <summary>
        /// Setters store the value as given, with no range check, and GetLine writes it unchanged.
        /// </summary>
        public void SetPE(double dPE)
        {
            m_dPE = dPE;
        }
        public double GetPNU()
        {
            return m_dPNU;
        }
        public void SetPNU(double dPNU)
        {
            m_dPNU = dPNU;
        }
        public double GetPYIELD()
        {
            return m_dPYIELD;
        }
        public void SetPYIELD(double dPYIELD)
        {
            m_dPYIELD = dPYIELD;
        }
        public double GetPSEAM()
        {
            return m_dPSEAM;
        }
        public void SetPSEAM(double dPSEAM)
        {
            m_dPSEAM = dPSEAM;
        }
        public double GetPDEN()
        {
            return m_dPDEN;
        }
        public void SetPDEN(double dPDEN)
        {
            m_dPDEN = dPDEN;
        }
        public double GetPE2()
        {
            return m_dPE2;
        }
        public void SetPE2(double dPE2)
        {
            m_dPE2 = dPE2;
        }
        public int GetNONLIN()
        {
            return m_iNONLIN;
        }
        public void SetNONLIN(int iNONLIN)
        {
            m_iNONLIN = iNONLIN;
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
