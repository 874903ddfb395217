/*
 * Holds five control values (three counts, a level and a heading) read from the child elements of
 * an XML Control element. ReadXML moves the reader forward until it reaches the closing Control
 * tag, converts the text of each child it recognises and stores it through the matching setter.
 * The getters then return the stored values.
 */
using System;
using System.Collections;//SortedList
using System.Xml; //for XML reader


namespace CANDE_XML_ClassLibrary
{
	public class CBeamControl
	{
		protected int m_iNumConstIncr;
		protected int m_iNumPipeElements;
		protected int m_iNumPipeNodes;
		protected int m_iLevel;
		protected string m_sHeading;

		//Constructor
		public CBeamControl()
		{
		}

		//Member functions

		//Import data into data members from XmlTextReader object
		public Boolean ReadXML(XmlTextReader reader)
		{
			string s="";
			// MoveToContent skips whitespace and comments. The loop ends only on an end tag named
			// Control, so the end tags of the child elements are stepped over by the Read at the
			// bottom.
			while(reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "Control")
			{
				if(reader.IsStartElement("numConstIncr"))
				{
					s = reader.ReadString();
					// Convert.ToInt32 throws FormatException on empty or non-integer text, and
					// ReadXML does not catch it.
					SetNumConstIncr( Convert.ToInt32(s) );
				}
				else if (reader.IsStartElement("numPipeElements"))
				{
					s = reader.ReadString();
					SetNumPipeElements( Convert.ToInt32(s) );
				}
				else if (reader.IsStartElement("numPipeNodes"))
				{
					s = reader.ReadString();
					SetNumPipeNodes( Convert.ToInt32(s) );
				}
				else if (reader.IsStartElement("Level"))
				{
					s = reader.ReadString();
					SetLevel( Convert.ToInt32(s) );
				}
				else if (reader.IsStartElement("Heading"))
				{
					s = reader.ReadString();
					SetHeading(s);
				}
				// After ReadString the reader sits on the child's end tag, and Read moves past it.
				// Unrecognised nodes are passed over the same way.
				reader.Read();
			}
			// The result is true whenever the loop finishes; failures surface only as exceptions.
			return true;
		}

		//Member functions

		//Inline functions
		public int GetNumConstIncr()
		{
			return m_iNumConstIncr;
		}
		public void SetNumConstIncr(int iNumConstIncr)
		{
			m_iNumConstIncr = iNumConstIncr;
		}
		public int GetNumPipeElements()
		{
			return m_iNumPipeElements;
		}
		public void SetNumPipeElements(int iNumPipeElements)
		{
			m_iNumPipeElements = iNumPipeElements;
		}
		public int GetNumPipeNodes()
		{
			return m_iNumPipeNodes;
		}
		public void SetNumPipeNodes(int iNumPipeNodes)
		{
			m_iNumPipeNodes = iNumPipeNodes;
		}
		public int GetLevel()
		{
			return m_iLevel;
		}
		public void SetLevel(int iLevel)
		{
			m_iLevel = iLevel;
		}
		public string GetHeading()
		{
			return m_sHeading;
		}
		public void SetHeading(string sHeading)
		{
			m_sHeading = sHeading;
		}
	}
}
