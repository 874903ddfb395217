/*
 * Holds the four-value level 1 solution control card: pipe diameter, soil prism unit weight,
 * increment count and solver technique. It reads that card from one input line and writes it back.
 * The master-control constructor loads defaults for this class. ReadLine_C1 overwrites them from
 * parsed text, and GetLine or WriteLine_C1 formats the two doubles followed by the two integers.
 * Default lookup, parsing and formatting are all delegated to the master control, using keys built
 * from the class name and field name.
 */
using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    public class CSolutionLevel1_C1 
    {
        private double m_dPDIA;	// C	PIPE DIAMETER,   = DEFLECTION CONTROL
        private double m_dSDEN;	//	  SOIL PRISM UNIT WEIGHT:  UP TO TRENCH DEPTH, ABOVE SHELF, OR ABOVE INTERIOR AREA FOR MULTI-UNIT BURIES
        private int m_iNINC;	//  NO. OF LOAD INCREMENTS:   0 = ONLY COMPUTE THE REFERENCE PRESSURES
        private int m_iISLIP;	//  TRANSCENDENTAL EQUATION SOLVING TECHNIQUE FOR SOIL NONLINEAR SOLVER

        /// <summary>
        /// Used by GetLine for formatting and assigned again on every read. It is null after the
        /// parameterless constructor until ReadLine_C1 runs.
        /// </summary>
        CA1MasterControl m_cMaster;

        //C**********************************************************************
        public CSolutionLevel1_C1()
        {
        }

        /// <summary>
        /// Each setter takes its value from the master's typed default for this class name and
        /// field. ISLIP and NINC use integer defaults, and PDIA and SDEN use double defaults.
        /// </summary>
        public CSolutionLevel1_C1(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClassName = this.GetType().Name;

            //Initialization with global default data
            SetISLIP(m_cMaster.GetDefaultInt(sClassName, "ISLIP"));
            SetNINC(m_cMaster.GetDefaultInt(sClassName, "NINC"));
            SetPDIA(m_cMaster.GetDefaultDouble(sClassName, "PDIA"));
            SetSDEN(m_cMaster.GetDefaultDouble(sClassName, "SDEN"));
        }

        /// <summary>
        /// Always returns true. A thrown exception is only printed, so fields parsed before it keep
        /// new values and the rest keep earlier ones.
        /// </summary>
        public bool ReadLine_C1(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                // The full type name CANDE_InputData_ClassLibrary.CSolutionLevel1_C1 splits into
                // two parts. Element 1 is the class name, which prefixes every key, as in
                // CSolutionLevel1_C1.PDIA.
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PDIA"); //read in and translate
                m_dPDIA = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".SDEN");
                m_dSDEN = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                // Integer fields use the Int tag and Convert.ToInt32. Text with a fractional part
                // or out of int range throws here, and ISLIP is then left unread.
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".NINC");
                m_iNINC = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".ISLIP");
                m_iISLIP = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));
            }
            catch (System.Exception excep)
            {
                Console.WriteLine("Exception: {0}", excep.ToString());
            }

            return true;
        }

        public bool WriteLine_C1(System.IO.StreamWriter writer)
        {
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// Line code comes from the PDIA entry. Fields follow in the order PDIA, SDEN, NINC, ISLIP,
        /// matching the read order.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            //Line 1 - C1  10.0 0.11 2400 0"
            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "PDIA");
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PDIA", this.m_dPDIA);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "SDEN", this.m_dSDEN);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "NINC", this.m_iNINC);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "ISLIP", this.m_iISLIP);
  
         
                return sOutputLine;

        }

        //Property Get/Set
        public double GetPDIA()
        {
            return m_dPDIA;
        }

        public void SetPDIA(double dPDIA)
        {
            m_dPDIA = dPDIA;
        }

        public double GetSDEN()
        {
            return m_dSDEN;
        }

        public void SetSDEN(double dSDEN)
        {
            m_dSDEN = dSDEN;
        }

        public int GetNINC()
        {
            return m_iNINC;
        }

        public void SetNINC(int iNINC)
        {
            m_iNINC = iNINC;
        }

        public int GetISLIP()
        {
            return m_iISLIP;
        }

        public void SetISLIP(int iISLIP)
        {
            m_iISLIP = iISLIP;
        }

        
    }
}
