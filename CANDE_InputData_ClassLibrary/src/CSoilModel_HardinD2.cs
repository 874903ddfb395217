using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// Hardin soil model card (D2): three model parameters, three soil properties, and the NON
    /// switch that chooses between them.
    /// </summary>
    public class CSoilModel_HardinD2 
    {
        private double m_dXNUMIN; //D	MINIMUM VALUE OF N IN THE HARDIN-DRNEVICH SOIL MODEL (SEE MANUAL FOR EXPLANATION)
        private double m_dXNUMAX; //		MAXIMUM VALUE OF N IN THE HARDIN-DRNEVICH SOIL MODEL (SEE MANUAL FOR EXPLANATION)
        private double m_dXQ; //		CURVATURE FACTOR FOR QUADRATIC REGION OF HARDIN-DRNEVICH SOIL MODEL (SEE MANUAL FOR EXPLANATION)
        private double m_dVOIDR; //		VOID RATIO (NOT USED AFTER PERENT COMPACTION)
        private double m_dSAT; //		SATURATION (NOT USED AFTER PERENT COMPACTION)
        private double m_dPI; //		PLASTICITY INDEX (NOT USED AFTER PERENT COMPACTION)
        private int m_iNON; //       IF = 1 THEN XNUMIN, XNUMAX, AND XQ ARE DERIVED USING PERENT CORRELATION (VOIDR, SAT, & PI REQUIRED)

        CA1MasterControl m_cMaster;

        //C**********************************************************************
        public CSoilModel_HardinD2()
        {
        }

        public CSoilModel_HardinD2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassName = this.GetType().Name;

            //Initialization with global default data
            SetNON(m_cMaster.GetDefaultInt(sClassName, "NON"));
            SetPI(m_cMaster.GetDefaultDouble(sClassName, "PI"));
            SetSAT(m_cMaster.GetDefaultDouble(sClassName, "SAT"));
            SetVOIDR(m_cMaster.GetDefaultDouble(sClassName, "VOIDR"));
            SetXNUMAX(m_cMaster.GetDefaultDouble(sClassName, "XNUMAX"));
            SetXNUMIN(m_cMaster.GetDefaultDouble(sClassName, "XNUMIN"));
            SetXQ(m_cMaster.GetDefaultDouble(sClassName, "XQ"));
        }

        /// <summary>
        /// Reads XNUMIN, XNUMAX, XQ, VOIDR, SAT, PI and NON in that order. It always returns true;
        /// on a conversion error the fields from that point on are unchanged.
        /// </summary>
        public bool ReadLine_D2(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                // Split element 1 of the namespace-qualified name is the class name, used as the
                // key prefix.
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".XNUMIN"); //read in and translate
                m_dXNUMIN = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".XNUMAX"); //read in and translate
                m_dXNUMAX = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".XQ"); //read in and translate
                m_dXQ = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".VOIDR"); //read in and translate
                m_dVOIDR = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".SAT"); //read in and translate
                m_dSAT = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PI"); //read in and translate
                m_dPI = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NON"); //read in and translate
                // NON is last on the card, so a failure on any earlier field leaves NON unread.
                m_iNON = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));
            }
            catch (System.Exception excep)
            {
                // The error is logged only and the method still returns true.
                Console.WriteLine("Exception: {0}", excep.ToString());
            }
            return true;
        }

        public bool WriteLine_D2(System.IO.StreamWriter writer)
        {
            //*****Hardin-Drnevich  Rock/Soil Model*****"
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// The field order must match ReadLine_D2. The line code is taken from the XNUMIN entry.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            //XNUMIN XNUMAX XQ VOIDR SAT PI NON"
            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "XNUMIN");
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "XNUMIN", this.m_dXNUMIN);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "XNUMAX", this.m_dXNUMAX);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "XQ", this.m_dXQ);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "VOIDR", this.m_dVOIDR);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "SAT", this.m_dSAT);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PI", this.m_dPI);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NON", this.m_iNON);

            return sOutputLine;
        }

        //Property Get/Set
        public double GetXNUMIN()
        {
            return m_dXNUMIN;
        }

        public void SetXNUMIN(double dXNUMIN)
        {
            m_dXNUMIN = dXNUMIN;
        }

        public double GetXNUMAX()
        {
            return m_dXNUMAX;
        }

        public void SetXNUMAX(double dXNUMAX)
        {
            m_dXNUMAX = dXNUMAX;
        }

        public double GetXQ()
        {
            return m_dXQ;
        }

        public void SetXQ(double dXQ)
        {
            m_dXQ = dXQ;
        }

        public double GetVOIDR()
        {
            return m_dVOIDR;
        }

        public void SetVOIDR(double dVOIDR)
        {
            m_dVOIDR = dVOIDR;
        }

        public double GetSAT()
        {
            return m_dSAT;
        }

        public void SetSAT(double dSAT)
        {
            m_dSAT = dSAT;
        }

        public double GetPI()
        {
            return m_dPI;
        }

        public void SetPI(double dPI)
        {
            m_dPI = dPI;
        }

        public int GetNON()
        {
            return m_iNON;
        }

        public void SetNON(int iNON)
        {
            m_iNON = iNON;
        }
    }
}
