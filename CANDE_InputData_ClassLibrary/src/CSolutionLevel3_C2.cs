using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Level-3 solution control card (C2): eleven integer controls and counts, in a fixed order.
    /// </summary>
    public class CSolutionLevel3_C2
    {
        private int m_iNINC;	//	NO. OF LOAD INCREMENTS AFTER CONSTRUCTION. (USE POSTIVE NUMBERS ONLY, I.E. MUST BE > 0)
        private int m_iMGENPR;	//	=0 FOR PRINTOUT OF GENERATED MESH
        private int m_iNPUTCK;	//     >0 (SEE XPUTCK), =0 FOR NO CHECK OF INPUT DATA
        private int m_iIPLOT;	//	=0 NO PLOT DATA WILL BE STORED, =1 TO STORE PLOT DATA
        private int m_iIWRT;	//	INDEX FOR WRITING A BRIEF SUMMARY BEFORE EACH LOAD STEP.  (=-1 WRITES ONLY BEFORE THE FIRST LOAD STEP, =-2 WRITES ONLY AFTER LAST LOAD STEP,=1 WRITES AT EVERY STEP.)
        private int m_iNPT;	//	NO. OF POINTS DEFINED BY INPUT
        private int m_iNELEM;	//	NO. OF ELEMENTS GENERATED
        private int m_iNBPTC;	//	NO. OF BLOCK POINTS OF CORE (DO NOT CHANGE)
        private int m_iNSMAT;	//	NO. OF SOIL MATERIALS GENERATED
        private int m_iNXMAT;	//	.GE.NO. OF STRUCTURE MATERIAL (PIPES) NUMBERING
        private int m_iMINBW;	//	MINIMUM BANDWIDTH COMPUTED

        /// <summary>
        /// Must be set before GetLine is called, by the one-argument constructor or by ReadLine_C2.
        /// </summary>
        CA1MasterControl m_cMaster;

        //C**********************************************************************
        public CSolutionLevel3_C2()
        {
        }

        public CSolutionLevel3_C2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassName = this.GetType().Name;

            // IPLOT is set to 3 directly, not from the defaults table. NSMAT, NXMAT and MINBW get
            // no default and stay 0 until a line is read or a setter is called.
            SetIPLOT(3);
            SetIWRT(m_cMaster.GetDefaultInt(sClassName, "IWRT"));
            SetMGENPR(m_cMaster.GetDefaultInt(sClassName, "MGENPR"));
            SetNBPTC(m_cMaster.GetDefaultInt(sClassName, "NBPTC"));
            SetNELEM(m_cMaster.GetDefaultInt(sClassName, "NELEM"));
            SetNINC(m_cMaster.GetDefaultInt(sClassName, "NINC"));
            SetNPT(m_cMaster.GetDefaultInt(sClassName, "NPT"));
            SetNPUTCK(m_cMaster.GetDefaultInt(sClassName, "NPUTCK"));
        }

        /// <summary>
        /// Reads all eleven fields from one line. It always returns true. If a conversion throws,
        /// the fields from that point on keep their earlier values and the error goes only to the
        /// console.
        /// </summary>
        public bool ReadLine_C2(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                // For "CANDE_InputData_ClassLibrary.CSolutionLevel3_C2", split element 1 is
                // "CSolutionLevel3_C2", the prefix for keys such as "CSolutionLevel3_C2.NINC".
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NINC"); //read in and translate
                // Each value passes through InitDefaultValue with "Int" before Convert.ToInt32, so
                // an empty field does not reach the conversion raw.
                m_iNINC = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".MGENPR"); //read in and translate
                m_iMGENPR = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NPUTCK"); //read in and translate
                m_iNPUTCK = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".IPLOT"); //read in and translate
                m_iIPLOT = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".IWRT"); //read in and translate
                m_iIWRT = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NPT"); //read in and translate
                m_iNPT = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NELEM"); //read in and translate
                m_iNELEM = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NBPTC"); //read in and translate
                m_iNBPTC = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NSMAT"); //read in and translate
                m_iNSMAT = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NXMAT"); //read in and translate
                m_iNXMAT = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".MINBW"); //read in and translate
                m_iMINBW = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));
            }
            catch (System.Exception excep)
            {
                // The exception is not rethrown, so callers always see success.
                Console.WriteLine("Exception: {0}", excep.ToString());
            }

            return true;
        }

        public bool WriteLine_C2(System.IO.StreamWriter writer)
        {
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// Builds the card text. The field order must match ReadLine_C2 exactly, or a written file
        /// reads back into the wrong fields.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            //"NINC MGENPR NPUTCK IPLOT IWRT NPT NELEM NBPTC NSMAT NXMAT MINBW");
            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "NINC");
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NINC", this.m_iNINC);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "MGENPR", this.m_iMGENPR);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NPUTCK", this.m_iNPUTCK);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "IPLOT", this.m_iIPLOT);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "IWRT", this.m_iIWRT);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NPT", this.m_iNPT);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NELEM", this.m_iNELEM);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NBPTC", this.m_iNBPTC);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NSMAT", this.m_iNSMAT);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NXMAT", this.m_iNXMAT);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "MINBW", this.m_iMINBW);

            return sOutputLine;
        }

        #region Property Get/Set
        public int GetNINC()
        {
            return m_iNINC;
        }

        public void SetNINC(int iNINC)
        {
            m_iNINC = iNINC;
        }

        public int GetMGENPR()
        {
            return m_iMGENPR;
        }

        public void SetMGENPR(int iMGENPR)
        {
            m_iMGENPR = iMGENPR;
        }

        public int GetNPUTCK()
        {
            return m_iNPUTCK;
        }

        public void SetNPUTCK(int iNPUTCK)
        {
            m_iNPUTCK = iNPUTCK;
        }

        public int GetIPLOT()
        {
            return m_iIPLOT;
        }

        public void SetIPLOT(int iIPLOT)
        {
            m_iIPLOT = iIPLOT;
        }

        public int GetIWRT()
        {
            return m_iIWRT;
        }

        public void SetIWRT(int iIWRT)
        {
            m_iIWRT = iIWRT;
        }

        public int GetNPT()
        {
            return m_iNPT;
        }

        public void SetNPT(int iNPT)
        {
            m_iNPT = iNPT;
        }

        public int GetNELEM()
        {
            return m_iNELEM;
        }

        public void SetNELEM(int iNELEM)
        {
            m_iNELEM = iNELEM;
        }

        public int GetNBPTC()
        {
            return m_iNBPTC;
        }

        public void SetNBPTC(int iNBPTC)
        {
            m_iNBPTC = iNBPTC;
        }

        public int GetNSMAT()
        {
            return m_iNSMAT;
        }

        public void SetNSMAT(int iNSMAT)
        {
            m_iNSMAT = iNSMAT;
        }

        public int GetNXMAT()
        {
            return m_iNXMAT;
        }

        public void SetNXMAT(int iNXMAT)
        {
            m_iNXMAT = iNXMAT;
        }

        public int GetMINBW()
        {
            return m_iMINBW;
        }

        public void SetMINBW(int iMINBW)
        {
            m_iMINBW = iMINBW;
        }
        #endregion
    }
}
