using System;
using System.Xml;
using System.Collections;

namespace CANDE_XML_ClassLibrary
{
    /// <summary>
    /// Per-element-type output description lines (BEAM, TRIA, QUAD, INTF) taken from the text
    /// inside elemOutputDesc.
    /// </summary>
    public class CMeshResults
	{
        public ArrayList m_listBEAMOutDesc;
        public ArrayList m_listTRIAOutDesc;
        public ArrayList m_listQUADOutDesc;
        public ArrayList m_listINTFOutDesc;


		public CMeshResults()
		{
		}

        /// <summary>
        /// Relies on the fixed order st1BEAM, st1TRIA, st1QUAD, st1INTF. Each list gathers text
        /// until the next group's start tag or the closing tag appears, and the INTF list stops at st6INTF or at the
        /// closing tag.
        /// </summary>
        public bool ReadXML(XmlTextReader reader)
        {

            // The data is in text format not XML format

            string sRead="";
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "elemOutputDesc") 
            {

                // A list stays null if its start tag never appears, so callers have to check for
                // null.
                if (reader.IsStartElement("st1BEAM")) 
                { 
                    m_listBEAMOutDesc = new ArrayList();
                   
                    while (!reader.IsStartElement("st1TRIA") && !AtOutputDescEnd(reader))
                    {
                        // Each pass stores the trimmed text of the current node, which can be
                        // empty when the reader is on whitespace or an end tag.
                        sRead = reader.ReadString();
                        sRead = sRead.TrimStart(); // remove any blanks at the beginning of the string
                        sRead = sRead.TrimEnd();   // remove any blanks at the end of the string	
                        m_listBEAMOutDesc.Add(sRead);

                        reader.Read();

                    }

                    if (reader.IsStartElement("st1TRIA")) 
                    {
                        m_listTRIAOutDesc = new ArrayList();

                        while (!reader.IsStartElement("st1QUAD") && !AtOutputDescEnd(reader))
                        {
                            sRead = reader.ReadString();
                            sRead = sRead.TrimStart(); // remove any blanks at the beginning of the string
                            sRead = sRead.TrimEnd();   // remove any blanks at the end of the string	
                            m_listTRIAOutDesc.Add(sRead);

                            reader.Read();
                        
                        } 

                        if (reader.IsStartElement("st1QUAD")) 
                        {
                            m_listQUADOutDesc = new ArrayList();

                            while (!reader.IsStartElement("st1INTF") && !AtOutputDescEnd(reader))
                            {
                                sRead = reader.ReadString();
                                sRead = sRead.TrimStart(); // remove any blanks at the beginning of the string
                                sRead = sRead.TrimEnd();   // remove any blanks at the end of the string	
                                m_listQUADOutDesc.Add(sRead);

                                reader.Read();

                            }

                            if (reader.IsStartElement("st1INTF")) 
                            {
                                m_listINTFOutDesc = new ArrayList();

                                while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "elemOutputDesc") 
                                {
                                    sRead = reader.ReadString();
                                    sRead = sRead.TrimStart(); // remove any blanks at the beginning of the string
                                    sRead = sRead.TrimEnd();   // remove any blanks at the end of the string	
                                    m_listINTFOutDesc.Add(sRead);

                                    // The break leaves the reader on st6INTF, and the outer Read
                                    // then moves past it.
                                    if (reader.Name == "st6INTF")
                                        break;

                                    reader.Read();

                                }

                            }
                            
                        }
                                                
                    }
                
                }

                if (!AtOutputDescEnd(reader))
                    reader.Read();

            }  // end while


            
            return true;
        }

        private static bool AtOutputDescEnd(XmlTextReader reader)
        {
            return reader.NodeType == XmlNodeType.EndElement && reader.Name == "elemOutputDesc";
        }

	}
}
