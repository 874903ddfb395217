/*
 * Holds one soil material record (id, type code, density and name) read from the children of a
 * soil XML element, plus a SortedList that is only assigned through SetSoilList. ReadXML steps
 * through nodes until the soil end tag and stores each child it recognises through its setter.
 * GetITYPName turns the type code into a display name by indexing a fixed array.
 */
using System;
using System.Collections;//SortedList
using System.Xml;


namespace CANDE_XML_ClassLibrary
{
	public class CSoilData
	{
		protected int m_iMatID;
		protected int m_iITYP;
		protected double m_dDensity;
		/// <summary>
		/// Starts empty rather than null, so GetMatName returns "" when no matName element was
		/// read.
		/// </summary>
		protected string m_sMATNAM="";
		protected SortedList m_listSoilData; //soil data for each construction stage
	
		/// <summary>
		/// Five names, indexed by type code minus one.
		/// </summary>
		private string[] m_sITYPName = new string[] { "Isotropic", "Orthotropic", "Duncan and Selig", "Overburden", "Extended Hardin"};

		//Constructor
		public CSoilData()
		{
		}
	
		//Member functions
		//Import data into data members from XmlTextReader object
		public Boolean ReadXML(XmlTextReader reader)
		{
			string s="";
			while(reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "soil")
			{
				if(reader.IsStartElement())
				{
					if(reader.Name.Equals("matID"))
					{
						s = reader.ReadString();
						SetMatID( Convert.ToInt32(s) );
					}
					else if(reader.Name.Equals("iTYP"))
					{
						s = reader.ReadString();
						SetITYP( Convert.ToInt32(s) );

					}
					else if(reader.Name.Equals("density"))
					{
						s = reader.ReadString();
						// Invariant culture always parses "1.5" with a dot as the decimal point,
						// whatever the machine's locale.
						SetDensity( Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture) );
					}
					else if(reader.Name.Equals("matName"))
					{
						s = reader.ReadString();
						SetMatName(s);
					}
				}
				reader.Read();
			}
			return true;
		}


		//Inline functions
		public int GetMatID()
		{
			return m_iMatID;
		}
		public void SetMatID(int iMatID)
		{
			m_iMatID = iMatID;
		}
		public int GetITYP()
		{
			return m_iITYP;
		}
		public void SetITYP(int iTYP)
		{
			m_iITYP = iTYP;
		}
		/// <summary>
		/// Code 1 gives "Isotropic" and code 5 gives "Extended Hardin". A code of 0 (the unset
		/// default) or above 5 throws IndexOutOfRangeException.
		/// </summary>
		public string GetITYPName()
		{
			//returns material type:  1-isotropic; 2-orthortropic; 3-Duncan/Selig
			return m_sITYPName[m_iITYP - 1];
		}
		public double GetDensity()
		{
			return m_dDensity;
		}
		public void SetDensity(double dDensity)
		{
			m_dDensity = dDensity;
		}
		public string GetMatName()
		{
			return m_sMATNAM;
		}
		public void SetMatName(string sMatnam)
		{
			m_sMATNAM = sMatnam;
		}
		public SortedList GetSoilList()
		{
			return m_listSoilData;
		}
		public void SetSoilList(SortedList listSoilDat)
		{
			m_listSoilData = listSoilDat;
		}
	}
}
