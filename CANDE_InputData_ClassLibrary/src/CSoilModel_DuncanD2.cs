/*
 * Holds one Duncan soil input line made of two integers (NON, IBULK) and one double (RATIO), and
 * converts it between text and fields through the master-control object. The constructor fills
 * defaults, ReadLine_D2 parses a line, and GetLine rebuilds the text that WriteLine_D2 writes.
 * GetLine needs the master reference that either the cMaster constructor or ReadLine_D2 stores.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CSoilModel_DuncanD2 class.
    /// Holds the next input line for Duncan Soil Nonlinear input .
    /// </summary>
    public class CSoilModel_DuncanD2
    {
        private int m_iNON;
        private double m_dRATIO;
        private int m_iIBULK;
        private CA1MasterControl m_cMaster = null;

        public CSoilModel_DuncanD2() {}
        public CSoilModel_DuncanD2(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClass = this.GetType().Name;
            SetIBULK(m_cMaster.GetDefaultInt(sClass, "IBULK"));
            SetNON(m_cMaster.GetDefaultInt(sClass, "NON"));
            SetRATIO(m_cMaster.GetDefaultDouble(sClass, "RATIO"));
        }

        /// <summary>
        /// Always returns true. A failing lookup or conversion is only printed, and any field not
        /// reached keeps its earlier value.
        /// </summary>
        public bool ReadLine_D2( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                string sFullName = this.ToString();  // classname includes namespace (ie., CLicense.CNodeList)
                string[] subs = sFullName.Split('.');
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".NON");
                // Values are read in the order NON, RATIO, IBULK, with the "Int" tag for the two
                // integers and "Double" for RATIO.
                m_iNON = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".RATIO");
                m_dRATIO = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".IBULK");
                m_iIBULK = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
           }
            catch( Exception e)
            {
                Console.WriteLine( "Exception: {0}", e.ToString());
            }
            return true;
        }
        public bool WriteLine_D2(StreamWriter writer)
        {
            string sLine = GetLine();
            writer.WriteLine( sLine );
            return true;
        }
        public string GetLine()
        {
            string sClass = this.GetType().Name;
            // The line code is taken from the NON key. The values are appended in read order, so
            // the output line can be parsed again by ReadLine_D2.
            string sLine = m_cMaster.GetInputLineCode(sClass, "NON");
            sLine += m_cMaster.GetInputInt(sClass, "NON", m_iNON);
            sLine += m_cMaster.GetInputDouble(sClass, "RATIO", m_dRATIO);
            sLine += m_cMaster.GetInputInt(sClass, "IBULK", m_iIBULK);
            return sLine;
        }

        public int GetNON() { return m_iNON; }
        public void SetNON(int iNON) { m_iNON = iNON; }
        public double GetRATIO() { return m_dRATIO; }
        public void SetRATIO(double dRATIO) { m_dRATIO = dRATIO; }
        public int GetIBULK() { return m_iIBULK; }
        public void SetIBULK(int iIBULK) { m_iIBULK = iIBULK; }
    }
}
