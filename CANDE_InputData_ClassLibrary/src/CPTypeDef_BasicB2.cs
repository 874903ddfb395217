using System;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Card holding the single buckling flag IBUCK.
    /// </summary>
    public class CPTypeDef_BasicB2
    {
        private int m_iIBUCK;
        private CA1MasterControl m_cMaster;

    #region " ----- CONSTRUCTORS ----- "

        public CPTypeDef_BasicB2()
        {
        }

        public CPTypeDef_BasicB2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            
            
            string sClassTypeName = this.GetType().Name; // Get the classtype name.
            
            this.SetIBUCK(m_cMaster.GetDefaultInt(sClassTypeName, "IBUCK"));
        }

     #endregion

        /// <summary>
        /// The ReadLine subroutine reads the line, for example the LINE 101 description from 
        /// the Problem Definition Section text using the LIMIT parameter first.
        /// If the LIMIT parameter has a value then proceed to use that value as the 
        /// condition to check 
        /// and then to analyze the line using the specific line format for Level 3-Line 101.
        /// </summary>
        /// <param name="sLine"></param>
        public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
        { 
            m_cMaster = cMaster;

            try
            {
                string sStringVariable = "";

                // Dismantle the line to get the 
                // portion of the variable based on the place in the hierachy and variable name.

                string sStringClassType = this.ToString(); // this returns the hierarchical name

                string[] sStringArray;
                sStringArray = sStringClassType.Split('.');

                // The second segment of "Namespace.Class" is the class name, which serves as the
                // key prefix for ReadVariable.
                var sStringcClass = sStringArray[1]; // Get the root class name, CPTypeDef_BasicB2

                // Insert this as a pattern where necessary, that reads the line based on the 
                // analysis and the break-ups are done within this code to get the 
                // individual variables.

                // For this line I need to split the this into the top root class
                // and use the root class name with the specfic variable

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IBUCK");
                // A conversion failure is caught below, and IBUCK then keeps its constructor
                // default.
                this.m_iIBUCK = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

            }
            catch (System.Exception f)
            {
                Console.WriteLine("Exception: {0}", f.ToString());
            }
             return true;
        }

        #region " ----- WRITE OUTPUT ----- "

        public bool WriteLine_B2(System.IO.StreamWriter writer)
        {
            string sLine = this.GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        public string GetLine()
        {
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "IBUCK");
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IBUCK", this.m_iIBUCK);
            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"

    // Get and Set

        public int GetIBUCK() { return this.m_iIBUCK; }
        public void SetIBUCK(int iIBUCK) { this.m_iIBUCK=iIBUCK;}

        #endregion

    }
}
