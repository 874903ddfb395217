using System;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
    
    /// <summary>
    /// In Solution Level, Level 1, the following code is used to read the
    /// LINE C2 card that holds the values:
    /// 
    /// C    HT(I)
    /// C    SEH(I)
    /// C    SVH(I)
    /// </summary>
    /// 
    public class CSolutionLevel1_C2
    {
        private double m_dHT;
        private double m_dSEH;
        private double m_dSVH;

        private CA1MasterControl m_cMaster;

        #region " ----- CONSTRUCTORS ----- "

        public CSolutionLevel1_C2()
        {
        }

        public CSolutionLevel1_C2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            
            
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            this.SetHT(m_cMaster.GetDefaultDouble(sClassTypeName, "HT(I)"));
            this.SetSEH(m_cMaster.GetDefaultDouble(sClassTypeName, "SEH(I)"));
            this.SetSVH(m_cMaster.GetDefaultDouble(sClassTypeName, "SVH(I)"));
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
        public bool ReadLine_C2(string sLine, CA1MasterControl cMaster)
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

                var sStringcClass = sStringArray[1]; // Get the root class name, CSolutionLevel1_C2

                // The key must include "(I)" exactly as written, because GetLine uses the same key
                // and a mismatch would stop read and write from lining up.
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".HT(I)");
                this.m_dHT = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".SEH(I)");
                this.m_dSEH = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));
                
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".SVH(I)");
                this.m_dSVH = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));
           
            }
            catch (System.Exception f)
            {
                // Failures are logged and swallowed, and fields not yet read keep their defaults.
                Console.WriteLine("Exception: {0}", f.ToString());
            }
             return true;
        }

        #region " ----- WRITE OUTPUT ----- "

        public bool WriteLine_C2(System.IO.StreamWriter writer)
        {
            string sLine = this.GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        public string GetLine()
        {
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "HT(I)");
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "HT(I)", this.m_dHT);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "SEH(I)", this.m_dSEH);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "SVH(I)", this.m_dSVH);
            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"
        public double GetHT() { return this.m_dHT; }
        public void SetHT(double dHT) { this.m_dHT=dHT;}
        
        public double GetSEH() { return this.m_dSEH; }
        public void SetSEH(double dSEH) { this.m_dSEH = dSEH; }
        
        public double GetSVH() { return this.m_dSVH; }
        public void SetSVH(double dSVH) { this.m_dSVH = dSVH; }

        #endregion

    }
}
