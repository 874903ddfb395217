/*
 * Holds one group of beam elements read from XML, along with the per-node results attached to it.
 * ReadXMLBeamData must run first. It fills the element and node ranges, then creates one empty
 * inner list for every node number from the start node to the end node. ReadXMLBeamResults later
 * files each CBeamResults under its node, keyed by construction increment. GetNodesList hands out
 * the resulting two-level list.
 */
using System;
using System.Collections;
using System.Xml;

namespace CANDE_XML_ClassLibrary
{
	public class CBeamGroup
	{
        protected int m_iPipeCode;
        protected int m_iNumBeamElem;
        protected int m_iStartBeamElem;
        protected int m_iEndBeamElem;
        protected int m_iStartNode;
        protected int m_iEndNode;
        /// <summary>
        /// Keyed by node number. Each value is a SortedList from construction increment to
        /// CBeamResults, so results come back in node order and then increment order.
        /// </summary>
        protected SortedList m_listNodes;

        public CBeamGroup()
		{
		}

        /// <summary>
        /// Reads the children of a beamGroup element and leaves the reader on its closing tag.
        /// Unrecognised children are stepped through node by node and ignored. A value that is not
        /// an integer makes Convert.ToInt32 throw, so the method either returns true or throws.
        /// </summary>
        public bool ReadXMLBeamData(XmlTextReader reader)
        {

            string sRead = "";
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "beamGroup") 
            {	
                if (reader.IsStartElement("pipeCode")) 
                {
                    sRead = reader.ReadString();
                    this.SetPipeCode(Convert.ToInt32(sRead));
                }
                else if (reader.IsStartElement("numBeamElem"))
                {
                    sRead = reader.ReadString();
                    this.SetNumBeamElem(Convert.ToInt32(sRead));
                }
                else if (reader.IsStartElement("startBeamElem"))
                {
                    sRead = reader.ReadString();
                    this.SetStartBeamElem(Convert.ToInt32(sRead));
                }
                else if (reader.IsStartElement("endBeamElem"))
                {
                    sRead = reader.ReadString();
                    this.SetEndBeamElem(Convert.ToInt32(sRead));
                }
                else if (reader.IsStartElement("startNode"))
                {
                    sRead = reader.ReadString();
                    this.SetStartNode(Convert.ToInt32(sRead));
                }
                else if (reader.IsStartElement("endNode"))
                {
                    sRead = reader.ReadString();
                    this.SetEndNode(Convert.ToInt32(sRead));
                }

                reader.Read();
            }

            // Instantiates a sorted list for each beam node in this beam group
            m_listNodes = new SortedList();
            // Example: startNode 5 and endNode 8 give keys 5, 6, 7 and 8. If endNode is below
            // startNode, no keys are made. If neither tag was present, both are 0 and the single
            // key 0 is made. Calling the method again discards any results already filed.
            for (int i = m_iStartNode; i <= m_iEndNode; i++) 
            {    // number is 1-based on the CANDE node numbers...	
                SortedList listNode = new SortedList();
                m_listNodes.Add(i, listNode);
            }


            return true;
        }

        /// <summary>
        /// Needs ReadXMLBeamData to have run, since m_listNodes is created there. A node outside
        /// this group is ignored and the reader is not moved, so the caller can offer the same node
        /// to another group. A second result for the same node and increment makes SortedList.Add
        /// throw.
        /// </summary>
        public bool ReadXMLBeamResults(XmlTextReader reader, int iConstIncr, int iNodeNumber)
        {

            // Check to see if iNodeNumber is in this group...
            if (m_listNodes.ContainsKey(iNodeNumber)) 
            {
                int i = m_listNodes.IndexOfKey(iNodeNumber);
                SortedList listNode = (SortedList )m_listNodes.GetByIndex(i);

                CBeamResults objBeamResults = new CBeamResults();
                objBeamResults.SetNodeNumber(iNodeNumber);
                objBeamResults.ReadXML(reader);
                listNode.Add(iConstIncr, objBeamResults);
            }

            return true;
        }

        /// <summary>
        /// Returns the list itself, not a copy, so changes made by the caller are seen by this
        /// group.
        /// </summary>
        public SortedList GetNodesList()
        {
           return m_listNodes;
        }

        public int GetPipeCode()
        {
            return m_iPipeCode;
        }

        public void SetPipeCode(int iPipeCode)
        {
            m_iPipeCode = iPipeCode;
        }

        public int GetNumBeamElem()
        {
            return m_iNumBeamElem;
        }

        public void SetNumBeamElem(int iNumBeamElem)
        {
            m_iNumBeamElem = iNumBeamElem;
        }

        public int GetStartBeamElem()
        {
            return m_iStartBeamElem;
        }

        public void SetStartBeamElem(int iStartBeamElem)
        {
            m_iStartBeamElem = iStartBeamElem;
        }

        public int GetEndBeamElem()
        {
            return m_iEndBeamElem;
        }

        public void SetEndBeamElem(int iEndBeamElem)
        {
            m_iEndBeamElem = iEndBeamElem;
        }

        public int GetStartNode()
        {
            return m_iStartNode;
        }

        public void SetStartNode(int iStartNode)
        {
            m_iStartNode = iStartNode;
        }

        public int GetEndNode()
        {
            return m_iEndNode;
        }

        public void SetEndNode(int iEndNode)
        {
            m_iEndNode = iEndNode;
        }

	}
}
