using System;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Arch geometry card: rise, half span, side rise, footing depth and widths, and a spacing
    /// factor, all held as doubles.
    /// </summary>
    public class CSolutionLevel2_ArchC3
    {
        private double m_dRISE;
        private double m_dHFSPAN;
        private double m_dSDRISE;
        private double m_dFTDEP;
        private double m_dFTWIDO;
        private double m_dFTWIDI;
        private double m_dSPCFAC;
        private CA1MasterControl m_cMaster;

        #region " ----- CONSTRUCTORS ----- "

        public CSolutionLevel2_ArchC3()
        {
        }

        /// <summary>
        /// Unlike the Level 3 cards, this constructor always loads defaults, so every field starts
        /// from the master's table rather than 0.
        /// </summary>
        public CSolutionLevel2_ArchC3(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            this.SetFTDEP(m_cMaster.GetDefaultDouble(sClassTypeName, "FTDEP"));
            this.SetFTWIDI(m_cMaster.GetDefaultDouble(sClassTypeName, "FTWIDI"));
            this.SetFTWIDO(m_cMaster.GetDefaultDouble(sClassTypeName, "FTWIDO"));
            this.SetHFSPAN(m_cMaster.GetDefaultDouble(sClassTypeName, "HFSPAN"));
            this.SetRISE(m_cMaster.GetDefaultDouble(sClassTypeName, "RISE"));
            this.SetSDRISE(m_cMaster.GetDefaultDouble(sClassTypeName, "SDRISE"));
            this.SetSPCFAC(m_cMaster.GetDefaultDouble(sClassTypeName, "SPCFAC"));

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

                // Element 1 of the namespace-qualified type name is the bare class name, which is
                // used as the prefix for each field key.
                var sStringcClass = sStringArray[1]; 

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".RISE");
                // Fields are read in card order; if one conversion throws, the fields after it
                // keep their constructor defaults.
                this.m_dRISE = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".HFSPAN");
                this.m_dHFSPAN = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".SDRISE");
                this.m_dSDRISE = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".FTDEP");
                this.m_dFTDEP = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".FTWIDO");
                this.m_dFTWIDO = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".FTWIDI");
                this.m_dFTWIDI = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".SPCFAC");
                this.m_dSPCFAC = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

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

            // RISE supplies the line code, and the order of the appends below fixes the field
            // order in the written line.
            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "RISE");
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "RISE", this.m_dRISE);

            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "HFSPAN", this.m_dHFSPAN);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "SDRISE", this.m_dSDRISE);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "FTDEP", this.m_dFTDEP);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "FTWIDO", this.m_dFTWIDO);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "FTWIDI", this.m_dFTWIDI);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "SPCFAC", this.m_dSPCFAC);

            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"
        public double GetRISE() { return this.m_dRISE; }
        public void SetRISE(double dRISE) { this.m_dRISE = dRISE; }
        
        public double GetHFSPAN() { return this.m_dHFSPAN; }
        public void SetHFSPAN(double dHFSPAN) { this.m_dHFSPAN = dHFSPAN; }
        
        public double GetSDRISE() { return this.m_dSDRISE; }
        public void SetSDRISE(double dSDRISE) { this.m_dSDRISE = dSDRISE; }
        
        public double GetFTDEP() { return this.m_dFTDEP; }
        public void SetFTDEP(double dFTDEP) { this.m_dFTDEP = dFTDEP; }
        
        public double GetFTWIDO() { return this.m_dFTWIDO; }
        public void SetFTWIDO(double dFTWIDO) { this.m_dFTWIDO = dFTWIDO; }

        public double GetFTWIDI() { return this.m_dFTWIDI; }
        public void SetFTWIDI(double dFTWIDI) { this.m_dFTWIDI = dFTWIDI; }
        
        public double GetSPCFAC() { return this.m_dSPCFAC; }
        public void SetSPCFAC(double dSPCFAC) { this.m_dSPCFAC = dSPCFAC; }

        #endregion

    }
    
}
