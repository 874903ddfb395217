/*
 * Holds one plastic profile line with an integer IDENT and three double values (XLONG, THICK,
 * EDGEK), and converts it between text and fields. The master-control object passed in supplies
 * the defaults, parses each value in ReadLine_B3 and formats each value in GetLine. WriteLine_B3b
 * writes GetLine's output. The stored master reference must be set, by the cMaster constructor or
 * by a read, before GetLine can run.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CPTypeDef_PlasticB3b_A_Profile class.
    /// Holds the pelastic profile data line B3b.A.
    /// </summary>
    public class CPTypeDef_PlasticB3b_A_Profile
    {
        private int m_iIDENT;
        private double m_dXLONG;
        private double m_dTHICK;
        private double m_dEDGEK;
        /// <summary>
        /// Stays null after the parameterless constructor, and GetLine uses it without a null
        /// check.
        /// </summary>
        private CA1MasterControl m_cMaster = null;

        public CPTypeDef_PlasticB3b_A_Profile() {}
        public CPTypeDef_PlasticB3b_A_Profile(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            // Defaults are set in alphabetical key order. The order has no effect because each
            // setter only assigns its own field.
            string sClass = this.GetType().Name;
            SetEDGEK(m_cMaster.GetDefaultDouble(sClass, "EDGEK(I)"));
            SetIDENT(m_cMaster.GetDefaultInt(sClass, "IDENT(I)"));
            SetTHICK(m_cMaster.GetDefaultDouble(sClass, "THICK(I)"));
            SetXLONG(m_cMaster.GetDefaultDouble(sClass, "XLONG(I)"));
        }

        /// <summary>
        /// Returns true whether or not parsing succeeds. On an exception the message is printed and
        /// the remaining fields keep their prior values.
        /// </summary>
        public bool ReadLine_B3b( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                string sFullName = this.ToString();  // classname includes namespace (ie., CLicense.CNodeList)
                string[] subs = sFullName.Split('.');
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".IDENT(I)");
                // IDENT is parsed as an integer with the "Int" type tag; the other three values
                // use "Double".
                m_iIDENT = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".XLONG(I)");
                m_dXLONG = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".THICK(I)");
                m_dTHICK = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".EDGEK(I)");
                m_dEDGEK = Convert.ToDouble(cMaster.InitDefaultValue(sLabel, "Double"));
            }
            catch( Exception e)
            {
                Console.WriteLine( "Exception: {0}", e.ToString());
            }
            return true;
        }
        public bool WriteLine_B3b(StreamWriter writer)
        {
            string sLine = GetLine();
            writer.WriteLine( sLine );
            return true;
        }
        public string GetLine()
        {
            string sClass = this.GetType().Name;
            // The line code is looked up under IDENT(I). The fields are appended in the order
            // IDENT, XLONG, THICK, EDGEK, which matches the read order.
            string sLine = m_cMaster.GetInputLineCode(sClass, "IDENT(I)");
            sLine += m_cMaster.GetInputInt(sClass, "IDENT(I)", m_iIDENT);
            sLine += m_cMaster.GetInputDouble(sClass, "XLONG(I)", m_dXLONG);
            sLine += m_cMaster.GetInputDouble(sClass, "THICK(I)", m_dTHICK);
            sLine += m_cMaster.GetInputDouble(sClass, "EDGEK(I)", m_dEDGEK);
            return sLine;
        }

        public int GetIDENT() { return m_iIDENT; }
        public void SetIDENT(int iIDENT) { m_iIDENT = iIDENT; }
        public double GetXLONG() { return m_dXLONG; }
        public void SetXLONG(double dXLONG) { m_dXLONG = dXLONG; }
        public double GetTHICK() { return m_dTHICK; }
        public void SetTHICK(double dTHICK) { m_dTHICK = dTHICK; }
        public double GetEDGEK() { return m_dEDGEK; }
        public void SetEDGEK(double dEDGEK) { m_dEDGEK = dEDGEK; }
    }
}
