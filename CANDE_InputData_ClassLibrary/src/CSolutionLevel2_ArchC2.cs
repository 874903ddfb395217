/*
 * Holds the nine values of one arch solution input line: four integers and five doubles. The
 * values round-trip through the shared master control object. Filling works three ways: from the
 * master's defaults through the constructor, from a text line through ReadLine_C2, or directly
 * through the setters. GetLine and WriteLine_C2 turn the fields back into one output line. The
 * stored master is required by GetLine, so an instance made with the parameterless constructor
 * must pass through ReadLine_C2 before it is written.
 */
using System;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
    
    public class CSolutionLevel2_ArchC2
    {
        private int m_iIPLOT;
        private int m_iIWRT;
        private int m_iMGENPR;
        private int m_iNINC;
        private double m_dHTCOVR;
        private double m_dDENSTY;
        private double m_dTRNDEP;
        private double m_dTRNWID;
        private double m_dTRNSLP;
        /// <summary>
        /// Shared by ReadLine_C2 and GetLine; it is set by the second constructor and replaced on
        /// every ReadLine_C2 call.
        /// </summary>
        private CA1MasterControl m_cMaster;

        #region " ----- CONSTRUCTORS ----- "

        /// <summary>
        /// Leaves m_cMaster null and every field at zero, so GetLine throws a
        /// NullReferenceException until ReadLine_C2 supplies a master.
        /// </summary>
        public CSolutionLevel2_ArchC2()
        {
        }

        public CSolutionLevel2_ArchC2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            // GetType().Name has no namespace, so the defaults are looked up under the key
            // CSolutionLevel2_ArchC2.
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            this.SetDENSTY(m_cMaster.GetDefaultDouble(sClassTypeName, "DENSTY"));
            this.SetHTCOVR(m_cMaster.GetDefaultDouble(sClassTypeName, "HTCOVR"));
            // IPLOT alone is not looked up in the master's defaults; a later ReadLine_C2
            // overwrites this value with whatever the line holds.
            this.SetIPLOT(3); // Do not default to, this needs to be changed to change the
            // behavior of the underlying program C.
            this.SetIWRT(m_cMaster.GetDefaultInt(sClassTypeName, "IWRT"));
            this.SetMGENPR(m_cMaster.GetDefaultInt(sClassTypeName, "MGENPR"));
            this.SetNINC(m_cMaster.GetDefaultInt(sClassTypeName, "NINC"));
            this.SetTRNDEP(m_cMaster.GetDefaultDouble(sClassTypeName, "TRNDEP"));
            this.SetTRNSLP(m_cMaster.GetDefaultDouble(sClassTypeName, "TRNSLP"));
            this.SetTRNWID(m_cMaster.GetDefaultDouble(sClassTypeName, "TRNWID"));
           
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
            try
            {
                // Stored before parsing, so a later GetLine formats with the same master that read
                // the line.
                m_cMaster = cMaster;

                string sStringVariable = "";

                // With no ToString override shown, this yields the full type name,
                // CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC2.
                string sStringClassType = this.ToString(); // this returns the hierarchical name

                string[] sStringArray;
                sStringArray = sStringClassType.Split('.');

                // Index 1 of the split is CSolutionLevel2_ArchC2, so the keys become, for example,
                // CSolutionLevel2_ArchC2.IPLOT.
                var sStringcClass = sStringArray[1];

                // Each field is extracted by its key, passed through InitDefaultValue with a type
                // tag, and then converted; the order matches the one GetLine writes in.
                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IPLOT");
                this.m_iIPLOT = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".IWRT");
                this.m_iIWRT = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".MGENPR");
                this.m_iMGENPR = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".NINC");
                this.m_iNINC = Convert.ToInt32(cMaster.InitDefaultValue(sStringVariable, "Int"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".HTCOVR");
                this.m_dHTCOVR = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".DENSTY");
                this.m_dDENSTY = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".TRNDEP");
                this.m_dTRNDEP = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".TRNWID");
                this.m_dTRNWID = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

                sStringVariable = cMaster.ReadVariable(sLine, sStringcClass + ".TRNSLP");
                this.m_dTRNSLP = Convert.ToDouble(cMaster.InitDefaultValue(sStringVariable, "Double"));

            }
            catch (System.Exception f)
            {
                // A failure is only printed. Fields assigned before the failing one keep their new
                // values, and the rest keep their previous ones.
                Console.WriteLine("Exception: {0}", f.ToString());
            }
            // Returns true even after an exception, so callers cannot tell a partial read from a
            // full one.
            return true;
        }

        #region " ----- WRITE OUTPUT ----- "

        /// <summary>
        /// Writes exactly one line; flushing and closing stay with the owner of the writer.
        /// </summary>
        public bool WriteLine_C2(System.IO.StreamWriter writer)
        {
            string sLine = this.GetLine();
            writer.WriteLine(sLine);
            return true;
        }

        public string GetLine()
        {
            string sClassTypeName = this.GetType().Name; // Get the classtype name.

            // The line code is looked up under IPLOT, the first field, and starts the line before
            // any value.
            string sLine = m_cMaster.GetInputLineCode(sClassTypeName, "IPLOT");
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IPLOT", this.m_iIPLOT);

            // The append order fixes the field order of the output: IPLOT, IWRT, MGENPR and NINC
            // as integers, then HTCOVR, DENSTY, TRNDEP, TRNWID and TRNSLP as doubles.
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "IWRT", this.m_iIWRT);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "MGENPR", this.m_iMGENPR);
            sLine = sLine + m_cMaster.GetInputInt(sClassTypeName, "NINC", this.m_iNINC);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "HTCOVR", this.m_dHTCOVR);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "DENSTY", this.m_dDENSTY);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "TRNDEP", this.m_dTRNDEP);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "TRNWID", this.m_dTRNWID);
            sLine = sLine + m_cMaster.GetInputDouble(sClassTypeName, "TRNSLP", this.m_dTRNSLP);
                        
            return sLine;
        }

        #endregion

        #region " ----- ACCESSORS -----"
        public int GetIPLOT() { return this.m_iIPLOT; }
        public void SetIPLOT(int iIPLOT) { this.m_iIPLOT = iIPLOT; }

        public int GetIWRT() { return this.m_iIWRT; }
        public void SetIWRT(int iIWRT) { this.m_iIWRT = iIWRT; }

        public int GetMGENPR() { return this.m_iMGENPR; }
        public void SetMGENPR(int iMGENPR) { this.m_iMGENPR = iMGENPR; }

        public int GetNINC() { return this.m_iNINC; }
        public void SetNINC(int iNINC) { this.m_iNINC = iNINC; }

        public double GetHTCOVR() { return this.m_dHTCOVR; }
        public void SetHTCOVR(double dHTCOVR) { this.m_dHTCOVR = dHTCOVR; }

        public double GetDENSTY() { return this.m_dDENSTY; }
        public void SetDENSTY(double dDENSTY) { this.m_dDENSTY = dDENSTY; }

        public double GetTRNDEP() { return this.m_dTRNDEP; }
        public void SetTRNDEP(double dTRNDEP) { this.m_dTRNDEP = dTRNDEP; }

        public double GetTRNWID() { return this.m_dTRNWID; }
        public void SetTRNWID(double dTRNWID) { this.m_dTRNWID = dTRNWID; }
        
        public double GetTRNSLP() { return this.m_dTRNSLP; }
        public void SetTRNSLP(double dTRNSLP) { this.m_dTRNSLP = dTRNSLP; }

        #endregion
    }
}
