/*
 * Holds one mesh element's connectivity (element number, four node numbers, material number,
 * construction increment, a trimmed type string and a selection value) together with results for
 * each displayed construction increment. ReadXMLMeshGeom fills the connectivity fields from the
 * children of an elemConn element and stops at its end tag. ReadXMLMeshResults is called once per
 * increment. Each call builds a CElemResults from the reader and stores it in m_listElemDisp,
 * keyed by that increment number. The list is only created by a call with increment 1, so that
 * call must come before any other results call on the same element.
 */
using System;
using System.Collections;//SortedList
using System.Xml;


namespace CANDE_XML_ClassLibrary
{
	public class CElemConn
	{
		protected int m_iElemNumber;
		protected int m_iElemNode1;
		protected int m_iElemNode2;
		protected int m_iElemNode3;
		protected int m_iElemNode4;
		protected int m_iElemMatNum;
		protected int m_iElemConstrIncr;
		protected string m_sElemType;
		protected int m_iElemSelect;
		/// <summary>
		/// Keys are int increment numbers, and SortedList keeps them in ascending order. Stays null
		/// until ReadXMLMeshResults runs with increment 1 or SetElemDispList assigns a list.
		/// </summary>
		protected SortedList m_listElemDisp;//CElemResults objects with DispConstrIncr number as key

		//Constructor
		public CElemConn()
		{
		}

		//Member functions

		//Import data into data members from XmlTextReader object
		public Boolean ReadXMLMeshGeom(XmlTextReader reader)
		{
			string s="";

			// Loops until the elemConn end tag. The child end tags and text nodes met on the way
			// are simply stepped over by reader.Read.
			while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "elemConn")
			{
				// Only start elements are matched by name; unknown element names are ignored.
				if (reader.IsStartElement())
				{
					if (reader.Name.Equals("elemNumber"))
					{
						s = reader.ReadString();
						SetElemNumber(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemNode1"))
					{
						s = reader.ReadString();
						SetElemNode1(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemNode2"))
					{
						s = reader.ReadString();
						SetElemNode2(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemNode3"))
					{
						s = reader.ReadString();
						SetElemNode3(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemNode4"))
					{
						s = reader.ReadString();
						SetElemNode4(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemMatNum"))
					{
						s = reader.ReadString();
						SetElemMatNum(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemConstrIncr"))
					{
						s = reader.ReadString();
						SetElemConstrIncr(Convert.ToInt32(s));
					}
					else if (reader.Name.Equals("elemType"))
					{
						s = reader.ReadString();
						// TrimStart(null) and TrimEnd(null) strip white space from both ends, so "
						// ABC  " is stored as "ABC".
						s = s.TrimStart(null);
						s = s.TrimEnd(null);
						SetElemType(s);
					}
					else if (reader.Name.Equals("elemSelect"))
					{
						s = reader.ReadString();
						SetElemSelect(Convert.ToInt32(s));
					}
				}
				reader.Read();
			}
			return true;
		}

		//Import data into data members from XmlTextReader object
		public Boolean ReadXMLMeshResults(XmlTextReader reader, int iDispConstIncr)
		{
			// Moves off the current node, so CElemResults.ReadXML begins at the next node.
			reader.Read();
			// Increment 1 starts a fresh list, which discards any results stored by earlier calls
			// for this element.
			if (iDispConstIncr == 1)
				m_listElemDisp = new SortedList();

			CElemResults elemResults = new CElemResults();
			elemResults.ReadXML(reader);

			// SortedList.Add throws ArgumentException if this increment number is already in the
			// list.
			m_listElemDisp.Add(iDispConstIncr, elemResults);

			return true;
		}
		//Member functions

		//Inline functions
		public int GetElemNumber()
		{
			return m_iElemNumber;
		}
		public void SetElemNumber(int iElemNumber)
		{
			m_iElemNumber = iElemNumber;
		}
		public int GetElemNode1()
		{
			return m_iElemNode1;
		}
		public void SetElemNode1(int iElemNode1)
		{
			m_iElemNode1 = iElemNode1;
		}
		public int GetElemNode2()
		{
			return m_iElemNode2;
		}
		public void SetElemNode2(int iElemNode2)
		{
			m_iElemNode2 = iElemNode2;
		}
		public int GetElemNode3()
		{
			return m_iElemNode3;
		}
		public void SetElemNode3(int iElemNode3)
		{
			m_iElemNode3 = iElemNode3;
		}
		public int GetElemNode4()
		{
			return m_iElemNode4;
		}
		public void SetElemNode4(int iElemNode4)
		{
			m_iElemNode4 = iElemNode4;
		}
		public int GetElemMatNum()
		{
			return m_iElemMatNum;
		}
		public void SetElemMatNum(int iElemMatNum)
		{
			m_iElemMatNum = iElemMatNum;
		}
		public int GetElemConstrIncr()
		{
			return m_iElemConstrIncr;
		}
		public void SetElemConstrIncr(int iElemConstrIncr)
		{
			m_iElemConstrIncr = iElemConstrIncr;
		}
		public string GetElemType()
		{
			return m_sElemType;
		}
		public void SetElemType(string sElemType)
		{
			m_sElemType = sElemType;
		}
		public int GetElemSelect()
		{
			return m_iElemSelect;
		}
		public void SetElemSelect(int iElemSelect)
		{
			m_iElemSelect = iElemSelect;
		}
		/// <summary>
		/// Returns the stored list itself, so changes the caller makes show up in this element.
		/// </summary>
		public SortedList GetElemDispList()
		{
			return m_listElemDisp;
		}
		public void SetElemDispList(SortedList listElemDisp)
		{
			m_listElemDisp = listElemDisp;
		}
	}
}
