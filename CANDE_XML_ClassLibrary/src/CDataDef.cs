using System;
using System.Collections;
using System.Xml;

namespace CANDE_XML_ClassLibrary
{
	/// <summary>
	/// Holds every parameter definition from a data-definition file, keyed by variable name.
	/// </summary>
	public class CDataDef
	{
        private SortedList m_listDataDef;

        public CDataDef()
        {
        }

        public bool ReadXMLDataDefinition(string sXMLFileName)
        {
            XmlTextReader reader = new XmlTextReader(sXMLFileName);
            // With the resolver set to null, external DTDs and entities are not fetched while the
            // file is read.
            reader.XmlResolver = null;

            while (reader.Read())
            {

                if (reader.NodeType == XmlNodeType.Element) 
                {
                    // version  - not currently used
                    //       we might need this in the future if the definition file changes
                    //       each version could be processed differently
                    if (reader.IsStartElement("version"))

                        reader.Read();

                    // dataParameters - variable description for CANDE input parameters
                    else if (reader.IsStartElement("dataParameters"))
                    {
                        reader.Read();
                        // This list is created only when a dataParameters element is found, so any
                        // lookup before that, or with a file that has none, throws
                        // NullReferenceException.
                        m_listDataDef = new SortedList();
                        while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "dataParameters") 
                        {
                            if (reader.IsStartElement("data")) 
                            {		
                                reader.Read();				
                                CData pData = new CData();
                                pData.ReadXMLData(reader);
                                // SortedList.Add throws ArgumentException on a duplicate variable
                                // name and ArgumentNullException when a data entry has no
                                // variableName.
                                m_listDataDef.Add((string) pData.GetVariableName(), pData);							
                            }
                            reader.Read();
                        }  
                    }  
                 }
            } // end while

            reader.Close();
      
		    return true;
        }

        public bool ContainsKey(string key)
        {
            return m_listDataDef.ContainsKey(key);
        }

        public short GetColumnStart(string key)
        {
            // An unknown key returns null from the list, and the next call then throws
            // NullReferenceException. Use ContainsKey to check first.
            CData pData = (CData)m_listDataDef[key];
            return pData.GetColumnStart();
        }

        public short GetLength(string key)
        {
            CData pData = (CData)m_listDataDef[key];
            return pData.GetLength();
        }

        /// <summary>
        /// Always returns the US default, never the SI one.
        /// </summary>
        public string GetDefault(string key)
        {
            CData pData = (CData)m_listDataDef[key];
            return pData.GetDefaultUS();
        }

        // Returns the precision (2 for f3.2) of the data format string     
        public short GetPrecision(string key)
        {
            short iNum=0;
            CData pData = (CData)m_listDataDef[key];
            
            // the format will store '.' as wel as the precision
            // i.e., f3.2 that we're looking for
            string sFormat = pData.GetFormat();
            int iPos = sFormat.IndexOf('.');

            // If the format has no '.', for example "i5", the precision is 0. A format ending in
            // '.' has empty text after it, so Convert.ToInt16 throws.
            if (iPos >= 0) 
            {	
                // the position is zero based...
                // i.e., f3.2  '.' is at 2 and the length of the string is
                // 4, so we want to grab the rest of the string after the '.'     
                string sPrecision = sFormat.Substring(iPos+1);
                iNum = Convert.ToInt16(sPrecision);              
            }

            return iNum;
        }
	}
}
