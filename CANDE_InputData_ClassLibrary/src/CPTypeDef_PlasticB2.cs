/*
 * Holds one plastic material card of six doubles, short-term and long-term moduli plus Poisson's
 * ratio and unit weight, and converts it to and from one input line. The constructor that takes a
 * master control seeds each field with that master's default for this class. ReadLine_B2 replaces
 * the fields with values parsed by name from a line. GetLine and WriteLine_B2 emit the same six
 * values after a line code. Every lookup and format call passes through the master control, using
 * the class name as the key prefix.
 */
using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    ///“PLASTIC” SOIL MODEL CARD (MODIFIED LAWRENCE MODEL)  (B2_3)
    public class CPTypeDef_PlasticB2
    {
        private double m_dPESHRT;   //C	SHORT TERM PLASTIC MODULUS OF YOUNGS , USED TO DEFINE STRESS-STRAIN CURVE. FOR LINEAR ELASTIC MATERIALS ENTER ZERO FOR PESHRT, PUSHRT, PELONG, PULONG, AND ENTER THE ELASTIC MODULUS IN THE PEDEF CARD AS PE.
        private double m_dPUSHRT;   //		SHORT TERM SOIL MODULUS OF YOUNGS UNLOADING TAN (STRAIN = A*STRESS+B).
        private double m_dPELONG;   //		LONG TERM SOIL MODULUS OF YOUNGS I.E. AS TIME GOES TO INFINITY (SEE PTYPE).
        private double m_dPULONG;   //		LONG TERM SOIL MODULUS OF YOUNGS UNLOADING TAN (STRAIN = A*STRESS+B).
        private double m_dPNU;      //		SOIL PASSION'S RATIO.
        private double m_dPDEN;     //		UNIT WEIGHT.

        /// <summary>
        /// Master control shared by reading and formatting. The parameterless constructor leaves it
        /// null, so ReadLine_B2 must run before GetLine or WriteLine_B2.
        /// </summary>
        CA1MasterControl m_cMaster;

        //C**************************************************************************
        public CPTypeDef_PlasticB2(CA1MasterControl cMaster)
        {
            // Defaults are fetched per field under this class name. Assignment order is irrelevant
            // because no setter reads another field.
            m_cMaster = cMaster;

            string sClassName = this.GetType().Name;

            SetPDEN(m_cMaster.GetDefaultDouble(sClassName, "PDEN"));
            SetPELONG(m_cMaster.GetDefaultDouble(sClassName, "PELONG"));
            SetPESHRT(m_cMaster.GetDefaultDouble(sClassName, "PESHRT"));
            SetPNU(m_cMaster.GetDefaultDouble(sClassName, "PNU"));
            SetPULONG(m_cMaster.GetDefaultDouble(sClassName, "PULONG"));
            SetPUSHRT(m_cMaster.GetDefaultDouble(sClassName, "PUSHRT"));
        }

        //C**************************************************************************
        public CPTypeDef_PlasticB2()
        {
        }

        /// <summary>
        /// Always returns true, even after a failure. An exception from parsing or conversion is
        /// written to the console, and any fields not yet reached keep their earlier values.
        /// </summary>
        public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                // Without a ToString override, this is the namespace-qualified type name.
                // Splitting on the dot and taking element 1 leaves CPTypeDef_PlasticB2, so the
                // keys read as CPTypeDef_PlasticB2.PESHRT and so on.
                string sClassNameWithVariablePrefix = this.ToString();
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PESHRT"); //read in and translate
                m_dPESHRT = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PUSHRT");
                m_dPUSHRT = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PELONG");
                m_dPELONG = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PULONG");
                m_dPULONG = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PNU");
                m_dPNU = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PDEN");
                m_dPDEN = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));
            }
            catch (System.Exception excep)
            {
                Console.WriteLine("Exception: {0}", excep.ToString());
            }
            return true;
        }

        public bool WriteLine_B2(System.IO.StreamWriter writer)
        {
            string sOutputLine = this.GetLine();
            writer.WriteLine(sOutputLine);

            return true;
        }

        /// <summary>
        /// Builds the output line from the line code found under PESHRT, then appends each field
        /// formatted by the master in card order: PESHRT, PUSHRT, PELONG, PULONG, PNU, PDEN. This
        /// matches the order ReadLine_B2 reads.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            //"*****Plastic Model Parameters (Cohesionless only)*****"
            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "PESHRT");
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PESHRT", this.m_dPESHRT);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PUSHRT", this.m_dPUSHRT);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PELONG", this.m_dPELONG);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PULONG", this.m_dPULONG);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PNU", this.m_dPNU);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PDEN", this.m_dPDEN);

            return sOutputLine;
        }


        //Property Get/Set
        public double GetPESHRT()
        {
            return m_dPESHRT;
        }

        public void SetPESHRT(double dPESHRT)
        {
            m_dPESHRT = dPESHRT;
        }

        public double GetPUSHRT()
        {
            return m_dPUSHRT;
        }

        public void SetPUSHRT(double dPUSHRT)
        {
            m_dPUSHRT = dPUSHRT;
        }

        public double GetPELONG()
        {
            return m_dPELONG;
        }

        public void SetPELONG(double dPELONG)
        {
            m_dPELONG = dPELONG;
        }

        public double GetPULONG()
        {
            return m_dPULONG;
        }

        public void SetPULONG(double dPULONG)
        {
            m_dPULONG = dPULONG;
        }

        public double GetPNU()
        {
            return m_dPNU;
        }

        public void SetPNU(double dPNU)
        {
            m_dPNU = dPNU;
        }

        public double GetPDEN()
        {
            return m_dPDEN;
        }

        public void SetPDEN(double dPDEN)
        {
            m_dPDEN = dPDEN;
        }


    }
}
