using System;
using System.Linq;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Holds one E1 line: two integers, INCRS and INCRL, a double FACTOR and a free-text COMMENT.
    /// </summary>
    public class CLRFDLoadFactors_E1
    {

        // Write the member variables
        int m_iINCRS;
        int m_iINCRL;
        double m_dFACTOR;

        // Nontypical variables
        string m_sCOMMENT;

        // Master control
        CA1MasterControl m_cMaster;

        // Constructors
        public CLRFDLoadFactors_E1()
        {
        }
        /// <summary>
        /// The comment starts as a single space rather than an empty string or null, so the written
        /// line always has text in that column.
        /// </summary>
        public CLRFDLoadFactors_E1(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;

            // Get the class name
            string csName = this.GetType().Name;

            // Set the data with the default values
            this.SetCOMMENT(" ");
            this.SetFACTOR(m_cMaster.GetDefaultDouble(csName, "FACTOR"));
            this.SetINCRS(m_cMaster.GetDefaultInt(csName, "INCRS"));
            this.SetINCRL(m_cMaster.GetDefaultInt(csName, "INCRL"));
        }

        /// <summary>
        /// Attaches a master without re-reading the defaults. This lets an instance made by the
        /// parameterless constructor call GetLine.
        /// </summary>
        public void SetMaster(CA1MasterControl cMaster)
        {
            // Set the pointer to the Master Control
            m_cMaster = cMaster;
        }

        // Function to initialize data from one input line
        public bool ReadLine_E1(string sLine, CA1MasterControl cMaster)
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
                sValue = cMaster.ReadVariable(sLine, sObject + ".INCRS");
                // The integers are converted after default substitution. A bad value sends control
                // to the catch, which skips FACTOR and COMMENT.
                m_iINCRS = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".INCRL");
                m_iINCRL = Convert.ToInt32(
                    cMaster.InitDefaultValue(sValue, "Int"));
                sValue = cMaster.ReadVariable(sLine, sObject + ".FACTOR");
                m_dFACTOR = Convert.ToDouble(
                    cMaster.InitDefaultValue(sValue, "Double"));
                // COMMENT is read last and stored verbatim, so it may come back as whatever
                // ReadVariable returns for a missing field.
                sValue = cMaster.ReadVariable(sLine, sObject + ".COMMENT");
                m_sCOMMENT = sValue;
            }

            // Catch exceptions
            catch (Exception e)
            {
                // Only logged. Values parsed before the exception stay assigned.
                Console.WriteLine("Exception: {0}", e.ToString());
            }

            // Return the value
            return true;
        }

        // Function to write the line of E1 variables
        public bool WriteLine_E1(StreamWriter writer)
        {
            // GetLine needs the master from the constructor, from SetMaster or from ReadLine_E1.
            writer.WriteLine(GetLine());
            return true;
        }

        // Function to write the line of E1 variables
        public string GetLine()
        {
            // Get the class name
            string csName = this.GetType().Name;

            // Create a line
            string sLine = m_cMaster.GetInputLineCode(csName, "INCRS");
            // The fields are written in read order, INCRS, INCRL, FACTOR, COMMENT, with the
            // comment last as on the input line.
            sLine = sLine + m_cMaster.GetInputInt(csName, "INCRS", m_iINCRS);
            sLine = sLine + m_cMaster.GetInputInt(csName, "INCRL", m_iINCRL);
            sLine = sLine + m_cMaster.GetInputDouble(csName, "FACTOR", m_dFACTOR);
            sLine = sLine + m_cMaster.GetInputString(csName, "COMMENT", m_sCOMMENT);

            return sLine;
        }

        // Access member variables
        public int GetINCRS()
        {
            return m_iINCRS;
        }
        public void SetINCRS(int iINCRS)
        {
            m_iINCRS = iINCRS;
        }
        public int GetINCRL()
        {
            return m_iINCRL;
        }
        public void SetINCRL(int iINCRL)
        {
            m_iINCRL = iINCRL;
        }
        public double GetFACTOR()
        {
            return m_dFACTOR;
        }
        public void SetFACTOR(double dFACTOR)
        {
            m_dFACTOR = dFACTOR;
        }
        public string GetCOMMENT()
        {
            return m_sCOMMENT;
        }
        public void SetCOMMENT(string sCOMMENT)
        {
            m_sCOMMENT = sCOMMENT;
        }

    }
}
