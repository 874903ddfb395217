/*
 * Reads the X and Y displacement of a node from a nodeDisp element into two doubles that the
 * getters return.
 */
using System;
using System.Xml;
using System.Globalization;

namespace CANDE_XML_ClassLibrary
{
	public class CNodeResults
	{
        protected double m_dNodeXDisp;
        protected double m_dNodeYDisp;

        public CNodeResults()
		{
		}

        /// <summary>
        /// Leaves the reader on the closing nodeDisp tag, and a missing value stays 0. Both values
        /// are parsed with InvariantCulture, so '-0.25' means the same on every machine.
        /// </summary>
        public bool ReadXML(XmlTextReader reader)
        {
            string sRead = "";
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "nodeDisp") 
            {	
                if (reader.IsStartElement("nodeXDisp")) 
                {
                    sRead = reader.ReadString();
                    this.SetNodeXDisp(Convert.ToDouble(sRead, CultureInfo.InvariantCulture));
                }
                else // variable name - name of the variable
                    if (reader.IsStartElement("nodeYDisp"))
                {
                    sRead = reader.ReadString();
                    this.SetNodeYDisp(Convert.ToDouble(sRead, CultureInfo.InvariantCulture));
                }

                // Advances at least one node each pass so the loop can reach the closing tag.
                reader.Read();
            }

            return true;
        }

        public double GetNodeXDisp()
        {
            return m_dNodeXDisp;
        }

        public void SetNodeXDisp(double dNodeXDisp)
        {
            m_dNodeXDisp = dNodeXDisp;
        }

        public double GetNodeYDisp()
        {
            return m_dNodeYDisp;
        }

        public void SetNodeYDisp(double dNodeYDisp)
        {
            m_dNodeYDisp = dNodeYDisp;
        }

	}
}
