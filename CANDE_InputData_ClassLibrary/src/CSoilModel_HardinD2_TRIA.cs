/*
 * Holds one Hardin soil input line made of six double values and a trailing integer NON, and
 * converts it between text and fields. The master-control object provides the defaults in the
 * constructor, parses each value in ReadLine_D2 and formats each value in GetLine. WriteLine_D2
 * writes GetLine's result. Output calls rely on the master reference stored by the cMaster
 * constructor or by ReadLine_D2.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CSoilModel_HardinD2_TRIA class.
    /// Holds the next input line for Hardin Soil Nonlinear input .
    /// </summary>
    public class CSoilModel_HardinD2_TRIA
    {
        private double m_dXNUMIN;
        private double m_dXNUMAX;
        private double m_dXQ;
        private double m_dS1;
        private double m_dC1;
        private double m_dA;
        private int m_iNON;
        /// <summary>
        /// Null after the parameterless constructor, and GetLine uses it without checking.
        /// </summary>
        private CA1MasterControl m_cMaster = null;

        public CSoilModel_HardinD2_TRIA() {}
        public CSoilModel_HardinD2_TRIA(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClass = this.GetType().Name;
            // Defaults are applied in alphabetical key order. NON is the only one fetched with
            // GetDefaultInt, because it is the only integer field.
            SetA(m_cMaster.GetDefaultDouble(sClass, "A"));
            SetC1(m_cMaster.GetDefaultDouble(sClass, "C1"));
            SetNON(m_cMaster.GetDefaultInt(sClass, "NON"));
            SetS1(m_cMaster.GetDefaultDouble(sClass, "S1"));
            SetXNUMAX(m_cMaster.GetDefaultDouble(sClass, "XNUMAX"));
            SetXNUMIN(m_cMaster.GetDefaultDouble(sClass, "XNUMIN"));
            SetXQ(m_cMaster.GetDefaultDouble(sClass, "XQ"));
        }

        /// <summary>
        /// Always returns true. An exception is printed and stops parsing, so any field after the
        /// failing one, including NON at the end, keeps its previous value.
        /// </summary>
        public bool ReadLine_D2( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                string sFullName = this.ToString();  // classname includes namespace (ie., CLicense.CNodeList)
                string[] subs = sFullName.Split('.');
                // Works only because the namespace has no dot: the split gives the namespace and
                // then the class name. The lookup keys become, for example,
                // CSoilModel_HardinD2_TRIA.XNUMIN.
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".XNUMIN");
                m_dXNUMIN = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".XNUMAX");
                m_dXNUMAX = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".XQ");
                m_dXQ = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".S1");
                m_dS1 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".C1");
                m_dC1 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".A");
                m_dA = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".NON");
                // NON is read last and parsed with the "Int" tag, matching its position at the end
                // of the output line.
                m_iNON = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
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
            // The line code is fetched under XNUMIN. The values are then appended as XNUMIN,
            // XNUMAX, XQ, S1, C1, A and NON, mirroring the read order.
            string sLine = m_cMaster.GetInputLineCode(sClass, "XNUMIN");
            sLine += m_cMaster.GetInputDouble(sClass, "XNUMIN", m_dXNUMIN);
            sLine += m_cMaster.GetInputDouble(sClass, "XNUMAX", m_dXNUMAX);
            sLine += m_cMaster.GetInputDouble(sClass, "XQ", m_dXQ);
            sLine += m_cMaster.GetInputDouble(sClass, "S1", m_dS1);
            sLine += m_cMaster.GetInputDouble(sClass, "C1", m_dC1);
            sLine += m_cMaster.GetInputDouble(sClass, "A", m_dA);
            sLine += m_cMaster.GetInputInt(sClass, "NON", m_iNON);
            return sLine;
        }

        public double GetXNUMIN() { return m_dXNUMIN; }
        public void SetXNUMIN(double dXNUMIN) { m_dXNUMIN = dXNUMIN; }
        public double GetXNUMAX() { return m_dXNUMAX; }
        public void SetXNUMAX(double dXNUMAX) { m_dXNUMAX = dXNUMAX; }
        public double GetXQ() { return m_dXQ; }
        public void SetXQ(double dXQ) { m_dXQ = dXQ; }
        public double GetS1() { return m_dS1; }
        public void SetS1(double dS1) { m_dS1 = dS1; }
        public double GetC1() { return m_dC1; }
        public void SetC1(double dC1) { m_dC1 = dC1; }
        public double GetA() { return m_dA; }
        public void SetA(double dA) { m_dA = dA; }
        public int GetNON() { return m_iNON; }
        public void SetNON(int iNON) { m_iNON = iNON; }
    }
}
