/*
 * Holds one mesh node: its number, x and y coordinates, and a SortedList of per-increment results
 * keyed by increment number. CMeshGeom.ReadXMLMeshGeom fills the first three through
 * ReadXMLMeshGeom and keys the node by its number. CMeshGeom.ReadXMLMeshResults later picks the
 * node by position, at index nodeDispNumber minus one in that sorted list, and calls
 * ReadXMLMeshResults once per increment.
 */
using System;
using System.Xml;
using System.Collections;


namespace CANDE_XML_ClassLibrary
{
	/// <summary>
	/// Class where the node coordinates and displacements are 
	/// stored 
	/// </summary>
	public class CNodeCoord
	{
		protected int m_iNodeNumber;
		protected double m_dXCoord;
		protected double m_dYCoord;
		/// <summary>
		/// Stays null until ReadXMLMeshResults runs with increment 1, and GetNodeDispList returns
		/// it as it is.
		/// </summary>
		protected SortedList m_listNodeDisp;

		public CNodeCoord()
		{
		}


		//
		// ReadXMLMeshGeom - Read the Node Coordinates from the Mesh 
		//                   Description XML file.
		//
		public bool ReadXMLMeshGeom(XmlTextReader reader)
		{	
			string stmp= "";
			
			
			// Stops on the closing "nodeCoord" tag and leaves the reader there for the caller's
			// next Read.
			while(reader.MoveToContent() != XmlNodeType.EndElement 
				|| reader.Name != "nodeCoord")
			{
				if(reader.IsStartElement() == true)
				{
					if(reader.Name == "nodeNumber")
					{
						stmp = reader.ReadString();
						SetNodeNumber(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "nodeXCoord")
					{
						stmp = reader.ReadString();
						SetXCoord(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
					}
					else if(reader.Name == "nodeYCoord")
					{
						stmp = reader.ReadString();
						SetYCoord(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
					}
				} // end IsStartElement

				reader.Read();
			}
			return true;
		}

		//
		// ReadXMLMeshResults - Read the Node Displacements from the Mesh 
		//                      Display/Results XML file.
		//
		public bool ReadXMLMeshResults(XmlTextReader reader, int iDispConstIncr)
		{	
			// Steps past the closing nodeDispNumber tag, where the caller's ReadString left the
			// reader.
			reader.Read();

			// Increment 1 starts a fresh list and drops any earlier one, so increment 1 must come
			// first for each node: later increments add to the list it creates.
			if( iDispConstIncr == 1)
				m_listNodeDisp = new SortedList();

			CNodeResults nr = new CNodeResults();
			nr.ReadXML(reader);
			// SortedList.Add throws if the same increment is added twice for this node.
			m_listNodeDisp.Add(iDispConstIncr, nr);

			return true;

		}

        //
        // Class accessor functions
        //
        public int GetNodeNumber()
        {
          return m_iNodeNumber;
        }
        public void SetNodeNumber(int iNodeNumber)
        {
          m_iNodeNumber = iNodeNumber;
        }

        public double GetXCoord()
        {
          return m_dXCoord;
        }
        public void SetXCoord(double dX)
        {
          m_dXCoord = dX;
        }

        public double GetYCoord()
        {
          return m_dYCoord;
        }
        public void SetYCoord(double dY)
        {
          m_dYCoord = dY;
        }

        public SortedList GetNodeDispList()
        {
          return m_listNodeDisp;
        }
        public void SetNodeDispList(SortedList listNodeDisp )
        {
          m_listNodeDisp = listNodeDisp;
        }

	}
}
