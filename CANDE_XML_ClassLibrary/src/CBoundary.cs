/*
 * Holds one boundary condition record, made of integer numbers and codes plus two forces and a
 * rotation angle, and fills it from the children of a "boundary" element.
 * CMeshGeom.ReadXMLMeshGeom steps past the opening boundary tag, calls ReadXML, and then adds the
 * object to a SortedList keyed by GetBoundNumber. A record without boundNumber is therefore keyed
 * 0, and two records with the same number make SortedList.Add throw. The accessors only store and
 * return the fields.
 */
using System;
using System.Xml;


namespace CANDE_XML_ClassLibrary
{
	//
	// CBoundary
	//
	public class CBoundary
	{
		protected int m_iBoundNumber;
		protected int m_iBoundNode;
		protected int m_iBoundConstrIncr;
		protected int m_iBoundXCode;
		protected int m_iBoundYCode;
		protected double m_dBoundXForce;
		protected double m_dBoundYForce;
		protected double m_dBoundRotAngle;


		public CBoundary()
		{
		}

		//
		// ReadXML - Read the boundary data from the XML file.
		//
		public bool ReadXML(XmlTextReader reader)
		{	
			string stmp= "";

			// Stops on the closing "boundary" tag and leaves the reader there, where the caller's
			// next Read moves on.
			while(reader.MoveToContent() != XmlNodeType.EndElement 
				|| reader.Name != "boundary")
			{
				// The name is tested only once a start tag is confirmed. Names are matched
				// exactly, so a lower-case "boundnumber" would be ignored.
				if(reader.IsStartElement() == true)
				{
					if(reader.Name == "boundNumber")
					{
						stmp = reader.ReadString();
						// Integer fields use the current culture. An empty element gives "" and
						// makes Convert.ToInt32 throw, and ReadXML does not catch that exception.
						SetBoundNumber(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "boundNode")
					{
						stmp = reader.ReadString();
						SetBoundNode(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "boundConstrIncr")
					{
						stmp = reader.ReadString();
						SetBoundConstrIncr(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "boundXCode") 
					{
						stmp = reader.ReadString();
						SetBoundXCode(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "boundYCode")
					{
						stmp = reader.ReadString();
						SetBoundYCode(System.Convert.ToInt32(stmp));
					}
					else if(reader.Name == "boundXForce")
					{
						stmp = reader.ReadString();
						// Force and angle parsing uses the invariant culture's decimal separator.
						SetBoundXForce(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
					}
					else if(reader.Name == "boundYForce")
					{
						stmp = reader.ReadString();
						SetBoundYForce(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
					}
					else if(reader.Name == "boundRotAngle")
					{
						stmp = reader.ReadString();
						SetBoundRotAngle(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
					}
				}// end IsStartElement

						// Steps past each child's closing tag after ReadString. It also steps into
						// any unknown element, whose own children are then checked by name too.
						reader.Read();
			}
			return true;
		}

		public int GetBoundNumber() 
		{
			return m_iBoundNumber; 
		}
		public void SetBoundNumber(int iBoundNumber) 
		{ 
			m_iBoundNumber = iBoundNumber;  
		}

		public int GetBoundNode() 
		{
			return m_iBoundNode; 
		}
		public void SetBoundNode(int iBoundNode) 
		{ 
			m_iBoundNode = iBoundNode; 
		}

		public int GetBoundConstrIncr() 
		{
			return m_iBoundConstrIncr; 
		}
		public void SetBoundConstrIncr(int iBoundConstrIncr) 
		{ 
			m_iBoundConstrIncr = iBoundConstrIncr;  
		}

		public int GetBoundXCode() 
		{
			return m_iBoundXCode; 
		}
		public void SetBoundXCode(int iBoundXCode) 
		{ 
			m_iBoundXCode = iBoundXCode; 
		}

		public int GetBoundYCode() 
		{ 
			return m_iBoundYCode; 

		}
		public void SetBoundYCode(int iBoundYCode) 
		{ 
			m_iBoundYCode = iBoundYCode; 
		}

		public double GetBoundXForce() 
		{ 
			return m_dBoundXForce; 
		}
		public void SetBoundXForce(double dBoundXForce) 
		{ 
			m_dBoundXForce = dBoundXForce; 
		}

		public double GetBoundYForce() 
		{ 
			return m_dBoundYForce; 
		}
		public void SetBoundYForce(double dBoundYForce) 
		{ 
			m_dBoundYForce = dBoundYForce; 
		}

		public double GetBoundRotAngle() 
		{ 
			return m_dBoundRotAngle; 
		}
		public void SetBoundRotAngle(double dBoundRotAngle) 
		{ 
			m_dBoundRotAngle = dBoundRotAngle; 
		}
	}
}
