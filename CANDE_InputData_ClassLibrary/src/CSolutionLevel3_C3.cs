using System;
using System.Windows.Forms;
/// <summary>
/// NNP - [60]  Total number of nodal point to be temperature
/// equalizde
/// KRELAD - [65]  [49] 0 for NNP=0
/// 0, one card each for all NNP temperature-equalizde nodes	
/// 1, input the 1st and last point of each sequence of 
/// nodes
/// LGTYPE   [73-74]  0, for a flat plate
/// 1, for cylinder
/// MODEG   [75]  0, for half symmetry
/// 1, for quarter symmetry
/// xcoord   x-coordinate of center
/// ycoord   y-coordinate of center
/// NPINC   number of points in increment. 
/// </summary>
namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Card for nodal temperature equalization: node count NNP, input mode KRELAD, and the geometry
    /// LGTYPE, MODEG, center, NPINC, SPACNG and RADIUS used for generated node sequences.
    /// </summary>
    public class CSolutionLevel3_C3
    {
        private string m_sLIMIT;
        private int m_iNNP;
        private int m_iKRELAD;
        private int m_iLGTYPE;
        private int m_iMODEG;
        private double m_dXCOORD;
        private double m_dYCOORD;
        private int m_iNPINC;
        private double m_dSPACNG;
        private double m_dRADIUS;
        private CA1MasterControl m_cMaster;

        #region " ----- CONSTRUCTORS ----- "

        public CSolutionLevel3_C3()
        {
        }

        /// <summary>
        /// With bSetDefault false, only the master is stored and all fields stay at 0 or null until
        /// read or set.
        /// </summary>
        public CSolutionLevel3_C3(CA1MasterControl cMaster, bool bSetDefault)
        {
            m_cMaster = cMaster;

            if (bSetDefault)
            {
                string sClassTypeName = this.GetType().Name; // Get the classtype name.

                this.SetKRELAD(m_cMaster.GetDefaultInt(sClassTypeName, "KRELAD"));
                this.SetLGTYPE(m_cMaster.GetDefaultInt(sClassTypeName, "LGTYPE"));
                this.SetLIMIT(m_cMaster.GetDefaultString(sClassTypeName, "LIMIT"));
                this.SetMODEG(m_cMaster.GetDefaultInt(sClassTypeName, "MODEG"));
                this.SetNNP(m_cMaster.GetDefaultInt(sClassTypeName, "NNP"));
                this.SetNPINC(m_cMaster.GetDefaultInt(sClassTypeName, "NPINC"));
                this.SetRADIUS(m_cMaster.GetDefaultDouble(sClassTypeName, "RADIUS"));
                this.SetSPACNG(m_cMaster.GetDefaultDouble(sClassTypeName, "SPACNG"));
                this.SetXCOORD(m_cMaster.GetDefaultDouble(sClassTypeName, "XCOORD"));
                this.SetYCOORD(m_cMaster.GetDefaultDouble(sClassTypeName, "YCOORD"));

            }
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

                // Dismantle the line to get the 
                // portion of the variable based on the place in the hierachy and variable name.

                // This class approach is great because we pasted the procedure from the
                // B2 and are able to use the same method in a different class.
                // This is the second iteration use in the programming and saves the 
                // programmer development time and ease of maintenance.

                string sStringClassType = this.ToString(); // this returns the hierarchical name

                string[] sStringArray;
                sStringArray = sStringClassType.Split('.');

                var sStringcClass = sStringArray[1]; // Get the root class name, CSolutionLevel3_C3

                // You won't even need to modify this code except 
                // probably the Default values if you change the input in the XML-set.
                // This is a sort of snap and paste operation for ease of programming.

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".LIMIT");
                // LIMIT is kept as raw text, like the C4 card, and is the only field that skips
                // InitDefaultValue.
                this.m_sLIMIT = sStringVariable;

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".NNP");
                this.m_iNNP = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".KRELAD");
                this.m_iKRELAD = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".LGTYPE");
                this.m_iLGTYPE = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".MODEG");
                this.m_iMODEG = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".XCOORD");
                // The coordinates and the later SPACNG and RADIUS are parsed as doubles; the
                // remaining fields are integers, and each must match its GetInputInt or
                // GetInputDouble call in GetLine.
                this.m_dXCOORD = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));
                
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".YCOORD");
                this.m_dYCOORD = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));
                
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".NPINC");
                this.m_iNPINC = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".SPACNG");
                this.m_dSPACNG = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".RADIUS");
                this.m_dRADIUS = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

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

            // The field order here must mirror ReadLine_C3 and the card layout, with LIMIT first
            // supplying the line code.
            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "LIMIT");
            sLine = sLine + m_cMaster.GetInputString(sClassTypeName, "LIMIT", this.m_sLIMIT);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "NNP", this.m_iNNP);
            
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "KRELAD", this.m_iKRELAD);
           
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "LGTYPE", this.m_iLGTYPE);
            
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "MODEG", this.m_iMODEG);
            
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "XCOORD", this.m_dXCOORD);
            
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "YCOORD", this.m_dYCOORD);

            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "NPINC", this.m_iNPINC);
            
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "SPACNG", this.m_dSPACNG);

            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "RADIUS", this.m_dRADIUS);

            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"

        // Get and Set

        public string GetLIMIT() { return this.m_sLIMIT; }
        public void SetLIMIT(string sLIMIT) { this.m_sLIMIT = sLIMIT; }

        public int GetNNP() { return this.m_iNNP; }
        public void SetNNP(int iNNP) { this.m_iNNP = iNNP; }
        
        public int GetKRELAD() { return this.m_iKRELAD; }
        public void SetKRELAD(int iKRELAD) { this.m_iKRELAD = iKRELAD; }
        
        public int GetLGTYPE() { return this.m_iLGTYPE; }
        public void SetLGTYPE(int iLGTYPE) { this.m_iLGTYPE = iLGTYPE; }
        
        public int GetMODEG() { return this.m_iMODEG; }
        public void SetMODEG(int iMODEG) { this.m_iMODEG = iMODEG; }
        
        public double GetXCOORD() { return this.m_dXCOORD; }
        public void SetXCOORD(double dXCOORD) { this.m_dXCOORD = dXCOORD; }
        
        public double GetYCOORD() { return this.m_dYCOORD; }
        public void SetYCOORD(double dYCOORD) { this.m_dYCOORD = dYCOORD; }
        
        public int GetNPINC() { return this.m_iNPINC; }
        public void SetNPINC(int iNPINC) { this.m_iNPINC = iNPINC; }
        
        public double GetSPACNG() { return this.m_dSPACNG; }
        public void SetSPACNG(double dSPACNG) { this.m_dSPACNG = dSPACNG; }
        
        public double GetRADIUS() { return this.m_dRADIUS; }
        public void SetRADIUS(double dRADIUS) { this.m_dRADIUS = dRADIUS; }

        #endregion
    }
}
