/*
 * Holds the five WLRFD values of one plastic profile input line and converts them between text and
 * fields. A master-control object supplies the default values when it is passed to the
 * constructor. ReadLine_B3 uses it to parse each value from a line, and GetLine uses it to format
 * each value back into text; WriteLine_B3 only writes GetLine's result. The master reference is
 * stored for later formatting, so either the cMaster constructor or ReadLine_B3 must run before
 * GetLine or WriteLine_B3.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CPTypeDef_PlasticB3_D_LRFD class.
    /// Holds the pelastic profile data line B3.D for CPTypeDef_PlasticB3.
    /// </summary>
    public class CPTypeDef_PlasticB3_D_LRFD
    {
        private double m_dWLRFD1;
        private double m_dWLRFD2;
        private double m_dWLRFD3;
        private double m_dWLRFD4;
        private double m_dWLRFD5;
        /// <summary>
        /// Set by the cMaster constructor or by ReadLine_B3. It stays null after the parameterless
        /// constructor, and GetLine dereferences it without a check.
        /// </summary>
        private CA1MasterControl m_cMaster = null;

        public CPTypeDef_PlasticB3_D_LRFD() {}
        public CPTypeDef_PlasticB3_D_LRFD(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            // Defaults are looked up by the bare class name from GetType().Name with the keys
            // WLRFD(1) to WLRFD(5), and each one goes through its setter.
            string sClass = this.GetType().Name;
            SetWLRFD1(m_cMaster.GetDefaultDouble(sClass, "WLRFD(1)"));
            SetWLRFD2(m_cMaster.GetDefaultDouble(sClass, "WLRFD(2)"));
            SetWLRFD3(m_cMaster.GetDefaultDouble(sClass, "WLRFD(3)"));
            SetWLRFD4(m_cMaster.GetDefaultDouble(sClass, "WLRFD(4)"));
            SetWLRFD5(m_cMaster.GetDefaultDouble(sClass, "WLRFD(5)"));
        }

        /// <summary>
        /// Always returns true, even when parsing fails. An exception is only printed to the
        /// console, so fields assigned before the failure keep their new values and later fields
        /// keep their previous ones.
        /// </summary>
        public bool ReadLine_B3( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                string sFullName = this.ToString();  // classname includes namespace (ie., CLicense.CNodeList)
                string[] subs = sFullName.Split('.');
                // The namespace has no dot, so the default ToString splits into exactly two pieces
                // and the second is the class name. The keys become, for example,
                // CPTypeDef_PlasticB3_D_LRFD.WLRFD(1).
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".WLRFD(1)");
                m_dWLRFD1 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".WLRFD(2)");
                m_dWLRFD2 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".WLRFD(3)");
                m_dWLRFD3 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".WLRFD(4)");
                m_dWLRFD4 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".WLRFD(5)");
                m_dWLRFD5 = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
            }
            catch( Exception e)
            {
                Console.WriteLine( "Exception: {0}", e.ToString());
            }
            return true;
        }
        public bool WriteLine_B3(StreamWriter writer)
        {
            string sLine = GetLine();
            writer.WriteLine( sLine );
            return true;
        }
        public string GetLine()
        {
            string sClass = this.GetType().Name;
            // The line code is fetched under the first variable's key. The values are then
            // appended in the same order ReadLine_B3 reads them, so a written line can be read
            // back.
            string sLine = m_cMaster.GetInputLineCode(sClass, "WLRFD(1)");
            sLine += m_cMaster.GetInputDouble(sClass, "WLRFD(1)", m_dWLRFD1);
            sLine += m_cMaster.GetInputDouble(sClass, "WLRFD(2)", m_dWLRFD2);
            sLine += m_cMaster.GetInputDouble(sClass, "WLRFD(3)", m_dWLRFD3);
            sLine += m_cMaster.GetInputDouble(sClass, "WLRFD(4)", m_dWLRFD4);
            sLine += m_cMaster.GetInputDouble(sClass, "WLRFD(5)", m_dWLRFD5);
            return sLine;
        }

        public double GetWLRFD1() { return m_dWLRFD1; }
        public void SetWLRFD1(double dWLRFD1) { m_dWLRFD1 = dWLRFD1; }
        public double GetWLRFD2() { return m_dWLRFD2; }
        public void SetWLRFD2(double dWLRFD2) { m_dWLRFD2 = dWLRFD2; }
        public double GetWLRFD3() { return m_dWLRFD3; }
        public void SetWLRFD3(double dWLRFD3) { m_dWLRFD3 = dWLRFD3; }
        public double GetWLRFD4() { return m_dWLRFD4; }
        public void SetWLRFD4(double dWLRFD4) { m_dWLRFD4 = dWLRFD4; }
        public double GetWLRFD5() { return m_dWLRFD5; }
        public void SetWLRFD5(double dWLRFD5) { m_dWLRFD5 = dWLRFD5; }
    }
}
