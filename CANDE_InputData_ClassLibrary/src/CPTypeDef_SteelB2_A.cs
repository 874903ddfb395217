/*
 * Holds a three-value steel wall card and transfers it between an input line and its fields. A
 * master-control constructor loads default values. ReadLine_B2 parses PA, PI and PS by name from a
 * line, and GetLine or WriteLine_B2 writes them back after a line code. All conversions go through
 * the master control, keyed by class name and field name.
 */
using System;
using System.Linq;
using System.Windows.Forms;		
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
    //”STEEL” SOIL MODEL CARD (BOX-SHAPED PIPE)  
    public class CPTypeDef_SteelB2_A
    {
        private double m_dPA;  //	HORIZONTAL THICKNESS IN INCHES (INTERIOR CORNER TO INTERIOR CORNER) 
        private double m_dPI;   //	INERTIA-PER-UNIT-LENGTH  (IN**3 FOR INCH SYSTEMS) 
        private double m_dPS;   //		INCLINE OF THE WALL IN DEGREES (POSITIVE IF WALL SLOPES INWARD, I.E. LEFT WALL TOP-TO-BOTTOM)

        /// <summary>
        /// The parameterless constructor leaves this null, and GetLine calls through it. Reading a
        /// line sets it.
        /// </summary>
        CA1MasterControl m_cMaster;

        //C**************************************************************************
        public CPTypeDef_SteelB2_A()
        {
        }

        public CPTypeDef_SteelB2_A(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            string sClassName = this.GetType().Name;

            SetPA(m_cMaster.GetDefaultDouble(sClassName, "PA"));
            SetPI(m_cMaster.GetDefaultDouble(sClassName, "PI"));
            SetPS(m_cMaster.GetDefaultDouble(sClassName, "PS"));
        }

        /// <summary>
        /// Assigns the given master, then parses the three doubles. It always returns true. On an
        /// exception, the message goes to the console, and unread fields keep prior values.
        /// </summary>
        public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;

            try
            {
                string sVariableValue = "";
                string sClassNameWithVariablePrefix = this.ToString();
                // Element 1 of the dot-split full type name is CPTypeDef_SteelB2_A, giving keys
                // such as CPTypeDef_SteelB2_A.PS.
                string[] sStringArray = sClassNameWithVariablePrefix.Split(System.Convert.ToChar("."));
                string sVariablePrefix = sStringArray[1];

                //Read the values from the memory resident input line (sLine)
                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PA"); //read in and translate
                m_dPA = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PI");
                m_dPI = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));

                sVariableValue = cMaster.ReadVariable(sLine, sVariablePrefix + ".PS");
                m_dPS = System.Convert.ToDouble(cMaster.InitDefaultValue(sVariableValue, "Double"));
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
        /// Uses PA to look up the line code, then appends PA, PI and PS in that order, each
        /// formatted by the master as a double.
        /// </summary>
        public string GetLine()
        {
            string sClassNameWithVariablePrefix = this.GetType().Name;

            string sOutputLine = m_cMaster.GetInputLineCode(sClassNameWithVariablePrefix, "PA");
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PA", this.m_dPA);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PI", this.m_dPI);
            sOutputLine = sOutputLine + m_cMaster.GetInputDouble(sClassNameWithVariablePrefix, "PS", this.m_dPS);

            return sOutputLine;
        }


        //Property Get/Set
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

        public double GetPS()
        {
            return m_dPS;
        }

        public void SetPS(double dPS)
        {
            m_dPS = dPS;
        }
    }
}
