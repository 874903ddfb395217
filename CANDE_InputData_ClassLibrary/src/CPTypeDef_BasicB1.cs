/*
 * Holds one basic pipe material card and moves it between a text input line and seven fields: two
 * integer wall-zone numbers and five doubles. Constructing with a master control fills every field
 * from that master's defaults for this class. ReadLine_B1 then overwrites the fields with values
 * parsed from a line, and GetLine or WriteLine_B1 formats them back in the same field order. The
 * master control does all parsing, default lookup and formatting, keyed by this class name joined
 * to each field name.
 */
using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    public class CPTypeDef_BasicB1 
    {
        private int m_iISEQ1;	//		WALL ZONE NUMBER = N1,  L1,  M1 (SEE MESH GENERATION SCHEME FOR DEFINITION)
        private int m_iISEQ2;	//		WALL ZONE NUMBER = N2,  L2,  M2 (SEE MESH GENERATION SCHEME FOR DEFINITION)
        private double m_dPE;	// C	PIPE YOUNGS MODULUS  (USE LARGE NUMBER FOR HIGHLY COMPACTED OR COMPACTED SYSTEMS)
        private double m_dPNU;	//		PIPE POISSONS RATIO
        private double m_dPA;	//  	WALL AREA  (>0.0)
        private double m_dPI;	//		INERTIA-PER-UNIT-LENGTH  (SET TO ZERO FOR PLANE STRESS AND PLANE STRAIN)
        private double m_dPDENL;	//	PIPE UNIT WEIGHT    (SET EQUAL TO 0.0 TO GET ELASTIC SOLUTION WITH NO INTERNAL PIPE WEIGHT)

        /// <summary>
        /// Shared master control used for defaults, parsing and formatting. It stays null after the
        /// parameterless constructor until ReadLine_B1 assigns one, and GetLine dereferences it, so
        /// formatting before that throws NullReferenceException.
        /// </summary>
        CA1MasterControl m_cMaster;

        //C**************************************************************************
        public CPTypeDef_BasicB1()
        {
        }

        /// <summary>
        /// The order of these setters does not matter. Each call fills one independent field from
        /// the default found under this class name and the field's key.
        /// </summary>
        public CPTypeDef_BasicB1(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            string sClassName = this.GetType().Name;

            //Initialization with global default data
            SetISEQ1(m_cMaster.GetDefaultInt(sClassName, "ISEQ1"));
            SetISEQ2(m_cMaster.GetDefaultInt(sClassName, "ISEQ2"));
            SetPA(m_cMaster.GetDefaultDouble(sClassName, "PA"));
            SetPDENL(m_cMaster.GetDefaultDouble(sClassName, "PDENL"));
            SetPE(m_cMaster.GetDefaultDouble(sClassName, "PE"));
            SetPI(m_cMaster.GetDefaultDouble(sClassName, "PI"));
            SetPNU(m_cMaster.GetDefaultDouble(sClassName, "PNU"));
        }

        /// <summary>
        /// Parses each field from sLine by name and always returns true. If a step throws, the
        /// exception is printed to the console. Fields read before the failure keep their new
        /// values, and later ones keep what they held before, such as the constructor defaults.
        /// </summary>
        public bool ReadLine_B1(string sLine, CA1MasterControl cMaster)
        {
            // Replacing the stored master means later GetLine calls format through this same
            // master.
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                // ToString is not overridden, so it yields the full type name. For example,
                // CANDE_InputData_ClassLibrary.CPTypeDef_BasicB1 splits into two parts, and
                // element 1 gives the prefix, making keys like CPTypeDef_BasicB1.ISEQ1. This holds
                // only while the namespace contains no dot.
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".ISEQ1"); //read in and translate
                // Each raw value goes through the master's InitDefaultValue with a type tag before
                // Convert turns it into the field's type. A conversion failure jumps to the catch
                // and skips the remaining fields.
                m_iISEQ1 = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".ISEQ2");
                m_iISEQ2 = System.Convert.ToInt32(cMaster.InitDefaultValue(sVariableValue, "Int"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PE");
                m_dPE = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PNU");
                m_dPNU = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PA");
                m_dPA = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PI");
                m_dPI = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PDENL");
                m_dPDENL = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));
            }
            catch (System.Exception excep)
            {
                Console.WriteLine("Exception: {0}", excep.ToString());
            }
            return true;
        }

        public bool WriteLine_B1(System.IO.StreamWriter writer)
        {
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// Starts with the line code looked up under the first field, then appends each field's
        /// formatted text in card order: ISEQ1, ISEQ2, PE, PNU, PA, PI, PDENL. GetType().Name gives
        /// the same class name that the read path extracts, so reading and writing use matching
        /// keys.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "ISEQ1");
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "ISEQ1", this.m_iISEQ1);
            sOutputLine = sOutputLine + m_cMaster.GetInputInt(sClassNameWithVariablePrefix, "ISEQ2", this.m_iISEQ2);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PE", this.m_dPE);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PNU", this.m_dPNU);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PA", this.m_dPA);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PI", this.m_dPI);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PDENL", this.m_dPDENL);

            return sOutputLine;
        }

        //Property Get/Set
        public int GetISEQ1()
        {
            return m_iISEQ1;
        }

        public void SetISEQ1(int iISEQ1)
        {
            m_iISEQ1 = iISEQ1;
        }

        public int GetISEQ2()
        {
            return m_iISEQ2;
        }

        public void SetISEQ2(int iISEQ2)
        {
            m_iISEQ2 = iISEQ2;
        }

        public double GetPE()
        {
            return m_dPE;
        }

        public void SetPE(double dPE)
        {
            m_dPE = dPE;
        }

        public double GetPNU()
        {
            return m_dPNU;
        }

        public void SetPNU(double dPNU)
        {
            m_dPNU = dPNU;
        }

        public double GetPA()
        {
            return m_dPA;
        }

        public void SetPA(double dPA)
        {
            m_dPA = dPA;
        }

        public double GetPI()
        {
            return m_dPI;
        }

        public void SetPI(double dPI)
        {
            m_dPI = dPI;
        }

        public double GetPDENL()
        {
            return m_dPDENL;
        }

        public void SetPDENL(double dPDENL)
        {
            m_dPDENL = dPDENL;
        }
    }
}
