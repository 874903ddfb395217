/*
 * Holds six double values of a Duncan soil input line (C, PHIO, DPHI, ZK, ZN, RF). The
 * master-control object supplies the defaults, parses each value in ReadLine_D3 and formats each
 * value in GetLine. WriteLine_D3 writes whatever GetLine returns. The master reference stored by
 * the cMaster constructor or by ReadLine_D3 must exist before any output call.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CSoilModel_DuncanD3 class.
    /// Holds the next input line for Duncan Soil Nonlinear input .
    /// </summary>
    public class CSoilModel_DuncanD3
    {
        private double m_dC;
        private double m_dPHIO;
        private double m_dDPHI;
        private double m_dZK;
        private double m_dZN;
        private double m_dRF;
        /// <summary>
        /// Left null by the parameterless constructor, and GetLine dereferences it with no check.
        /// </summary>
        private CA1MasterControl m_cMaster = null;

        public CSoilModel_DuncanD3() {}
        public CSoilModel_DuncanD3(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            // Each default is looked up under the unqualified class name. They are applied in
            // alphabetical key order, which does not matter because the setters are independent.
            string sClass = this.GetType().Name;
            SetC(m_cMaster.GetDefaultDouble(sClass, "C"));
            SetDPHI(m_cMaster.GetDefaultDouble(sClass, "DPHI"));
            SetPHIO(m_cMaster.GetDefaultDouble(sClass, "PHIO"));
            SetRF(m_cMaster.GetDefaultDouble(sClass, "RF"));
            SetZK(m_cMaster.GetDefaultDouble(sClass, "ZK"));
            SetZN(m_cMaster.GetDefaultDouble(sClass, "ZN"));
        }

        /// <summary>
        /// Returns true in every case. If any of the six conversions throws, the exception is
        /// printed and the fields after it keep their old values.
        /// </summary>
        public bool ReadLine_D3( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                string sFullName = this.ToString();  // classname includes namespace (ie., CLicense.CNodeList)
                string[] subs = sFullName.Split('.');
                // The second piece of the dotted type name is the class name, because the
                // namespace contains no dot. The keys are therefore of the form
                // CSoilModel_DuncanD3.C.
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".C");
                m_dC = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".PHIO");
                m_dPHIO = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".DPHI");
                m_dDPHI = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".ZK");
                m_dZK = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".ZN");
                m_dZN = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".RF");
                m_dRF = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
           }
            catch( Exception e)
            {
                Console.WriteLine( "Exception: {0}", e.ToString());
            }
            return true;
        }
        public bool WriteLine_D3(StreamWriter writer)
        {
            string sLine = GetLine();
            writer.WriteLine( sLine );
            return true;
        }
        public string GetLine()
        {
            string sClass = this.GetType().Name;
            // The line code comes from the C key. The six values are appended in the same order as
            // ReadLine_D3 reads them: C, PHIO, DPHI, ZK, ZN, RF.
            string sLine = m_cMaster.GetInputLineCode(sClass, "C");
            sLine += m_cMaster.GetInputDouble(sClass, "C", m_dC);
            sLine += m_cMaster.GetInputDouble(sClass, "PHIO", m_dPHIO);
            sLine += m_cMaster.GetInputDouble(sClass, "DPHI", m_dDPHI);
            sLine += m_cMaster.GetInputDouble(sClass, "ZK", m_dZK);
            sLine += m_cMaster.GetInputDouble(sClass, "ZN", m_dZN);
            sLine += m_cMaster.GetInputDouble(sClass, "RF", m_dRF);
            return sLine;
        }

        public double GetC() { return m_dC; }
        public void SetC(double dC) { m_dC = dC; }
        public double GetPHIO() { return m_dPHIO; }
        public void SetPHIO(double dPHIO) { m_dPHIO = dPHIO; }
        public double GetDPHI() { return m_dDPHI; }
        public void SetDPHI(double dDPHI) { m_dDPHI = dDPHI; }
        public double GetZK() { return m_dZK; }
        public void SetZK(double dZK) { m_dZK = dZK; }
        public double GetZN() { return m_dZN; }
        public void SetZN(double dZN) { m_dZN = dZN; }
        public double GetRF() { return m_dRF; }
        public void SetRF(double dRF) { m_dRF = dRF; }
    }
}
