/*
 * Loads a table of input parameter definitions from an XML file and answers lookups on it. ReadXML
 * turns each "Data" element into an InputParam struct and appends it to m_InputData in file order.
 * The four lookup methods then scan that list linearly, matching className, ShortInputName or
 * CANDEVariableName with exact, case-sensitive comparison, so ReadXML must run first. InputParam
 * is a struct kept boxed in an ArrayList, so a value cast out of a list, or returned by
 * GetInputVariable or GetInputParam, is a copy. Changing that copy leaves the stored table
 * unchanged.
 */
using System;
using System.Xml;
using System.Collections;

namespace CANDE_XML_ClassLibrary
{
	public class CInputDefinition
	{
		
		/// <summary>
		/// Used only in the completion message written when ReadXML finishes.
		/// </summary>
		private string m_sFileName;

		/// <summary>
		/// Holds boxed InputParam values in file order. It is public and never cleared, so a second
		/// ReadXML call appends to the entries already loaded.
		/// </summary>
		public ArrayList m_InputData = new ArrayList();

		public CInputDefinition()
		{
		}

        public bool ReadXML(string sXMLFileName)
        {
            m_sFileName = sXMLFileName;
            XmlTextReader reader = new XmlTextReader(sXMLFileName);
            // With no resolver, external resources named in the file, such as a DTD, are not
            // fetched.
            reader.XmlResolver = null;

            try
            {

                // Scans every node of the document and acts only on "Data" start tags, wherever
                // they are nested.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                        if (reader.IsStartElement("Data"))
                        {
                            InputParam tmpInputParam = new InputParam();

                            // An empty "Data" element skips the inner loop, yet still adds an
                            // InputParam whose strings are null and whose two ints are 0.
                            if (!reader.IsEmptyElement)
                            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "Data")
                            {
                                // Child names must match exactly: "lowerlimitUS_W" and
                                // "upperLimitUS_W" keep their differing capitals, and outputFormat
                                // is filled only from "ouputFormat". inputColumnStart and
                                // inputLength go through Int32.Parse, so empty or non-numeric text
                                // throws into the catch below.
                                if (reader.IsStartElement("className"))
                                    tmpInputParam.className = reader.ReadString();
                                else if (reader.IsStartElement("ShortInputName"))
                                    tmpInputParam.ShortInputName = reader.ReadString();
                                else if (reader.IsStartElement("CANDEVariableName"))
                                    tmpInputParam.CANDEVariableName = reader.ReadString();
                                else if (reader.IsStartElement("CANDEInputLine"))
                                    tmpInputParam.CANDEInputLine = reader.ReadString();
                                else if (reader.IsStartElement("shortDescription"))
                                    tmpInputParam.shortDescription = reader.ReadString();
                                else if (reader.IsStartElement("longDescription"))
                                    tmpInputParam.longDescription = reader.ReadString();
                                else if (reader.IsStartElement("inputColumnStart"))
                                    tmpInputParam.inputColumnStart = Int32.Parse(reader.ReadString());
                                else if (reader.IsStartElement("inputLength"))
                                    tmpInputParam.inputLength = Int32.Parse(reader.ReadString());
                                else if (reader.IsStartElement("inputFormat"))
                                    tmpInputParam.inputFormat = reader.ReadString();
                                else if (reader.IsStartElement("ouputFormat"))
                                    tmpInputParam.outputFormat = reader.ReadString();
                                else if (reader.IsStartElement("unitsUS"))
                                    tmpInputParam.unitsUS = reader.ReadString();
                                else if (reader.IsStartElement("unitsSI"))
                                    tmpInputParam.unitsSI = reader.ReadString();
                                else if (reader.IsStartElement("defaultUS"))
                                    tmpInputParam.defaultUS = reader.ReadString();
                                else if (reader.IsStartElement("defaultSI"))
                                    tmpInputParam.defaultSI = reader.ReadString();
                                else if (reader.IsStartElement("lowerlimitUS_W"))
                                    tmpInputParam.lowerlimitUS_W = reader.ReadString();
                                else if (reader.IsStartElement("upperLimitUS_W"))
                                    tmpInputParam.upperlimitUS_W = reader.ReadString();
                                else if (reader.IsStartElement("lowerlimitSI_W"))
                                    tmpInputParam.lowerlimitSI_W = reader.ReadString();
                                else if (reader.IsStartElement("upperLimitSI_W"))
                                    tmpInputParam.upperlimitSI_W = reader.ReadString();
                                else if (reader.IsStartElement("lowerlimitUS_E"))
                                    tmpInputParam.lowerlimitUS_E = reader.ReadString();
                                else if (reader.IsStartElement("upperLimitUS_E"))
                                    tmpInputParam.upperlimitUS_E = reader.ReadString();
                                else if (reader.IsStartElement("lowerlimitSI_E"))
                                    tmpInputParam.lowerlimitSI_E = reader.ReadString();
                                else if (reader.IsStartElement("upperLimitSI_E"))
                                    tmpInputParam.upperlimitSI_E = reader.ReadString();
                                else if (reader.IsStartElement("HelpTag"))
                                    tmpInputParam.helpTag = reader.ReadString();

                                // Moves past the closing tag that ReadString left the reader on,
                                // or into an unrecognised child.
                                reader.Read();
                            }
                            // The entry is added only after its closing "Data" tag is reached, so
                            // an element that throws partway is never added.
                            m_InputData.Add(tmpInputParam);
                        }
                }
            }
            catch (Exception e)
            {
                // Any exception thrown while reading is printed and turned into false, and entries
                // added before it stay in m_InputData.
                Console.WriteLine("Exception: {0}", e.ToString());
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the completion message appears even after
                // an exception, and the reader is closed either way.
                Console.WriteLine();
                Console.WriteLine("Reading of the file {0} complete.", m_sFileName);
                if (reader != null)
                    reader.Close();
            }
            return true;
        }

		//
		// GetInputFromShortName - Adds to the array list the input parameters 
		//                         with a given short input name.
		//
		public void GetInputFromShortName(string sShortInputName, ref ArrayList InpDef)
		{
			
			// Appends every entry whose ShortInputName equals the argument, in file order, to the
			// caller's list without clearing it first. With no match, the list is unchanged.
			for(int ii=0;ii!=m_InputData.Count;++ii)
			{
				if(((InputParam) m_InputData[ii]).ShortInputName == sShortInputName)
					InpDef.Add(m_InputData[ii]);
			}

		}

		//
		// GetInputDefinition - Adds to the array list the input parameters 
		//                      of a given class name.
		//
		public void GetInputDefintion(string sClassName, ref ArrayList InpDef)
		{
			
			// The same scan keyed on className. Repeated calls with the same list accumulate
			// duplicates.
			for(int ii=0;ii!=m_InputData.Count;++ii)
			{
				if( ((InputParam) m_InputData[ii]).className == sClassName)
					InpDef.Add(m_InputData[ii]);
			}

		}

		//
		// GetInputVariable - Returns the input parameter from a given class 
		//                    and CANDE name
		//
		public bool GetInputVariable(string sClassName, string sVarName, 
									 ref InputParam retParam )
		{
			InputParam tmpParam;
			
			// Returns the first entry in file order that matches both className and
			// CANDEVariableName; later duplicates are never reached.
			for(int ii=0;ii!=m_InputData.Count;++ii)
			{
				tmpParam = (InputParam) m_InputData[ii];
				
				if( tmpParam.className == sClassName 
					&& tmpParam.CANDEVariableName == sVarName)
				{
					retParam = tmpParam;
					return true;
				}
			}
			// On no match, only CANDEVariableName is overwritten, with the text "null". The other
			// fields keep whatever the caller passed in, so callers must test the return value.
			retParam.CANDEVariableName = "null";
			return false;
		}

		//
		// GetInputParam - Returns the input parameter from a given class 
		//                    and CANDE name
		//
		public InputParam GetInputParam(string sClassName, string sVarName)
		{
			InputParam tmpParam;
			
			for(int ii=0;ii!=m_InputData.Count;++ii)
			{
				tmpParam = (InputParam) m_InputData[ii];
				
				if( tmpParam.className == sClassName 
					&& tmpParam.CANDEVariableName == sVarName)
				{
					return tmpParam;
				}
			}
			// With no match, a default InputParam comes back with null strings and zero ints.
			// There is no flag as in GetInputVariable, so callers spot a miss by its null fields.
			return new InputParam();
		}


		//
        // Class Variables
        //
		public struct InputParam
        {
			/// <summary>
			/// Each field is filled from the child of the same name, except helpTag, outputFormat
			/// and the four upperlimit fields, which read "HelpTag", "ouputFormat" and the
			/// "upperLimit" spellings.
			/// </summary>
			public string className;
			public string ShortInputName;
			public string CANDEVariableName;
			public string CANDEInputLine;
			public string shortDescription;
			public string longDescription;
			/// <summary>
			/// These are the only numeric fields; all limits and defaults stay unparsed strings.
			/// </summary>
			public int inputColumnStart;
			public int inputLength;
			public string inputFormat;
			public string outputFormat;
			public string unitsUS;
			public string unitsSI;
			public string defaultUS;
			public string defaultSI;
			public string lowerlimitUS_W;
			public string upperlimitUS_W;
			public string lowerlimitSI_W;
			public string upperlimitSI_W;
			public string lowerlimitUS_E;
			public string upperlimitUS_E;
			public string lowerlimitSI_E;
			public string upperlimitSI_E;
		    public string helpTag;
		};
	}
}
