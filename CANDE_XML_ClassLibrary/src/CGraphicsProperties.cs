/*
 * Keeps the display settings for a mesh drawing and saves or loads them as one XML file, whose
 * path is given to the constructor. The settings are visibility switches, colours, line widths,
 * text sizes, line patterns, a deflection factor, and two colour arrays with 14 material slots and
 * 30 construction increment slots. SaveGraphicProp writes every field under a GraphicProperties
 * root, grouped into section elements. LoadGraphicProp matches leaf elements by name anywhere in
 * the file and fills the two arrays in order from the children of their section elements. Fields
 * start from the defaults declared here and keep them when the file lacks a value. If loading
 * throws, both arrays are refilled from built-in colour lists. Both methods print to the console
 * and return true either way.
 */
using System;
using System.Xml;


namespace CANDE_XML_ClassLibrary
{
	public class CGraphicsProperties
	{
		//General
		private string m_sFileName;
		/// <summary>
		/// Written as "True"/"False" by Boolean.ToString and parsed back with Convert.ToBoolean,
		/// which ignores case.
		/// </summary>
		private Boolean m_bShowXYAxis = true;
		private Boolean m_bNodesOn = true;
		private Boolean m_bElementsOn = true;
		private Boolean m_bBoundCondOn = true;
		private Boolean m_bMaterialsOn = true;
		private Boolean m_bConstIncrOn = true;
		//Element
		private string m_sElemLineColor = "Black";
		private string m_sElemTextColor = "Green";
		private int m_iElemLineWidth = 1;
		private int m_iElemTextSize = 7;
		private string m_sElemLinePattern = "Solid";
		private string m_sElemSelectColor = "Yellow";
		private string m_sElemHighlightColor = "Highlight";
		//Deflected Element/Burst Graph
		private string m_sDeflectElemColor = "Orange";
		private string m_sDeflectElemTextColor = "Red";
		private int m_iDeflectElemLineWidth = 1;
		private int m_iDeflectElemTextSize = 7;
		private string m_sDeflectElemLinePattern = "Solid";
		//Beam Element
		private string m_sBeamElemColor = "Red";
		private int m_iBeamElemLineWidth = 1;

		//Node
		private string m_sNodeColor = "Red";
		private string m_sNodeTextColor = "Black";
		private int m_iNodeTextSize = 7;
		//Node Deflect
		private string m_sDeflectNodeColor = "Red";
		/// <summary>
		/// Held as a string: it is written and read without any number conversion, so callers must
		/// parse it themselves.
		/// </summary>
		private string m_sDeflectNodeFactor = "5";

		//Boundary Conditions
		protected string m_sBCNodeColor = "Black";
		protected string m_sBCTextColor = "Red";

		//Material Colors Array
		private string[] m_arrayMaterialColors = new string[14];

		//Construction Increment Colors Array
		private string[] m_arrayConstIncr = new string[ 30 ];


		/// <summary>
		/// Only stores the path; nothing is read until LoadGraphicProp is called.
		/// </summary>
		public CGraphicsProperties(string sFileName)
		{
			m_sFileName = sFileName;
		}
		//class member functions

		public Boolean SaveGraphicProp()
		{
			// Starts as null so the finally block can tell whether the writer was ever created.
			XmlTextWriter w = null;
			try
			{
				// With a null encoding, XmlTextWriter writes UTF-8 and leaves the encoding
				// attribute out of the XML declaration.
				w = new XmlTextWriter(m_sFileName, null);
				w.Formatting = Formatting.Indented;
				w.WriteStartDocument();

				w.WriteStartElement("GraphicProperties");
				
				// Section elements only group the output. On loading, only Material_Colors and
				// Construction_Increment are treated as sections.
				w.WriteStartElement("General");
				w.WriteElementString("showXYAxis", m_bShowXYAxis.ToString() );
				w.WriteElementString("nodesOn", m_bNodesOn.ToString() );
				w.WriteElementString("elementsOn", m_bElementsOn.ToString() );
				w.WriteElementString("boundaryConditionsOn", m_bBoundCondOn.ToString() );
				w.WriteElementString("materialsOn", m_bMaterialsOn.ToString() );
				w.WriteElementString("constructionIncrements", m_bConstIncrOn.ToString() );
				w.WriteEndElement();

				w.WriteStartElement("Element");
				w.WriteElementString("elementLineColor", m_sElemLineColor);
				w.WriteElementString("elementLineWidth", m_iElemLineWidth.ToString() );
				w.WriteElementString("elementTextColor", m_sElemTextColor);
				w.WriteElementString("elementTextSize", m_iElemTextSize.ToString() );
				w.WriteElementString("elementLinePattern", m_sElemLinePattern);
				w.WriteElementString("elementSelectColor", m_sElemSelectColor);
				w.WriteElementString("elementHighlightColor", m_sElemHighlightColor);
				w.WriteElementString("deflectedElemColor", m_sDeflectElemColor);
				w.WriteElementString("deflectedElemTextColor", m_sDeflectElemTextColor);
				w.WriteElementString("deflectedElemTextSize", m_iDeflectElemTextSize.ToString() );
				w.WriteElementString("deflectedElemLineWidth", m_iDeflectElemLineWidth.ToString() );
				w.WriteElementString("deflectedElemLinePattern", m_sDeflectElemLinePattern);
				w.WriteElementString("beamElemColor", m_sBeamElemColor);
				w.WriteElementString("beamElemLineWidth", m_iBeamElemLineWidth.ToString() );
				w.WriteEndElement();

				w.WriteStartElement("Node");
				w.WriteElementString("nodeColor", m_sNodeColor);
				w.WriteElementString("nodeTextColor", m_sNodeTextColor);
				w.WriteElementString("nodeTextSize", m_iNodeTextSize.ToString() );
				w.WriteElementString("deflectedNodeColor", m_sDeflectNodeColor);
				w.WriteElementString("deflectedNodeFactor", m_sDeflectNodeFactor);
				w.WriteEndElement();

				w.WriteStartElement("Boundary_Conditions");
				w.WriteElementString("boundCondNodeColor", m_sBCNodeColor);
				w.WriteElementString("boundCondTextColor", m_sBCTextColor);
				w.WriteEndElement();

				w.WriteStartElement("Material_Colors");
				String name = "";
				String strval = "";
				// Element names are 1-based: slot 0 is written as mat1Color and slot 13 as
				// mat14Color.
				for (int i = 1; i <= m_arrayMaterialColors.Length; i++)
				{
					name = "mat" + i.ToString() + "Color";
					// Slots that were never filled hold null.
					strval = (String) m_arrayMaterialColors.GetValue(i-1);
					w.WriteElementString(name, strval);
				}
				w.WriteEndElement();

				w.WriteStartElement("Construction_Increment ");
				name = "";
				strval = "";
				for (int i = 1; i <= m_arrayConstIncr.Length; i++)
				{
					name = "constIncr" + i.ToString() + "Color";
					strval = (String) m_arrayConstIncr.GetValue(i-1);
					w.WriteElementString(name, strval);
				}
				w.WriteEndElement();

				// Closes the GraphicProperties root, after which WriteEndDocument can finish the
				// document.
				w.WriteEndElement();
				w.WriteEndDocument();

			}
			catch(Exception e)
			{
				// Any exception is printed and swallowed, so the caller still gets true, and the
				// file may hold only what was written before the failure.
				Console.WriteLine("Exception: {0}", e.ToString());
			}
			finally
			{
				// Runs whether or not writing failed, so the completion message is printed in both
				// cases. Close flushes the writer and releases the file.
				Console.WriteLine();
				Console.WriteLine("Writing of the file {0} complete.", m_sFileName);
				if (w != null)
				{
					w.Close();
				}
			}

			return true;
		}

		public Boolean LoadGraphicProp()
		{
			string sTempVal="";
			// Starts as null so the finally block only closes a reader that was actually created.
			XmlTextReader r = null;
			try
			{
				r = new XmlTextReader(m_sFileName);
				// With no resolver, external resources referenced by the document, such as a DTD,
				// are not fetched.
				r.XmlResolver = null;
				// Read visits every node in document order. Only element start nodes are tested,
				// and they are matched by name whatever section they sit in.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.Element)
					{
						//General
						if (r.IsStartElement("showXYAxis"))   //Read General Properties
						{
							// ReadString returns the element's text. Convert.ToBoolean throws
							// FormatException on anything other than true or false, which jumps to
							// the catch block and ends the load there.
							sTempVal = r.ReadString();
							m_bShowXYAxis = Convert.ToBoolean( sTempVal );
						}
						else if (r.IsStartElement("nodesOn"))
						{
							sTempVal = r.ReadString();
							m_bNodesOn = Convert.ToBoolean( sTempVal );
						}
						else if ( r.IsStartElement("elementsOn"))
						{
							sTempVal = r.ReadString();
							m_bElementsOn = Convert.ToBoolean( sTempVal );
						}
						else if ( r.IsStartElement("boundaryConditionsOn"))
						{
							sTempVal = r.ReadString();
							m_bBoundCondOn = Convert.ToBoolean( sTempVal );
						}
						else if ( r.IsStartElement("materialsOn"))
						{
							sTempVal = r.ReadString();
							m_bMaterialsOn = Convert.ToBoolean( sTempVal );
						}
						else if ( r.IsStartElement("constructionIncrements"))
						{
							sTempVal = r.ReadString();
							m_bConstIncrOn = Convert.ToBoolean( sTempVal );
						}
						//Element
						else if ( r.IsStartElement("elementLineColor"))
						{
							m_sElemLineColor = r.ReadString();
						}
						else if ( r.IsStartElement("elementLineWidth"))
						{
							sTempVal = r.ReadString();
							// Non-integer text makes Convert.ToInt32 throw and ends the load.
							// Fields already read keep their new values.
							m_iElemLineWidth = Convert.ToInt32( sTempVal );
						}
						else if ( r.IsStartElement("elementTextColor"))
						{
							m_sElemTextColor = r.ReadString();
						}
						else if ( r.IsStartElement("elementTextSize"))
						{
							sTempVal = r.ReadString();
							m_iElemTextSize = Convert.ToInt32( sTempVal );
						}
						else if ( r.IsStartElement("elementLinePattern"))
						{
							m_sElemLinePattern = r.ReadString();
						}
						else if ( r.IsStartElement("elementSelectColor"))
						{
							m_sElemSelectColor = r.ReadString();
						}
						else if ( r.IsStartElement("elementHighlightColor"))
						{
							m_sElemHighlightColor = r.ReadString();
						}
						//Deflected Element
						else if ( r.IsStartElement("deflectedElemColor"))
						{
							m_sDeflectElemColor = r.ReadString();
						}
						else if ( r.IsStartElement("deflectedElemTextColor"))
						{
							m_sDeflectElemTextColor = r.ReadString();
						}
						else if ( r.IsStartElement("deflectedElemTextSize"))
						{
							sTempVal = r.ReadString();
							m_iDeflectElemTextSize = Convert.ToInt32( sTempVal );
						}
						else if ( r.IsStartElement("deflectedElemLineWidth"))
						{
							sTempVal = r.ReadString();
							m_iDeflectElemLineWidth = Convert.ToInt32( sTempVal );
						}
						else if ( r.IsStartElement("deflectedElemLinePattern"))
						{
							m_sDeflectElemLinePattern = r.ReadString();
						}
						//Beam Element
						else if ( r.IsStartElement("beamElemColor"))
						{
							m_sBeamElemColor = r.ReadString();
						}
						else if ( r.IsStartElement("beamElemLineWidth"))
						{
							sTempVal = r.ReadString();
							m_iBeamElemLineWidth = Convert.ToInt32( sTempVal );
						}
						//Node
						else if ( r.IsStartElement("nodeColor"))
						{
							m_sNodeColor = r.ReadString();
						}
						else if ( r.IsStartElement("nodeTextColor"))
						{
							m_sNodeTextColor = r.ReadString();
						}
						else if ( r.IsStartElement("nodeTextSize"))
						{
							sTempVal = r.ReadString();
							m_iNodeTextSize = Convert.ToInt32( sTempVal );
						}
						//Node Deflect
						else if ( r.IsStartElement("deflectedNodeColor"))
						{
							m_sDeflectNodeColor = r.ReadString();
						}
						else if ( r.IsStartElement("deflectedNodeFactor"))
						{
							m_sDeflectNodeFactor = r.ReadString();
						}
						//Boundary Conditions
						else if ( r.IsStartElement("boundCondNodeColor"))
						{
							m_sBCNodeColor = r.ReadString();
						}
						else if ( r.IsStartElement("boundCondTextColor"))
						{
							m_sBCTextColor = r.ReadString();
						}
						//Material Colors
						else if ( r.IsStartElement("Material_Colors"))
						{
							// i counts the slots filled so far. Children are stored in document
							// order, not by their names, so if mat3Color came first it would land
							// in slot 0. A 15th child makes SetValue throw, and that error is
							// handled by the catch block.
							int i = 0;
							// Moves from the section's start tag onto its contents before the
							// inner loop checks its stop condition.
							r.Read();
							// Stops at the section's end tag; the outer Read then moves past it.
							while (r.MoveToContent() != XmlNodeType.EndElement || r.Name != "Material_Colors")
							{
								// Only element nodes fill a slot. After ReadString the reader sits
								// on the child's end tag, which the Read below steps over.
								if (r.NodeType == XmlNodeType.Element)
								{
									sTempVal = r.ReadString();
									m_arrayMaterialColors.SetValue(sTempVal, i);
									i = i + 1;
								}
								r.Read();
							}
						}
						//Construction Increment Colors
						else if ( r.IsStartElement("Construction_Increment"))
						{
							// Works like the material section, with 30 slots available.
							int i = 0;
							r.Read();
							while (r.MoveToContent() != XmlNodeType.EndElement || r.Name != "Construction_Increment")
							{
								if (r.NodeType == XmlNodeType.Element)
								{
									sTempVal = r.ReadString();
									m_arrayConstIncr.SetValue(sTempVal, i);
									i = i + 1;
								}
								r.Read();
							}
						}
					}
				}

			}
			catch(Exception e)
			{
				// Any failure (missing file, malformed XML, unparseable value) is printed here.
				Console.WriteLine("Exception: {0}", e.ToString());
				// Both colour arrays are reset from the built-in lists, overwriting any colours
				// already loaded. Other fields keep their defaults or the values read before the
				// failure.
				InitMaterialColorList();
				InitConstIncrList();
			}
			finally
			{
				Console.WriteLine();
				// Printed whether or not the load succeeded.
				Console.WriteLine("Reading of the file {0} complete.", m_sFileName);
				if (r != null)
				{
					r.Close();
				}
			}
			// Always returns true, so callers cannot tell a failed load from a successful one.
			return true;
		}
		private Boolean InitMaterialColorList()
		{
			// The 14 names match the array length, so CopyTo fills every slot. CopyTo throws if
			// the source is longer than the destination.
			string[] init = new string[14] { "yellow", "green", "orange", "purple", "fuchsia", "aqua", "blue", "red",
				"maroon", "navy", "teal", "olive", "lime", "silver"};
			//Copies init array values to new string array
			init.CopyTo(m_arrayMaterialColors, 0);
			return true;
		}
		private Boolean InitConstIncrList()
		{
			// The 30 names fill the 30-slot construction increment array exactly.
			String[] init = new String[]{ "yellow", "green", "orange", "purple", "fuchsia", "aqua", "blue", "red",
								 "maroon", "navy", "teal", "olive", "lime", "silver", "gray", "DeepSkyBlue",
								 "DodgerBlue", "SeaGreen", "SteelBlue", "Indigo", "SlateBlue", "LightGreen",
								 "Sienna", "RosyBrown", "IndianRed", "Peru", "Tan", "Orchid", "Beige", "Gold"};
			//Copies init array values to new string array
			init.CopyTo(m_arrayConstIncr, 0);
			return true;
		}
		public bool GetShowXYAxis()
		{
			return m_bShowXYAxis;
		}
		public void SetShowXYAxis(bool bShowXYAxis)
		{
			m_bShowXYAxis = bShowXYAxis;
		}
		public bool GetNodesOn()
		{
			return m_bNodesOn;
		}
		public void SetNodesOn(bool bNodesOn)
		{
			m_bNodesOn = bNodesOn;
		}
		public bool GetElementsOn()
		{
			return m_bElementsOn;
		}
		public void SetElementsOn(bool bElementsOn)
		{
			m_bElementsOn = bElementsOn;
		}
		public bool GetBoundCondOn()
		{
			return m_bBoundCondOn;
		}
		public void SetBoundCondOn(bool bBoundCondOn)
		{
			m_bBoundCondOn = bBoundCondOn;
		}
		public bool GetMaterialsOn()
		{
			return m_bMaterialsOn;
		}
		public void SetMaterialsOn(bool bMaterialsOn)
		{
			m_bMaterialsOn = bMaterialsOn;
		}
		public bool GetConstIncrOn()
		{
			return m_bConstIncrOn;
		}
		public void SetConstIncrOn(bool bConstIncrOn)
		{
			m_bConstIncrOn = bConstIncrOn;
		}
		public string GetElemLineColor()
		{
			return m_sElemLineColor;
		}
		public void SetElemLineColor(string sElemLineColor)
		{
			m_sElemLineColor = sElemLineColor;
		}
		public string	GetElemTextColor()
		{
			return m_sElemTextColor;
		}
		public void SetElemTextColor(string sElemTextColor)
		{
			m_sElemTextColor = sElemTextColor;
		}
		public int GetElemLineWidth()
		{
			return m_iElemLineWidth;
		}
		public void SetElemLineWidth(int iElemLineWidth)
		{
			m_iElemLineWidth = iElemLineWidth;
		}
		public int GetElemTextSize()
		{
			return m_iElemTextSize;
		}
		public void SetElemTextSize(int iElemTextSize)
		{
			m_iElemTextSize = iElemTextSize;
		}
		public string GetElemLinePattern()
		{
			return m_sElemLinePattern;
		}
		public void SetElemLinePattern(string sElemLinePattern)
		{
			m_sElemLinePattern = sElemLinePattern;
		}
		public string GetElemSelectColor()
		{
			return m_sElemSelectColor;
		}
		public void SetElemSelectColor(string sElemSelectColor)
		{
			m_sElemSelectColor = sElemSelectColor;
		}
		public string GetElemHighlightColor()
		{
			return m_sElemHighlightColor;
		}
		public void SetElemHighlightColor(string sElemHighlightColor)
		{
			m_sElemHighlightColor = sElemHighlightColor;
		}

		public string GetDeflectElemColor()
		{
			return m_sDeflectElemColor;
		}
		public void SetDeflectElemColor(string sDeflectElemColor)
		{
			m_sDeflectElemColor = sDeflectElemColor;
		}
		public string	GetDeflectElemTextColor()
		{
			return m_sDeflectElemTextColor;
		}
		public void SetDeflectElemTextColor(string sDeflectElemTextColor)
		{
			m_sDeflectElemTextColor = sDeflectElemTextColor;
		}
		public int GetDeflectElemLineWidth()
		{
			return m_iDeflectElemLineWidth;
		}
		public void SetDeflectElemLineWidth(int iDeflectElemLineWidth)
		{
			m_iDeflectElemLineWidth = iDeflectElemLineWidth;
		}
		public int GetDeflectElemTextSize()
		{
			return m_iDeflectElemTextSize;
		}
		public void SetDeflectElemTextSize(int iDeflectElemTextSize)
		{
			m_iDeflectElemTextSize = iDeflectElemTextSize;
		}
		public string GetDeflectElemLinePattern()
		{
			return m_sDeflectElemLinePattern;
		}
		public void SetDeflectElemLinePattern(string sDeflectElemLinePattern)
		{
			m_sDeflectElemLinePattern = sDeflectElemLinePattern;
		}
		public string GetBeamElemColor()
		{
			return m_sBeamElemColor;
		}
		public void SetBeamElemColor(string sBeamElemColor)
		{
			m_sBeamElemColor = sBeamElemColor;
		}
		public int GetBeamElemLineWidth()
		{
			return m_iBeamElemLineWidth;
		}
		public void SetBeamElemLineWidth(int iBeamElemLineWidth)
		{
			m_iBeamElemLineWidth = iBeamElemLineWidth;
		}
		public string GetNodeColor()
		{
			return m_sNodeColor;
		}
		public void SetNodeColor(string sNodeColor)
		{
			m_sNodeColor = sNodeColor;
		}
		public string GetNodeTextColor()
		{
			return m_sNodeTextColor;
		}
		public void SetNodeTextColor(string sNodeTextColor)
		{
			m_sNodeTextColor = sNodeTextColor;
		}
		public int GetNodeTextSize()
		{
			return m_iNodeTextSize;
		}
		public void SetNodeTextSize(int iNodeTextSize)
		{
			m_iNodeTextSize = iNodeTextSize;
		}
		public string	GetDeflectNodeColor()
		{
			return m_sDeflectNodeColor;
		}
		public void SetDeflectNodeColor(string sDeflectNodeColor)
		{
			m_sDeflectNodeColor = sDeflectNodeColor;
		}
		public string GetDeflectNodeFactor()
		{
			return m_sDeflectNodeFactor;
		}
		public void SetDeflectNodeFactor(string sDeflectNodeFactor)
		{
			m_sDeflectNodeFactor = sDeflectNodeFactor;
		}
		public string GetBCNodeColor()
		{
			return m_sBCNodeColor;
		}
		public void SetBCNodeColor(string sBCNodeColor)
		{
			m_sBCNodeColor = sBCNodeColor;
		}
		public string GetBCTextColor()
		{
			return m_sBCTextColor;
		}
		public void SetBCTextColor(string sBCTextColor)
		{
			m_sBCTextColor = sBCTextColor;
		}
	}
}
