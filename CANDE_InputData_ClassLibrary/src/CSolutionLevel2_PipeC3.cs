/*
 * Holds four integer settings (NINC, IPLOT, IWRT, MGENPR) that accompany a pipe segment
 * definition, and converts them between text and fields through the master-control object. The
 * constructor sets the starting values, ReadLine_C3 parses a line, and GetLine builds the text
 * that WriteLine_C3 writes. GetLine needs the master reference stored by the cMaster constructor
 * or by ReadLine_C3.
 */
using System;
using System.IO;
using CANDE_XML_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
    /// <summary>
    /// CSolutionLevel2_PipeC3 class.
    /// Holds the solution data accompanying pipe segment definition in CSolutionLevel2.
    /// </summary>
    public class CSolutionLevel2_PipeC3
    {
        private int m_iNINC;
        private int m_iIPLOT;
        private int m_iIWRT;
        private int m_iMGENPR;
        /// <summary>
        /// Stays null after the parameterless constructor, and GetLine dereferences it without a
        /// check.
        /// </summary>
        private CA1MasterControl m_cMaster = null;

        public CSolutionLevel2_PipeC3() {}
        public CSolutionLevel2_PipeC3(CA1MasterControl cMaster)
        {
            m_cMaster = cMaster;
            string sClass = this.GetType().Name;
            // IPLOT starts at the fixed value 3 instead of a master-control default. The other
            // three fields take their defaults by class name.
            SetIPLOT(3);
            SetIWRT(m_cMaster.GetDefaultInt(sClass, "IWRT"));
            SetMGENPR(m_cMaster.GetDefaultInt(sClass, "MGENPR"));
            SetNINC(m_cMaster.GetDefaultInt(sClass, "NINC"));
        }

        /// <summary>
        /// Returns true even when parsing fails. An exception is only printed, and fields not yet
        /// reached keep their earlier values.
        /// </summary>
        public bool ReadLine_C3( string sLine , CA1MasterControl cMaster )
        {
            m_cMaster = cMaster;
            try
            {
                string sLabel = "";
                // Default ToString gives the namespace-qualified name, for example
                // CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC3. The next two lines take the
                // second piece to build keys such as CSolutionLevel2_PipeC3.NINC.
                string sFullName = this.ToString(); 
                string[] subs = sFullName.Split('.');
                string sClassName = subs[1];
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".NINC");
                m_iNINC = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".IPLOT");
                m_iIPLOT = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".IWRT");
                m_iIWRT = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
                sLabel = cMaster.ReadVariable(sLine, sClassName + ".MGENPR");
                m_iMGENPR = Convert.ToInt32(cMaster.InitDefaultValue(sLabel, "Int"));
            }
            catch( Exception e)
            {
                Console.WriteLine( "Exception: {0}", e.ToString());
            }
            return true;
        }
        public bool WriteLine_C3(StreamWriter writer)
        {
            string sLine = GetLine();
            writer.WriteLine( sLine );
            return true;
        }
        public string GetLine()
        {
            string sClass = this.GetType().Name;
            // The line code comes from the NINC key. All four values are formatted as integers and
            // appended in read order: NINC, IPLOT, IWRT, MGENPR.
            string sLine = m_cMaster.GetInputLineCode(sClass, "NINC");
            sLine += m_cMaster.GetInputInt(sClass, "NINC", m_iNINC);
            sLine += m_cMaster.GetInputInt(sClass, "IPLOT", m_iIPLOT);
            sLine += m_cMaster.GetInputInt(sClass, "IWRT", m_iIWRT);
            sLine += m_cMaster.GetInputInt(sClass, "MGENPR", m_iMGENPR);
            return sLine;
        }

        public int GetNINC() { return m_iNINC; }
        public void SetNINC(int iNINC) { m_iNINC = iNINC; }
        public int GetIPLOT() { return m_iIPLOT; }
        public void SetIPLOT(int iIPLOT) { m_iIPLOT = iIPLOT; }
        public int GetIWRT() { return m_iIWRT; }
        public void SetIWRT(int iIWRT) { m_iIWRT = iIWRT; }
        public int GetMGENPR() { return m_iMGENPR; }
        public void SetMGENPR(int iMGENPR) { m_iMGENPR = iMGENPR; }
    }
}
