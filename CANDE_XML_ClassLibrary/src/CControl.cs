/*
 * Reads run-wide control values from a Control element and keeps them for later lookup. ReadXML
 * walks the element's children once, converting the count-like entries to integers and trimming
 * the two text entries. It leaves the reader on the closing Control tag. Every value can also be
 * set or read through the matching accessors, and entries missing from the XML stay at 0 or null.
 */
using System;
using System.Xml;

namespace CANDE_XML_ClassLibrary
{
	public class CControl
	{
        protected int m_iNumNodes;
        protected int m_iNumElements;
        protected int m_iNumSoilMaterials;
        protected int m_iNumInterfaceMaterials;
        protected int m_iInputCheck;
        protected int m_iNumBoundCond;
        protected int m_iNumConstIncr;
        protected int m_iLevel;
        /// <summary>
        /// Starts at -999 here and again in the constructor. ReadXML never touches it, so it
        /// changes only through SetMaxNode.
        /// </summary>
        protected int m_iMaxNode = -999;
        protected string m_sMeshTitle;
        protected string m_sHeading;

        public CControl()
		{
			m_iMaxNode = -999;
		}

        /// <summary>
        /// Tag names are compared case-sensitively and must match exactly, including the
        /// capitalised LevelNum and Heading. Numeric entries go through Convert.ToInt32 with the
        /// current culture, which accepts surrounding blanks but throws on empty or non-integer
        /// text, so the method returns true or throws.
        /// </summary>
        public bool ReadXML(XmlTextReader reader)
        {
            string sRead = "";
            // MoveToContent skips whitespace and comments first, so the closing Control tag is
            // recognised even when indentation precedes it.
            while (reader.MoveToContent() != XmlNodeType.EndElement || reader.Name != "Control") 
            {		                
                // Text and end-tag nodes fail this test and are passed over by the Read below. An
                // unknown child element falls through every branch, and its contents are stepped
                // over one node at a time.
                if (reader.IsStartElement()) 
                { // variable name - name of the variable
                    if (reader.Name == "numNodes")
                    {
                        sRead = reader.ReadString();
                        this.SetNumNodes(Convert.ToInt32(sRead));
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "numElements")
                        {
                            sRead = reader.ReadString();
                            this.SetNumElements(Convert.ToInt32(sRead));
                        }
                    else // variable name - name of the variable
                        if (reader.Name == "numSoilMaterials")
                    {
                        sRead = reader.ReadString();
                        this.SetNumSoilMaterials(Convert.ToInt32(sRead));
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "numInterfaceMaterials")
                    {
                        sRead = reader.ReadString();
                        this.SetNumInterfaceMaterials(Convert.ToInt32(sRead));
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "inputCheck")
                    {
                        sRead = reader.ReadString();
                        this.SetInputCheck(Convert.ToInt32(sRead));
                    }
                        else // variable name - name of the variable
                            if (reader.Name == "numBoundCond")
                        {
                            sRead = reader.ReadString();
                            this.SetNumBoundCond(Convert.ToInt32(sRead));
                        }
                    else // variable name - name of the variable
                        if (reader.Name == "numConstIncr")
                    {
                        sRead = reader.ReadString();
                        this.SetNumConstIncr(Convert.ToInt32(sRead));
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "LevelNum")
                    {
                        sRead = reader.ReadString();
                        this.SetLevel(Convert.ToInt32(sRead));
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "meshTitle")
                    {
                        // Unlike the numeric entries, the two text entries are trimmed, so a
                        // padded title such as '  Culvert A  ' is stored as 'Culvert A'.
                        sRead = reader.ReadString();
                        sRead = sRead.TrimStart(); // remove any blanks at the beginning 
                        sRead = sRead.TrimEnd();  // remove any blanks at the end of the string
                        this.SetMeshTitle(sRead);
                    }
                    else // variable name - name of the variable
                        if (reader.Name == "Heading")
                    {
                        sRead = reader.ReadString();
                        sRead = sRead.TrimStart(); // remove any blanks at the beginning of the string
                        sRead = sRead.TrimEnd(); // remove any blanks at the end of the string
                        this.SetHeading(sRead);
                    }

                }						
                // Advances at least one node each pass, which is what lets the loop reach the
                // closing Control tag.
                reader.Read();
            }  
            return true;
        }

        // Get and Set Methods for data variables

        public int GetNumNodes()
        {
            return m_iNumNodes;
        }

        public void SetNumNodes(int iNumNodes)
        {
            m_iNumNodes = iNumNodes;
        }

        /// <summary>
        /// Returns -999 until SetMaxNode is called.
        /// </summary>
        public int GetMaxNode()
        {
            return m_iMaxNode;
        }

        public void SetMaxNode(int iMaxNode)
        {
            m_iMaxNode= iMaxNode;
        }

        public int GetNumElements()
        {
            return m_iNumElements;
        }

        public void SetNumElements(int iNumElements)
        {
            m_iNumElements = iNumElements;
        }

        public int GetNumSoilMaterials()
        {
            return m_iNumSoilMaterials;
        }

        public void SetNumSoilMaterials(int iNumSoilMaterials)
        {
            m_iNumSoilMaterials = iNumSoilMaterials;
        }

        public int GetNumInterfaceMaterials()
        {
            return m_iNumInterfaceMaterials;
        }

        public void SetNumInterfaceMaterials(int iNumInterfaceMaterials)
        {
            m_iNumInterfaceMaterials = iNumInterfaceMaterials;
        }

        public int GetInputCheck()
        {
            return m_iInputCheck;
        }

        public void SetInputCheck(int iInputCheck)
        {
            m_iInputCheck = iInputCheck;
        }

        public int GetNumBoundCond()
        {
            return m_iNumBoundCond;
        }

        public void SetNumBoundCond(int iNumBoundCond)
        {
            m_iNumBoundCond = iNumBoundCond;
        }

        public int GetNumConstIncr()
        {
            return m_iNumConstIncr;
        }

        public void SetNumConstIncr(int iNumConstIncr)
        {
            m_iNumConstIncr = iNumConstIncr;
        }

        /// <summary>
        /// Filled from the LevelNum tag, not from a tag named Level.
        /// </summary>
        public int GetLevel()
        {
            return m_iLevel;
        }

        public void SetLevel(int iLevel)
        {
            m_iLevel = iLevel;
        }

        /// <summary>
        /// Already trimmed when set by ReadXML; a value passed to SetMeshTitle is stored exactly as
        /// given.
        /// </summary>
        public string GetMeshTitle()
        {
            return m_sMeshTitle;
        }

        public void SetMeshTitle(string sMeshTitle)
        {
            m_sMeshTitle = sMeshTitle;
        }

        /// <summary>
        /// Already trimmed when set by ReadXML; a value passed to SetHeading is stored exactly as
        /// given.
        /// </summary>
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
