using System;
using System.IO;
using System.Collections;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// (AS-PLB3-PROFILE)
    /// </summary>
    public class CPTypeDef_PlasticB3_A_Profile
    {
        //(Object model variables)

        //PERIOD. Node offset in the period direction
        private double m_dPERIOD;
        //HEIGHT. Height position
        private double m_dHEIGHT;
        //WEBANG. Profile web angle
        private double m_dWEBANG;
        //WEBT. Profile web thickness
        private double m_dWEBT;
        //WEBK. Profile web stiffness factor
        private double m_dWEBK;
        //NHEL. Number of horizontal elements
        private int m_iNHEL;
        //LOCALB. Flag to use local bias rule
        private int m_iLOCALB;

        //(Master object pointer)
        private CA1MasterControl m_cMaster;

        /// <summary>
        /// Public list of horizontal elements. It is created empty by both constructors, so it is
        /// never null here, and it is neither read nor written by ReadLine_B3 or GetLine.
        /// </summary>
        public SortedList m_listHorizElem;

        /// <summary>
        /// The list is created before any default is set. Defaults are looked up by class name and
        /// key.
        /// </summary>
        public CPTypeDef_PlasticB3_A_Profile(
            CA1MasterControl cMaster)
        {
            //Initialize pointer
            m_cMaster = cMaster;

            //Create empty list
            m_listHorizElem = new SortedList();

            //Get name of this class type
            string sTypeName = ""
                + this.GetType().Name;

            //Variable #1. HEIGHT. Height position
            SetHEIGHT(m_cMaster.GetDefaultDouble(
                sTypeName, "HEIGHT"));
            //Variable #1. LOCALB. Flag to use local bias rule
            SetLOCALB(m_cMaster.GetDefaultInt(
                sTypeName, "LOCALB"));
            //Variable #1. NHEL. Number of horizontal elements
            SetNHEL(m_cMaster.GetDefaultInt(
                sTypeName, "NHEL"));
            //Variable #1. PERIOD. Node offset in the period direction
            SetPERIOD(m_cMaster.GetDefaultDouble(
                sTypeName, "PERIOD"));
            //Variable #1. WEBANG. Profile web angle
            SetWEBANG(m_cMaster.GetDefaultDouble(
                sTypeName, "WEBANG"));
            //Variable #1. WEBK. Profile web stiffness factor
            SetWEBK(m_cMaster.GetDefaultDouble(
                sTypeName, "WEBK"));
            //Variable #1. WEBT. Profile web thickness
            SetWEBT(m_cMaster.GetDefaultDouble(
                sTypeName, "WEBT"));
        }

        /// <summary>
        /// This constructor creates only the list and leaves m_cMaster null. GetLine fails until
        /// ReadLine_B3 supplies a master.
        /// </summary>
        public CPTypeDef_PlasticB3_A_Profile()
        {
            //Create empty list
            m_listHorizElem = new SortedList();
        }

        //--------------------
        //Import and export routines

        public bool ReadLine_B3(
            string sLine,
            CA1MasterControl cMaster)
        {
            //Initialize pointer
            m_cMaster = cMaster;

            // Any failure is printed and dropped. Fields read before it keep the new values, later
            // fields keep their old ones, and the method still returns true.
            try
            {
                //Local variables
                string sValue = "";
                // The full type name is split on '.', and index 1 is taken as the class name. This
                // assumes a namespace with no dot.
                string sCheck = this.ToString();
                //Local variables
                string[] sList = sCheck.Split(new char[1] { '.' });
                string sClassName = sList[1];

                //Read variables one at a time, in order
                sValue = cMaster.ReadVariable(sLine, sClassName + ".PERIOD");
                // The five doubles are read first, then the two integers. The order mirrors
                // GetLine and must stay matched to it.
                m_dPERIOD = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".HEIGHT");
                m_dHEIGHT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".WEBANG");
                m_dWEBANG = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".WEBT");
                m_dWEBT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".WEBK");
                m_dWEBK = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".NHEL");
                // NHEL and LOCALB use the "Int" default type and Convert.ToInt32, so a fractional
                // text throws here.
                m_iNHEL = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
                sValue = cMaster.ReadVariable(sLine, sClassName + ".LOCALB");
                m_iLOCALB = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Exception: {0}", e.ToString());
            }

            //Default return
            return true;
        }

        /// <summary>
        /// Always returns true. Writer errors propagate.
        /// </summary>
        public bool WriteLine_B3(
            StreamWriter writer)
        {
            //Write the line into the file
            string sLine = GetLine();
            writer.WriteLine(sLine);

            //Default return
            return true;
        }

        public string GetLine()
        {
            //Get class name
            string sClassName = this.GetType().Name;

            //Temporary code string
            string sCode;

            //Variables, each one in order
            sCode = m_cMaster.GetInputLineCode(sClassName, "PERIOD");
            // The line code is keyed on PERIOD, the first variable. The integers NHEL and LOCALB
            // are formatted with GetInputInt, not GetInputDouble.
            sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PERIOD", m_dPERIOD);
            sCode = sCode + m_cMaster.GetInputDouble(sClassName, "HEIGHT", m_dHEIGHT);
            sCode = sCode + m_cMaster.GetInputDouble(sClassName, "WEBANG", m_dWEBANG);
            sCode = sCode + m_cMaster.GetInputDouble(sClassName, "WEBT", m_dWEBT);
            sCode = sCode + m_cMaster.GetInputDouble(sClassName, "WEBK", m_dWEBK);
            sCode = sCode + m_cMaster.GetInputInt(sClassName, "NHEL", m_iNHEL);
            sCode = sCode + m_cMaster.GetInputInt(sClassName, "LOCALB", m_iLOCALB);

            //Default return
            return sCode;
        }

        //--------------------
        //Accessors

        //Variable #1. PERIOD. Node offset in the period direction

        public double GetPERIOD()
        { return m_dPERIOD; }
        public void SetPERIOD(double dPERIOD)
        { m_dPERIOD = dPERIOD; }

        //Variable #1. HEIGHT. Height position

        public double GetHEIGHT()
        { return m_dHEIGHT; }
        public void SetHEIGHT(double dHEIGHT)
        { m_dHEIGHT = dHEIGHT; }

        //Variable #1. WEBANG. Profile web angle

        public double GetWEBANG()
        { return m_dWEBANG; }
        public void SetWEBANG(double dWEBANG)
        { m_dWEBANG = dWEBANG; }

        //Variable #1. WEBT. Profile web thickness

        public double GetWEBT()
        { return m_dWEBT; }
        public void SetWEBT(double dWEBT)
        { m_dWEBT = dWEBT; }

        //Variable #1. WEBK. Profile web stiffness factor

        public double GetWEBK()
        { return m_dWEBK; }
        public void SetWEBK(double dWEBK)
        { m_dWEBK = dWEBK; }

        //Variable #1. NHEL. Number of horizontal elements

        public int GetNHEL()
        { return m_iNHEL; }
        public void SetNHEL(int iNHEL)
        { m_iNHEL = iNHEL; }

        //Variable #1. LOCALB. Flag to use local bias rule

        public int GetLOCALB()
        { return m_iLOCALB; }
        public void SetLOCALB(int iLOCALB)
        { m_iLOCALB = iLOCALB; }
    }
}
