/*
 * Describes one input variable: its names, the input line it belongs to, its column position,
 * width and format, its units, its defaults, and two sets of lower and upper limits, each in US
 * and SI form. ReadXMLData fills these from the children of a data element. CDataDef creates one
 * CData per data element, calls ReadXMLData and files the object under GetVariableName. It then
 * answers column, length, default and precision queries from that object. Apart from the column
 * start and length, every value is kept as the raw, untrimmed string from the XML.
 */
using System;
using System.Xml;

namespace CANDE_XML_ClassLibrary
{
	/// <summary>
	/// Plain data holder with no validation: setters store whatever they are given, including null.
	/// </summary>
	public class CData
	{
        /// <summary>
        /// Key under which CDataDef stores this object. If no variableName tag is read it stays
        /// null, and SortedList.Add in CDataDef then throws, as it also does when two data elements
        /// share a name.
        /// </summary>
        protected string m_sVariableName;
        protected string m_sCANDEVariableName;
        protected string m_sCANDEInputLine;
        protected string m_sShortDescription;
        protected string m_sLongDescription;
        /// <summary>
        /// Stored as a short, so Convert.ToInt16 in ReadXMLData throws OverflowException for values
        /// outside -32768 to 32767.
        /// </summary>
        protected short m_iColumnStart;
        protected short m_iLength;
        /// <summary>
        /// Parsed by CDataDef.GetPrecision, which returns the digits after the first '.', so 'f5.2'
        /// gives 2 and a format without '.' gives 0.
        /// </summary>
        protected string m_sFormat;
        protected string m_sUnitsUS;
        protected string m_sUnitsSI;
        /// <summary>
        /// Kept as text rather than a number, so an empty or non-numeric default is accepted here.
        /// CDataDef.GetDefault returns only the US value.
        /// </summary>
        protected string m_sDefaultUS;
        protected string m_sDefaultSI;
        /// <summary>
        /// The _W and _E limit sets are stored separately and are never compared with each other or
        /// with the default in this class.
        /// </summary>
        protected string m_sLowerLimitUS_W;
        protected string m_sUpperLimitUS_W;
        protected string m_sLowerLimitSI_W;
        protected string m_sUpperLimitSI_W;
        protected string m_sLowerLimitUS_E;
        protected string m_sUpperLimitUS_E;
        protected string m_sLowerLimitSI_E;
        protected string m_sUpperLimitSI_E;

        public CData()
		{
		}

        /// <summary>
        /// Assumes the reader is already inside the data element, as CDataDef arranges by calling
        /// Read after finding the start tag. Reads each known child and leaves the reader on the
        /// closing data tag. A tag that appears twice keeps its last value. Returns true or throws.
        /// </summary>
        public bool ReadXMLData(XmlTextReader reader)
        {
            string sRead = "";
            // MoveToContent skips whitespace and comments first, so the closing data tag is
            // recognised even when indentation precedes it.
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "data")
            {    
                // Only start tags are examined; text and end tags reach the Read at the bottom and
                // are skipped.
                if (reader.IsStartElement()) 
                { 
                    // Names are matched case-sensitively and exactly as written here, and only
                    // variableName sets the lookup key.
                    if (reader.Name == "variableName")
                    {
                        sRead = reader.ReadString();
                        this.SetVariableName(sRead);
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "CANDEVariableName")
                    {
                        sRead = reader.ReadString();
                        // The Cande accessors use this casing while the XML tags use CANDE; both
                        // refer to the same fields.
                        this.SetCandeVariableName(sRead);
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "CANDEInputLine")
                    {
                        sRead = reader.ReadString();
                        this.SetCandeInputLine(sRead);
                    }
                    else // shortDescription - short description of the variable
                        if (reader.Name == "shortDescription")
                    {
                        sRead = reader.ReadString();
                        this.SetShortDescription(sRead);
                    }
                    else // longDescription - long description of the variable
                        if (reader.Name == "longDescription")
                    {
                        sRead = reader.ReadString();
                        this.SetLongDescription(sRead);
                    }
                        else // inputColumnStart - the column where the variable starts
                            if (reader.Name == "inputColumnStart")
                        {
                            sRead = reader.ReadString();
                            // Non-numeric or empty text throws FormatException here, and CDataDef
                            // does not catch it, so the whole definition read stops.
                            this.SetColumnStart(Convert.ToInt16(sRead));
                        }
                    else // inputLength - length of the editable text box
                        if (reader.Name == "inputLength")
                    {
                        sRead = reader.ReadString();
                        // Same conversion and range as inputColumnStart.
                        this.SetLength(Convert.ToInt16(sRead));
                    }
                    else // inputFormat - the format of the variable, i.e, f5.2
                        if (reader.Name == "inputFormat")
                    {
                        sRead = reader.ReadString();
                        this.SetFormat(sRead);
                    }
                    else // unitsUS - the US units of the variable
                        if (reader.Name == "unitsUS")
                    {
                        sRead = reader.ReadString();
                        this.SetUnitsUS(sRead);
                    }
                    else // unitsSI - the SI units of the variable
                        if (reader.Name == "unitsSI")
                    {
                        sRead = reader.ReadString();
                        this.SetUnitsSI(sRead);
                    }
                    else // defaultUS - the US default value of the variable
                        if (reader.Name == "defaultUS")
                    {
                        sRead = reader.ReadString();
                        this.SetDefaultUS(sRead);
                    }
                    else // defaultSI - the SI default value of the variable
                        if (reader.Name == "defaultSI")
                    {
                        sRead = reader.ReadString();
                        this.SetDefaultSI(sRead);
                    }
                    else // lowerlimitUS_W - the US lower limit value of the variable
                        // Lower limits for use with Windows Version
                        if (reader.Name == "lowerlimitUS_W")
                    {
                        // The lower-limit tags are spelt with a lowercase 'limit' and the
                        // upper-limit tags with 'Limit'. An XML file must use these exact
                        // spellings, or the value stays null.
                        sRead = reader.ReadString();
                        this.SetLowerLimitUS_W(sRead);
                    }
                        else // upperLimitUS_W - the US upper limit value of the variable
                        // Upper limits for use with Windows Version
                        if (reader.Name == "upperLimitUS_W")
                    {
                        sRead = reader.ReadString();
                        this.SetUpperLimitUS_W(sRead);
                    }
                        else // lowerlimitSI_W - the SI lower limit value of the variable
                        // Lower limits for use with Windows Version
                        if (reader.Name == "lowerlimitSI_W")
                    {
                        sRead = reader.ReadString();
                        this.SetLowerLimitSI_W(sRead);
                    }
                    else // upperLimitSI_W - the SI upper limit value of the variable
                        // Upper limits for use with Windows Version
                        if (reader.Name == "upperLimitSI_W")
                    {
                        sRead = reader.ReadString();
                        this.SetUpperLimitSI_W(sRead);
                    }
                    else // lowerlimitUS_E - the US lower limit value of the variable
                        // Lower limits for use with Explorer Scripting
                        if (reader.Name == "lowerlimitUS_E")
                    {
                        sRead = reader.ReadString();
                        this.SetLowerLimitUS_E(sRead);
                    }
                    else // upperLimitUS_E - the US upper limit value of the variable
                        // Upper limits for use with Explorer Scripting
                        if (reader.Name == "upperLimitUS_E")
                    {
                        sRead = reader.ReadString();
                        this.SetUpperLimitUS_E(sRead);
                    }
                    else // lowerlimitSI_E - the SI lower limit value of the variable
                        // Lower limits for use with Explorer Scripting
                        if (reader.Name == "lowerlimitSI_E")
                    {
                        sRead = reader.ReadString();
                        this.SetLowerLimitSI_E(sRead);
                    }
                    else // upperLimitSI_E - the SI upper limit value of the variable
                        // Upper limits for use with Explorer Scripting
                        if (reader.Name == "upperLimitSI_E")
                    {
                        sRead = reader.ReadString();
                        this.SetUpperLimitSI_E(sRead);
                    }
                }						
                // Advances at least one node each pass, so a run of unknown elements is consumed
                // node by node until the closing data tag.
                reader.Read();
            }  // end while
            return true;
        }


        /// <summary>
        /// Returns null until a variableName tag is read or SetVariableName is called.
        /// </summary>
        public string GetVariableName()
        {
            return m_sVariableName;
        }

        public void SetVariableName(string s)
        {
            m_sVariableName = s;
        }

        public string GetCandeVariableName()
        {
            return m_sCANDEVariableName;
        }

        public void SetCandeVariableName(string s)
        {
            m_sCANDEVariableName = s;
        }


        public string GetCandeInputLine()
        {
            return m_sCANDEInputLine;
        }

        public void SetCandeInputLine(string s)
        {
            m_sCANDEInputLine = s;
        }

        public string GetShortDescription()
        {
            return m_sShortDescription;
        }

        public void SetShortDescription(string s)
        {
            m_sShortDescription = s;
        }

        public string GetLongDescription()
        {
            return m_sLongDescription;
        }

        public void SetLongDescription(string s)
        {
            m_sLongDescription = s;
        }

        /// <summary>
        /// Returns 0 when no inputColumnStart tag was read.
        /// </summary>
        public short GetColumnStart()
        {
            return m_iColumnStart;
        }

        public void SetColumnStart(short i)
        {
            m_iColumnStart = i;
        }

        /// <summary>
        /// Returns 0 when no inputLength tag was read.
        /// </summary>
        public short GetLength()
        {
            return m_iLength;
        }

        public void SetLength(short i)
        {
            m_iLength = i;
        }

        /// <summary>
        /// Returns null when no inputFormat tag was read.
        /// </summary>
        public string GetFormat()
        {
            return m_sFormat;
        }

        public void SetFormat(string s)
        {
            m_sFormat = s;
        }

        public string GetUnitsUS()
        {
            return m_sUnitsUS;
        }

        public void SetUnitsUS(string s)
        {
            m_sUnitsUS = s;
        }

        public string GetUnitsSI()
        {
            return m_sUnitsSI;
        }

        public void SetUnitsSI(string s)
        {
            m_sUnitsSI = s;
        }

        /// <summary>
        /// Only this US default is used by CDataDef.GetDefault. The SI default is read and stored
        /// but is reached only through GetDefaultSI.
        /// </summary>
        public string GetDefaultUS()
        {
            return m_sDefaultUS;
        }

        public void SetDefaultUS(string s)
        {
            m_sDefaultUS = s;
        }

        public string GetDefaultSI()
        {
            return m_sDefaultSI;
        }

        public void SetDefaultSI(string s)
        {
            m_sDefaultSI = s;
        }

        /// <summary>
        /// Returns the limit as the untrimmed string from the XML; any numeric comparison is left
        /// to the caller.
        /// </summary>
        public string GetLowerLimitUS_W()
        {
            return m_sLowerLimitUS_W;
        }

        public void SetLowerLimitUS_W(string s)
        {
            m_sLowerLimitUS_W = s;
        }

        public string GetUpperLimitUS_W()
        {
            return m_sUpperLimitUS_W;
        }

        public void SetUpperLimitUS_W(string s)
        {
            m_sUpperLimitUS_W = s;
        }

        public string GetLowerLimitSI_W()
        {
            return m_sLowerLimitSI_W;
        }

        public void SetLowerLimitSI_W(string s)
        {
            m_sLowerLimitSI_W = s;
        }

        public string GetUpperLimitSI_W()
        {
            return m_sUpperLimitSI_W;
        }

        public void SetUpperLimitSI_W(string s)
        {
            m_sUpperLimitSI_W = s;
        }

        /// <summary>
        /// The _E accessors mirror the _W ones. Each of the eight limit values is independent and
        /// may be null.
        /// </summary>
        public string GetLowerLimitUS_E()
        {
            return m_sLowerLimitUS_E;
        }

        public void SetLowerLimitUS_E(string s)
        {
            m_sLowerLimitUS_E = s;
        }

        public string GetUpperLimitUS_E()
        {
            return m_sUpperLimitUS_E;
        }

        public void SetUpperLimitUS_E(string s)
        {
            m_sUpperLimitUS_E = s;
        }

        public string GetLowerLimitSI_E()
        {
            return m_sLowerLimitSI_E;
        }

        public void SetLowerLimitSI_E(string s)
        {
            m_sLowerLimitSI_E = s;
        }

        public string GetUpperLimitSI_E()
        {
            return m_sUpperLimitSI_E;
        }

        public void SetUpperLimitSI_E(string s)
        {
            m_sUpperLimitSI_E = s;
        }
    }
}
