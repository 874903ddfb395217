/*
 * Holds six double values, st1 to st6, and fills them from the children of an "elemDisp" element.
 * ReadXML leaves the reader on the closing "elemDisp" tag. The accessors only store and return the
 * six fields, which stay 0 when their element is absent.
 */
using System;
using System.Xml;


namespace CANDE_XML_ClassLibrary
{
	// CElemResults - Class to store the element results for a given 
	//                load increment
	public class CElemResults
	{
		/// <summary>
		/// The six values are stored as read, with no ordering or relation enforced among them.
		/// </summary>
		protected double m_dSt1;
		protected double m_dSt2;
		protected double m_dSt3;
		protected double m_dSt4;
		protected double m_dSt5;
		protected double m_dSt6;

		public CElemResults()
		{
		}

		//
		// ReadXML - Read the Element results XML file.
		//
		public bool ReadXML(XmlTextReader reader)
		{	
			string stmp= "";
			
			
			// The loop needs a closing tag named "elemDisp" to stop; the closing tags of st1 and
			// the others do not end it.
			while(reader.MoveToContent() != XmlNodeType.EndElement 
				|| reader.Name != "elemDisp")
			{
				if(reader.IsStartElement("elemDispType"))
				{
					// Skip passes over elemDispType together with its content, so its value is
					// never stored in this object.
					reader.Skip();
				}
				else if(reader.IsStartElement("st1"))
				{
					// ReadString leaves the reader on the closing st1 tag. The invariant culture
					// makes "0.25" read as 0.25 whatever the machine culture, and "" throws a
					// FormatException.
					stmp = reader.ReadString();
					SetSt1(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("st2"))
				{
					stmp = reader.ReadString();
					SetSt2(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("st3"))
				{
					stmp = reader.ReadString();
					SetSt3(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("st4"))
				{
					stmp = reader.ReadString();
					SetSt4(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("st5"))
				{
					stmp = reader.ReadString();
					SetSt5(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("st6"))
				{
					stmp = reader.ReadString();
					SetSt6(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				reader.Read();
			}
			// The only return is true; failures surface only as exceptions.
			return true;
		}

		//
        // Class accessor functions
        //
        public double GetSt1()
        {
          return m_dSt1;
        }
        public void SetSt1(double dSt1)
        { 
          m_dSt1 = dSt1;
        }

        public double GetSt2()
        {
          return m_dSt2;
        }
        public void SetSt2(double dSt2)
        { 
          m_dSt2 = dSt2;
        }

        public double GetSt3()
        {
          return m_dSt3;
        }
        public void SetSt3(double dSt3)
        { 
          m_dSt3 = dSt3;
        }

        public double GetSt4()
        {
          return m_dSt4;
        }
        public void SetSt4(double dSt4)
        { 
          m_dSt4 = dSt4;
        }

		public double GetSt5()
		{
			return m_dSt5;
		}
		public void SetSt5(double dSt5)
		{ 
			m_dSt5 = dSt5;
		}
        public double GetSt6()
        {
          return m_dSt6;
        }
        public void SetSt6(double dSt6)
        { 
          m_dSt6 = dSt6;
        }

	}
}
