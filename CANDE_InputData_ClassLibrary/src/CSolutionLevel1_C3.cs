using System;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// In Solution Level, Level 1, the following code is used to
    /// define the solution parameters:
    /// 1.  Read CANDE the number of solution load increaments:
    /// 
    /// INCRS - [05,74-80] max symmetric load increment limit
    /// INCRL - [13,74-80] max nonsymmetric load increment limit
    /// FACTOR - [22-30] [0.0] scale factors to convert input to N/sq m and m
    ///   if FACTOR is 0.0 : FACTOR = 100.*length unit  
    /// COMMENT - [32-80] Title
    /// </summary>
    /// 
    public class CSolutionLevel1_C3
    {
        private int m_iINCRS;
        private int m_iINCRL;
        private double m_dFACTOR;
        private string m_sCOMMENT;
        private CA1MasterControl m_cMaster;

    #region " ----- CONSTRUCTORS ----- "

        public CSolutionLevel1_C3()
        {         
        }

        public CSolutionLevel1_C3(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassTypeName = this.GetType().Name; // Get the classtype name.
            
            // A single space rather than null, so GetInputString always has text to format before
            // a comment is read.
            this.SetCOMMENT(" "); // Inserted a space as merely a place holder until it is changed.
            this.SetFACTOR(m_cMaster.GetDefaultDouble(sClassTypeName, "FACTOR"));
            this.SetINCRL(m_cMaster.GetDefaultInt(sClassTypeName, "INCRL"));
            this.SetINCRS(m_cMaster.GetDefaultInt(sClassTypeName, "INCRS"));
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
        public bool ReadLine_C3(string sLine, CA1MasterControl cMaster)
        { 
            m_cMaster = cMaster;
           
            try
            {
                string sStringVariable = "";
    
                // This class approach is great because we pasted the procedure from the
                // B2 and are able to use the same method in a different class.
                // This is the second iteration use in the programming and saves the 
                // programmer development time and ease of maintenance.

                string sStringClassType = this.ToString(); // this returns the hierarchical name
                 
                string[] sStringArray;
                sStringArray = sStringClassType.Split('.');

                var sStringcClass = sStringArray[1]; 
                
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".INCRS");
                this.m_iINCRS = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".INCRL");
                this.m_iINCRL = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".FACTOR");
                // A FACTOR of 0.0 is stored as read; per the card notes, the analysis takes 0.0 to
                // mean a unit-based factor, and no conversion is applied here.
                this.m_dFACTOR = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".COMMENT");
                // COMMENT is stored verbatim, with no default substitution, so a blank field can
                // overwrite the placeholder space.
                this.m_sCOMMENT = sStringVariable;
            }
            catch (System.Exception f)
            {
                Console.WriteLine("Exception: {0}", f.ToString());
            }
             return true;
        }

        #region " ----- WRITE OUTPUT ----- "

        public bool WriteLine_C3(System.IO.StreamWriter writer)
        {
            string sLine = this.GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        public string GetLine()
        {
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            // INCRS is the first field, so it supplies the line code; COMMENT is appended last, to
            // match its place at the end of the card.
            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "INCRS");
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "INCRS", this.m_iINCRS);
            
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "INCRL", this.m_iINCRL);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "FACTOR", this.m_dFACTOR);
            sLine = sLine + m_cMaster.GetInputString(sClassTypeName, "COMMENT", this.m_sCOMMENT);

            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"

    // Get and Set

        public int GetINCRS() { return this.m_iINCRS; }
        public void SetINCRS(int iINCRS) { this.m_iINCRS = iINCRS; }
        
        public int GetINCRL() { return this.m_iINCRL; }
        public void SetINCRL(int iINCRL) { this.m_iINCRL=iINCRL;}
        
        public double GetFACTOR() { return this.m_dFACTOR; }
        public void SetFACTOR(double dFACTOR) { this.m_dFACTOR = dFACTOR; }
        
        public string GetCOMMENT() { return this.m_sCOMMENT; }
        public void SetCOMMENT(string sCOMMENT) { this.m_sCOMMENT = sCOMMENT; }

        #endregion

    }
}
