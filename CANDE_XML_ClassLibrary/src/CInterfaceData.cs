/*
 * Holds the friction properties of one interface material read from an interface element. ReadXML
 * walks the element's children, storing the ID as an integer, the name as text, and the angle,
 * friction coefficient and tensile force as doubles. It leaves the reader on the closing interface
 * tag.
 */
using System;
using System.Xml;
using System.Collections;

namespace CANDE_XML_ClassLibrary
{
	public class CInterfaceData
	{
        protected int m_iMatID;
        /// <summary>
        /// Starts as an empty string, so GetMatName returns "" rather than null when the XML has no
        /// matName tag.
        /// </summary>
        protected string m_sMATNAM="";
        protected double m_dAngle;
        protected double m_dCoeffFriction;
        protected double m_dTensileForce;
        /// <summary>
        /// ReadXML never fills this list. It is only set and returned through SetInterfaceList and
        /// GetInterfaceList, which pass the same list object rather than a copy.
        /// </summary>
        protected SortedList m_listInterfaceData;

        public CInterfaceData()
		{
		}

        /// <summary>
        /// Missing tags leave their fields at 0 or the empty name. Text that does not convert
        /// throws, so the method returns true or throws.
        /// </summary>
        public bool ReadXML(XmlTextReader reader)
        {
            string sRead = "";
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "interface") 
            {		                
                if (reader.IsStartElement()) 
                { // matID - material ID 
                    if (reader.Name == "matID")
                    {
                        sRead = reader.ReadString();
                        // Uses the current culture, unlike the doubles below.
                        this.SetMatID(Convert.ToInt32(sRead));
                    }
                    else // matName - material name 
                        if (reader.Name == "matName")
                    {
                        sRead = reader.ReadString();
                        this.SetMatName(sRead);
                    }
                    else // angle - angle
                        if (reader.Name == "angle")
                    {
                        sRead = reader.ReadString();
                        // InvariantCulture makes '0.5' parse as one half on any machine, whereas a
                        // comma-decimal culture would otherwise read it differently or reject it.
                        this.SetAngle(Convert.ToDouble(sRead, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else // coeffFriction - coefficient of friction
                        if (reader.Name == "coeffFriction")
                    {
                        sRead = reader.ReadString();
                        this.SetCoeffFriction(Convert.ToDouble(sRead, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else // tensileForce - tensile force
                        if (reader.Name == "tensileForce")
                    {
                        sRead = reader.ReadString();
                        this.SetTensileForce(Convert.ToDouble(sRead, System.Globalization.CultureInfo.InvariantCulture));
                    }
                }						
                reader.Read();
            }

            return true;
        }

        public int GetMatID()
        {
            return m_iMatID;
        }

        public void SetMatID(int iMatID)
        {
            m_iMatID = iMatID;
        }

        public string GetMatName()
        {
            return m_sMATNAM;
        }

        public void SetMatName(string sMatnam)
        {
            m_sMATNAM = sMatnam;
        }

        public double GetAngle()
        {
            return m_dAngle;
        }

        public void SetAngle(double dAngle)
        {
            m_dAngle = dAngle;
        }

        public double GetCoeffFriction()
        {
            return m_dCoeffFriction;
        }

        public void SetCoeffFriction(double dCoeffFriction)
        {
            m_dCoeffFriction = dCoeffFriction;
        }

        public double GetTensileForce()
        {
            return m_dTensileForce;
        }

        public void SetTensileForce(double dTensileForce)
        {
            m_dTensileForce = dTensileForce;
        }

        public SortedList GetInterfaceList()
        {
            return m_listInterfaceData;
        }

        public void SetInterfaceList(SortedList listInterface)
        {
            m_listInterfaceData = listInterface;
        }
	}
}
