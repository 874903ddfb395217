/*
 * Holds one record of beam results: four integer identifiers, coordinates and displacements,
 * bending moment, thrust and shear, two pressures, nine numbered results and two increments.
 * ReadXML is the only code here with logic. It walks the children of a "resultsData" element and
 * hands each parsed value to the matching setter, so any check added to a setter also applies
 * while parsing. The Get/Set pairs only store and return fields, and nothing is derived from them.
 * Fields whose elements never appear keep the default of 0.
 */
using System;
using System.Xml;

namespace CANDE_XML_ClassLibrary
{
	//
	// CBeamResults
	//
	public class CBeamResults
	{
		/// <summary>
		/// The four identifiers are parsed with Convert.ToInt32 and the current culture, while
		/// every double field below is parsed with the invariant culture.
		/// </summary>
		protected int  m_iNodeNumber;
		protected int  m_iElemNumber;
		protected int  m_iBeamGroup;
		protected int  m_iPipeType;
		/// <summary>
		/// Coordinates and displacements are stored as read, with no unit conversion or scaling.
		/// </summary>
		protected double m_dXCoord;
		protected double m_dYCoord;
		protected double m_dXDisp;
		protected double m_dYDisp;

        /// <summary>
        /// These five come from elements with different names: bendingMoment, thrustForce,
        /// shearForce, normalPressure and tangPressure.
        /// </summary>
        protected double m_dBendMoment;
        protected double m_dThrustForce;
        protected double m_dShearForce;
        protected double m_dNormPres;
        protected double m_dTangPres;
        /// <summary>
        /// m_dRes10 to m_dRes18 are filled only from the elements result10 to result18, one element
        /// per field, and are never interpreted here.
        /// </summary>
        protected double m_dRes10;
        protected double m_dRes11;
        protected double m_dRes12;
        protected double m_dRes13;
        protected double m_dRes14;
        protected double m_dRes15;
        protected double m_dRes16;
        protected double m_dRes17;
        protected double m_dRes18;
        protected double m_dMomIncr;
        protected double m_dThrustIncr;
		
		/// <summary>
		/// Sets nothing, so every getter returns 0 until ReadXML or a setter stores a value.
		/// </summary>
		public CBeamResults()
		{
		}

		/// <summary>
		/// Reads until the reader sits on the closing "resultsData" tag, so the reader must be
		/// inside that element on entry, and it is left on that closing tag on return. The only
		/// return is true. Bad number text shows up as a FormatException from Convert, which is not
		/// caught here, and fields read before it stay set.
		/// </summary>
		public bool ReadXML(XmlTextReader reader)
		{	
			string stmp= "";
			
			// MoveToContent skips whitespace and comments, so the test only meets elements, text
			// and closing tags. The closing tag of a child such as pipeType has another name and
			// does not end the loop.
			while(reader.MoveToContent() != XmlNodeType.EndElement 
				|| reader.Name != "resultsData")
			{
				// IsStartElement also checks the name, so the first matching branch wins. Child
				// order does not matter, and a child that appears twice keeps its last value.
				if(reader.IsStartElement("pipeType"))
				{
					// ReadString returns the text and leaves the reader on this child's closing
					// tag, which the Read at the end of the loop steps past.
					stmp = reader.ReadString();
					// An empty element gives "", which Convert.ToInt32 rejects with a
					// FormatException.
					SetPipeType(System.Convert.ToInt32(stmp));
				}
				else if(reader.IsStartElement("beamGroupNumber"))
				{
					stmp = reader.ReadString();
					SetBeamGroup(System.Convert.ToInt32(stmp));
				}
				else if(reader.IsStartElement("elementNumber"))
				{
					stmp = reader.ReadString();
					SetElementNumber(System.Convert.ToInt32(stmp));
				}
				else if(reader.IsStartElement("nodeNumber"))
				{
					stmp = reader.ReadString();
					SetNodeNumber(System.Convert.ToInt32(stmp));
				}
				else if(reader.IsStartElement("xCoord"))

				{
					stmp = reader.ReadString();
					// With the invariant culture, "12.5" parses to 12.5 even on a machine whose
					// culture writes decimals with a comma.
					SetXCoord(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("yCoord"))
				{
					stmp = reader.ReadString();
					SetYCoord(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("xDisp"))

				{
					stmp = reader.ReadString();
					SetXDisp(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("yDisp"))
				{
					stmp = reader.ReadString();
					SetYDisp(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("bendingMoment"))
				{
					stmp = reader.ReadString();
					SetBendMoment(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("thrustForce"))
				{
					stmp = reader.ReadString();
					SetThrustForce(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("shearForce"))
				{
					stmp = reader.ReadString();
					SetShearForce(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("normalPressure"))
				{
					stmp = reader.ReadString();
					SetNormPres(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("tangPressure"))
				{
					stmp = reader.ReadString();
					SetTangPres(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result10"))
				{
					stmp = reader.ReadString();
					// result10 to result18 map one to one onto SetRes10 to SetRes18. Adding a
					// numbered result means adding a field, a branch here and an accessor pair.
					SetRes10(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result11"))
				{
					stmp = reader.ReadString();
					SetRes11(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result12"))
				{
					stmp = reader.ReadString();
					SetRes12(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result13"))
				{
					stmp = reader.ReadString();
					SetRes13(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result14"))
				{
					stmp = reader.ReadString();
					SetRes14(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result15"))
				{
					stmp = reader.ReadString();
					SetRes15(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result16"))
				{
					stmp = reader.ReadString();
					SetRes16(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result17"))
				{
					stmp = reader.ReadString();
					SetRes17(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("result18"))
				{
					stmp = reader.ReadString();
					SetRes18(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("momentIncrement"))
				{
					stmp = reader.ReadString();
					SetMomIncr(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				else if(reader.IsStartElement("thrustIncrement"))
				{
					stmp = reader.ReadString();
					SetThrustIncr(System.Convert.ToDouble(stmp, System.Globalization.CultureInfo.InvariantCulture));
				}
				// Runs after every branch. An element with an unknown name is not skipped whole:
				// this Read steps into it, so its own children are visited and any child with a
				// known name is stored too.
				reader.Read();
			}
			return true;
		}

        //
        // Class accessor functions
        //
        
		public double GetXCoord()
        {
          // Each getter returns its field unchanged, and none of them checks whether ReadXML has
          // run.
          return m_dXCoord;
        }
        public void SetXCoord(double dXCoord)
        {
          m_dXCoord = dXCoord;
        }

        public double GetYCoord()
        {
          return m_dYCoord;
        }
        public void SetYCoord(double dYCoord)
        {
          m_dYCoord = dYCoord;
        }

        public double GetXDisp()
        {
          return m_dXDisp;
        }
        public void SetXDisp(double dXDisp)
        {
          m_dXDisp = dXDisp;
        }

        public double GetYDisp()
        {
          return m_dYDisp;
        }
        public void SetYDisp(double dYDisp)
        {
          m_dYDisp = dYDisp;
        }

        public double GetBendMoment()
        {
          return m_dBendMoment;
        }
        public void SetBendMoment(double dBendMoment)
        {
          m_dBendMoment = dBendMoment;
        }

        public double GetThrustForce()
        {
          return m_dThrustForce;
        }
        public void SetThrustForce(double dThrustForce)
        {
          m_dThrustForce = dThrustForce;
        }

        public double GetShearForce()
        {
          return m_dShearForce;
        }
        public void SetShearForce(double dShearForce)
        {
          m_dShearForce = dShearForce;
        }

        public double GetNormPres()
        {
          return m_dNormPres;
        }
        public void SetNormPres(double dNormPres)
        {
          m_dNormPres = dNormPres;
        }

        public double GetTangPres()
        {
          return m_dTangPres;
        }
        public void SetTangPres(double dTangPres)
        {
          m_dTangPres = dTangPres;
        }

        /// <summary>
        /// The numbered result accessors carry no meaning of their own; they mirror result10 to
        /// result18 in the file.
        /// </summary>
        public double GetRes10()
        {
          return m_dRes10;
        }
        public void SetRes10(double dRes10)
        {
          m_dRes10 = dRes10;
        }

        public double GetRes11()
        {
          return m_dRes11;
        }
        public void SetRes11(double dRes11)
        {
          m_dRes11 = dRes11;
        }

        public double GetRes12()
        {
          return m_dRes12;
        }
        public void SetRes12(double dRes12)
        {
          m_dRes12 = dRes12;
        }

        public double GetRes13()
        {
          return m_dRes13;
        }
        public void SetRes13(double dRes13)
        {
          m_dRes13 = dRes13;
        }

        public double GetRes14()
        {
          return m_dRes14;
        }
        public void SetRes14(double dRes14)
        {
          m_dRes14 = dRes14;
        }

        public double GetRes15()
        {
          return m_dRes15;
        }
        public void SetRes15(double dRes15)
        {
          m_dRes15 = dRes15;
        }

        public double GetRes16()
        {
          return m_dRes16;
        }
        public void SetRes16(double dRes16)
        {
          m_dRes16 = dRes16;
        }

        public double GetRes17()
        {
          return m_dRes17;
        }
        public void SetRes17(double dRes17)
        {
          m_dRes17 = dRes17;
        }

        public double GetRes18()
        {
          return m_dRes18;
        }
        public void SetRes18(double dRes18)
        {
          m_dRes18 = dRes18;
        }

        public double GetMomIncr()
        {
          return m_dMomIncr;
        }
        public void SetMomIncr(double dMomIncr)
        {
          m_dMomIncr = dMomIncr;
        }

        public double GetThrustIncr()
        {
          return m_dThrustIncr;
        }
        public void SetThrustIncr(double dThrustIncr)
        {
          m_dThrustIncr = dThrustIncr;
        }

        /// <summary>
        /// The integer accessors accept any int, including 0 and negatives, with no range check.
        /// </summary>
        public int GetNodeNumber()
        {
          return m_iNodeNumber;
        }
        public void SetNodeNumber(int iNodeNumber)
        {
          m_iNodeNumber = iNodeNumber;
        }

        public int GetElementNumber()
        {
          return m_iElemNumber;
        }
        public void SetElementNumber(int iElemNumber)
        {
          m_iElemNumber = iElemNumber;
        }

        public int GetBeamGroup()
        {
          return m_iBeamGroup;
        }
        public void SetBeamGroup(int iBeamGroup)
        {
          m_iBeamGroup = iBeamGroup;
        }

        public int GetPipeType()
        {
          return m_iPipeType;
        }
        public void SetPipeType(int iPipeType)
        {
          m_iPipeType = iPipeType;
        }

	}
}
