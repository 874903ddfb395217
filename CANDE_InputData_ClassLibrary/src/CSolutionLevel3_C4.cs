using System;
using System.Windows.Forms;
/// <summary>
/// NE - [64]  Total number of adjacent element pairs to be nodal
/// temperature equalized [49]
/// IX(I) - [73-95,64] 1st element of pair [73-95,49]
/// NE+1, IX(7,NE+1).  - This card group may will repeat itself until NE equals 0
/// INTRAL - [15,64]  [40] / INTRAL > 0 limit interlayer gap elements to 0.0001-inch max.
/// NUMLAY - [20,64]
/// INTERL - [30,64]  Flag [40]; 0 soil-rock interface,1 for general interlayer (e.g. pavement)
///		- Relevant if interlayer gapping not suppressed; see INTRAL.
/// 
/// </summary>
namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// One input card holding nodal temperature-equalization element pairs (NE and IX1..IX7) plus
    /// the interlayer flags INTRAL, NUMLAY and INTERL, read from and written back to a single input
    /// line.
    /// </summary>
    public class CSolutionLevel3_C4
    {
        private string m_sLIMIT;
        private int m_iNE;
        private int m_iIX1;
        private int m_iIX2;
        private int m_iIX3;
        private int m_iIX4;
        private int m_iIX5;
        private int m_iIX6;
        private int m_iIX7;
        private int m_iINTRAL;
        private int m_iNUMLAY;
        private int m_iINTERL;
        private CA1MasterControl m_cMaster;

        #region " ----- CONSTRUCTORS ----- "

        public CSolutionLevel3_C4()
        {
        }

        /// <summary>
        /// The master is stored even when bSetDefault is false, so GetLine can still format the
        /// card; with false, every field keeps its language default (0 or null) until ReadLine_C4
        /// or a setter fills it.
        /// </summary>
        public CSolutionLevel3_C4(CA1MasterControl cMaster, bool bSetDefault)
        {
            m_cMaster = cMaster;

            if (bSetDefault)
            {
                // Defaults are looked up under the runtime type name, so a renamed class must be
                // renamed in the master's default table too.
                string sClassTypeName = this.GetType().Name; // Get the classtype name.

                this.SetINTERL(m_cMaster.GetDefaultInt(sClassTypeName, "INTERL"));
                this.SetINTRAL(m_cMaster.GetDefaultInt(sClassTypeName, "INTRAL"));
                this.SetIX1(m_cMaster.GetDefaultInt(sClassTypeName, "IX(1)"));
                this.SetIX2(m_cMaster.GetDefaultInt(sClassTypeName, "IX(2)"));
                this.SetIX3(m_cMaster.GetDefaultInt(sClassTypeName, "IX(3)"));
                this.SetIX4(m_cMaster.GetDefaultInt(sClassTypeName, "IX(4)"));
                this.SetIX5(m_cMaster.GetDefaultInt(sClassTypeName, "IX(5)"));
                this.SetIX6(m_cMaster.GetDefaultInt(sClassTypeName, "IX(6)"));
                this.SetIX7(m_cMaster.GetDefaultInt(sClassTypeName, "IX(7)"));
                this.SetLIMIT(m_cMaster.GetDefaultString(sClassTypeName, "LIMIT"));
                this.SetNE(m_cMaster.GetDefaultInt(sClassTypeName, "NE"));
                this.SetNUMLAY(m_cMaster.GetDefaultInt(sClassTypeName, "NUMLAY"));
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
        public bool ReadLine_C4(string sLine, CA1MasterControl cMaster)
        {
            // The master passed here replaces the one from the constructor, and GetLine uses it
            // from then on.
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
                // ToString returns "Namespace.Class" here, so element 1 is the bare class name; a
                // nested namespace or an overridden ToString would move the class name and break
                // every field key below.
                sStringArray = sStringClassType.Split('.');

                var sStringcClass = sStringArray[1]; // Get the root class name, CSolutionLevel3_C4

                // You won't even need to modify this code except 
                // probably the Default values if you change the input in the XML-set.
                // This is a sort of snap and paste operation for ease of programming.

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".LIMIT");
                // LIMIT is kept as raw text, with no default substitution, unlike the integer
                // fields.
                this.m_sLIMIT = sStringVariable;

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".NE");
                // InitDefaultValue turns the raw field text into something Convert.ToInt32
                // accepts; if conversion still fails, the catch below leaves this and every later
                // field at its previous value.
                this.m_iNE = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                // The read keys use the "IX(n)" form while the fields and setters are named
                // IX1..IX7; GetLine writes the same "IX(n)" keys, so both sides must change
                // together.
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(1)");
                this.m_iIX1 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(2)");
                this.m_iIX2 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(3)");
                this.m_iIX3 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(4)");
                this.m_iIX4 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(5)");
                this.m_iIX5 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(6)");
                this.m_iIX6 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IX(7)");
                this.m_iIX7 = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".INTRAL");
                this.m_iINTRAL = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".NUMLAY");
                this.m_iNUMLAY = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".INTERL");
                this.m_iINTERL = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

            }
            catch (System.Exception f)
            {
                Console.WriteLine("Exception: {0}", f.ToString());
            }
            return true;
        }

        #region " ----- WRITE OUTPUT ----- "

        public bool WriteLine_C4(System.IO.StreamWriter writer)
        {
            // The line is built entirely from the master's layout, so writer only needs to be
            // open; this method does not flush or close it.
            string sLine = this.GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        public string GetLine()
        {
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            // The line code is taken from the first field, LIMIT, and the fields then follow in a
            // fixed order that must match the card's column layout.
            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "LIMIT");
            sLine = sLine + m_cMaster.GetInputString(sClassTypeName, "LIMIT", this.m_sLIMIT);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "NE", this.m_iNE);

            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(1)", this.m_iIX1);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(2)", this.m_iIX2);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(3)", this.m_iIX3);

            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(4)", this.m_iIX4);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(5)", this.m_iIX5);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(6)", this.m_iIX6);

            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IX(7)", this.m_iIX7);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "INTRAL", this.m_iINTRAL);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "NUMLAY", this.m_iNUMLAY);

            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "INTERL", this.m_iINTERL);

            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"

		// Get and Set

        public string GetLIMIT() { return this.m_sLIMIT; }
        public void SetLIMIT(string sLIMIT) { this.m_sLIMIT = sLIMIT; }

        public int GetNE() { return this.m_iNE; }
        public void SetNE(int iNE) { this.m_iNE = iNE; }

        public int GetIX1() { return this.m_iIX1; }
        public void SetIX1(int iIX1) { this.m_iIX1 = iIX1; }
       
        public int GetIX2() { return this.m_iIX2; }
        public void SetIX2(int iIX2) { this.m_iIX2 = iIX2; }
        
        public int GetIX3() { return this.m_iIX3; }
        public void SetIX3(int iIX3) { this.m_iIX3 = iIX3; }
        
        public int GetIX4() { return this.m_iIX4; }
        public void SetIX4(int iIX4) { this.m_iIX4 = iIX4; }
        
        public int GetIX5() { return this.m_iIX5; }
        public void SetIX5(int iIX5) { this.m_iIX5 = iIX5; }
        
        public int GetIX6() { return this.m_iIX6; }
        public void SetIX6(int iIX6) { this.m_iIX6 = iIX6; }
        
        public int GetIX7() { return this.m_iIX7; }
        public void SetIX7(int iIX7) { this.m_iIX7 = iIX7; }
        
        public int GetINTRAL() { return this.m_iINTRAL; }
        public void SetINTRAL(int iINTRAL) { this.m_iINTRAL = iINTRAL; }
        
        public int GetNUMLAY() { return this.m_iNUMLAY; }
        public void SetNUMLAY(int iNUMLAY) { this.m_iNUMLAY = iNUMLAY; }
        
        public int GetINTERL() { return this.m_iINTERL; }
        public void SetINTERL(int iINTERL) { this.m_iINTERL = iINTERL; }

        #endregion
    }
}
