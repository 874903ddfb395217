using System;
using System.Xml;
using System.Collections;


namespace CANDE_XML_ClassLibrary
{
	/// <summary>
	/// A class for reading the mesh geometry in a XML file.
	/// </summary>
	public class CMeshGeom
	{	
		public CMeshResults m_cMResults;
		public CControl m_cCtrl;
		public SortedList m_listNodeCoord;
		public SortedList m_listElemConn;
		public SortedList m_listBoundary;
		public SortedList m_listSoilMat;
		public SortedList m_listInterfaceMat;

		// Beam Support
		public CBeamControl m_cBeamCtrl;   // Beam Control structure
		public SortedList m_listBeamGroup;  // List of beam group structures

		public CMeshGeom()
		{
		}

		//
		// ReadXMLMeshGeom - Read the XML file that defines the mesh geometry
		//
		public bool ReadXMLMeshGeom(string sXMLFileName )
		{
			// No try/finally here, so a parse error throws to the caller and leaves the file open.
			XmlTextReader reader = new XmlTextReader( sXMLFileName );
			reader.XmlResolver = null;



			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element) 
				{
					// The Control block must come before nodeData, since node reading updates
					// m_cCtrl's maximum node number.
					if( reader.IsStartElement("Control") )
					{
						reader.Read();
						m_cCtrl = new CControl();
						m_cCtrl.ReadXML(reader);	
					}
					// Find the node data
					else if( reader.IsStartElement("nodeData") )
					{	
						reader.Read();
						// create a node list
						m_listNodeCoord = new SortedList();

						while(reader.MoveToContent() != XmlNodeType.EndElement 
							   || reader.Name != "nodeData")
						{
							if(reader.IsStartElement("nodeCoord"))
							{
								reader.Read();
								
								CNodeCoord nodeCoord = new CNodeCoord();

								nodeCoord.ReadXMLMeshGeom(reader);		
								// get max node number
								m_cCtrl.SetMaxNode(Math.Max(m_cCtrl.GetMaxNode(), nodeCoord.GetNodeNumber()));	
								// add the node to the list
								m_listNodeCoord.Add(nodeCoord.GetNodeNumber(), nodeCoord);
							}
							reader.Read();
						}
					}
					else if(reader.IsStartElement("elementData") )
					{
						reader.Read();
						// create a element list
						m_listElemConn = new SortedList();
						
						while(reader.MoveToContent() != XmlNodeType.EndElement 
                            || reader.Name != "elementData")
						{
							if(reader.IsStartElement("elemConn"))
							{
								reader.Read();
								CElemConn elemConn = new CElemConn();
								elemConn.ReadXMLMeshGeom(reader);
								// add the element to the list
								m_listElemConn.Add(elemConn.GetElemNumber(), elemConn);	
							}
							reader.Read();
						}
					}

					else if(reader.IsStartElement("boundaryData") )
					{
						reader.Read();
						// create a boundary list
						m_listBoundary = new SortedList();

						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "boundaryData")
						{
							if(reader.IsStartElement("boundary"))
							{
								reader.Read();
								CBoundary boundary = new CBoundary();
								boundary.ReadXML(reader);
								// add to the boundary list
								m_listBoundary.Add(boundary.GetBoundNumber(), boundary);
							}
							reader.Read();

						}
					}

					else if(reader.IsStartElement("soilData") )
					{
						reader.Read();
						// create a soil list
						m_listSoilMat = new SortedList();

						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "soilData")
						{
							if(reader.IsStartElement("soil"))
							{
								reader.Read();
								CSoilData soil = new CSoilData();
								soil.ReadXML(reader );

								// add soil
								m_listSoilMat.Add(soil.GetMatID(), soil);

							}
							reader.Read();

						}
					}

					else if(reader.IsStartElement("interfaceData") )
					{
						reader.Read();
						// create a interface list
						m_listInterfaceMat = new SortedList();

						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "interfaceData")
						{
							if(reader.IsStartElement("interface"))
							{
								reader.Read();
								CInterfaceData interfaceData = new CInterfaceData();
								interfaceData.ReadXML(reader );

								// add interface
								m_listInterfaceMat.Add(interfaceData.GetMatID(), interfaceData);

							}
							
							reader.Read();

						}
					}

				} // end IsStartElement
			}// end reading

			reader.Close();	
			return true;
		}// end ReadXMLMeshGeom
		
		//
		// ReadXMLMeshResults - Read the XML file that defines the mesh results
		//
		public bool ReadXMLMeshResults(string sXMLFileName )
		{
			int iDispConstIncr = 0;

			//create a reader for the xml file;
			XmlTextReader reader = new XmlTextReader( sXMLFileName );
			reader.XmlResolver = null;
			
			while(reader.Read())
			{
				// check for all element nodes
				if(reader.NodeType == XmlNodeType.Element) 
				{
					
					if( reader.IsStartElement("Control") )
					{
                        // Control data in the results file is ignored; the geometry file's copy is
                        // kept.
                        reader.Skip();
					}
					else if( reader.IsStartElement("elemOutputDesc") )
					{
						reader.Read();
						m_cMResults = new CMeshResults();
						m_cMResults.ReadXML(reader);

					}
					// Find the displacement data
					else if( reader.IsStartElement("displacementData") )
					{	
						reader.Read();
						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "displacementData")
						{

							if(reader.IsStartElement("dispConstIncr"))
							{
								iDispConstIncr = System.Convert.ToInt32(reader.ReadString());
								reader.ReadEndElement();
							}
				
							// Displacement data before any dispConstIncr tag is skipped, as the
							// increment is still zero.
							if(iDispConstIncr > 0 ) 
							{
								// read node displacement data 
								if(reader.IsStartElement("nodeDispData"))
								{
									// loop through all 'nodeDispData-paths' sub elements  
									while(reader.MoveToContent() != XmlNodeType.EndElement 
                                           || reader.Name != "nodeDispData")
									{
										int iNDispNumber = 0;

										if(reader.IsStartElement("nodeDispNumber"))
										{
											iNDispNumber = System.Convert.ToInt32(reader.ReadString());

											// Looks up by position, not key: number N maps to the
											// Nth smallest node number, which matches only when
											// nodes are numbered 1..n without gaps.
											CNodeCoord nc = (CNodeCoord)(m_listNodeCoord.GetByIndex(iNDispNumber - 1));
											nc.ReadXMLMeshResults(reader, iDispConstIncr);
										} // end nodeDispNumber

										reader.Read();
									}
								} // endif nodeDispData

								// read elem displacement data 
								else if(reader.IsStartElement("elemDispData"))
								{
									// loop through all 'elemDispData-path' sub elements  
									while(reader.MoveToContent() != XmlNodeType.EndElement 
                                        || reader.Name != "elemDispData")
									{
										int iEDispNumber = 0;

										if(reader.IsStartElement("elemDispNumber"))
										{
											iEDispNumber = System.Convert.ToInt32(reader.ReadString());

											// Same positional lookup for elements; numbering must
											// be contiguous from 1.
											CElemConn ec =(CElemConn)(m_listElemConn.GetByIndex(iEDispNumber - 1));
											ec.ReadXMLMeshResults(reader, iDispConstIncr);
										} // end elemDispNumber

										reader.Read();

									}
								}// endif elemDispData
							}//  endif iDispConstIncr > 0 
							reader.Read();
						} // endwhile
					}// endif displacementData
				} // endif
			} // endwhile
			reader.Close();
			return true;

		}// end ReadXMLMeshResults

		//
		// ReadXMLBeamResults - Read the XML file that defines the results
		//                      for the element when it is set up as a beam
		//
		public bool ReadXMLBeamResults(string sXMLFileName )
		{
			int iDispConstIncr = 0;
			//create a reader for the xml file;
			XmlTextReader reader = new XmlTextReader( sXMLFileName );
			reader.XmlResolver = null;
			
			while(reader.Read())
			{
				// check for all element nodes
				if(reader.NodeType == XmlNodeType.Element) 
				{
					if( reader.IsStartElement("Control") )
					{
						reader.Read();
						m_cBeamCtrl = new CBeamControl();
						m_cBeamCtrl.ReadXML(reader);	
					}
					// Find the beam data
					else if( reader.IsStartElement("beamData") )
					{	
						reader.Read();
						// create a Beam Group list
						m_listBeamGroup = new SortedList();

						int iNumBeamGroups = 0;
						int iInc = 0;
						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "beamData")
						{
							// get beam group numbers
							if(reader.IsStartElement("numBeamGroups"))
							{
								iNumBeamGroups = System.Convert.ToInt32(reader.ReadString());
								// iInc counts groups still expected; e.g. with 3 groups the keys
								// become 3-2=1, 3-1=2, 3-0=3.
								iInc = iNumBeamGroups ;
								reader.ReadEndElement();
							}	// beam group										
							else if(reader.IsStartElement("beamGroup"))
							{
								iInc -= 1;
								reader.Read();
								CBeamGroup  beamGroup = new CBeamGroup();
								beamGroup.ReadXMLBeamData(reader);
								// If beamGroup tags come before numBeamGroups, keys start at 1
								// from 0-(-1) and continue the same way.
								m_listBeamGroup.Add(iNumBeamGroups - iInc, beamGroup);
							}	// endif beamGroup
							reader.Read();
						}
					} // endif beamData
					
                    else if( reader.IsStartElement("beamResults") )
					{	
						reader.Read();
						while(reader.MoveToContent() != XmlNodeType.EndElement 
							|| reader.Name != "beamResults")
						{

							if(reader.IsStartElement("constIncrement"))
							{
								iDispConstIncr = System.Convert.ToInt32(reader.ReadString());
								reader.ReadEndElement();
							}
							
							// Results before the first constIncrement tag are skipped.
							if(iDispConstIncr > 0 ) 
							{
								if(reader.IsStartElement("resultsData"))
								{
									int nodeNum = 0;
                                    int beamGroup = 0;

									// Uses NodeType directly, not MoveToContent, so whitespace
									// nodes are stepped over by the Read at the loop end.
									while(reader.NodeType != XmlNodeType.EndElement 
                                        || reader.Name != "resultsData")
									{
										if(reader.IsStartElement("resultId"))
										{
											reader.Skip();			
										} //resultId element
										else if(reader.IsStartElement("nodeNumber"))
										{
											// The node number must precede beamGroupNumber within
											// each record, since it is passed along when the group
											// is found.
											nodeNum = System.Convert.ToInt32(reader.ReadString());
											reader.ReadEndElement();
										} //nodeNumber element
										else if(reader.IsStartElement("elementNumber"))
										{
                                            // instead use node numbers
                                            reader.Skip();									
										} //elementNumber element
										else if(reader.IsStartElement("beamGroupNumber"))
										{
                                            beamGroup = System.Convert.ToInt32(reader.ReadString());
                                            // Positional lookup: group number G is the Gth entry,
                                            // which matches the 1-based keys built above.
                                            CBeamGroup  bgrp = (CBeamGroup)(m_listBeamGroup.GetByIndex(beamGroup-1));
							              
                                            bgrp.ReadXMLBeamResults(reader, iDispConstIncr, nodeNum);				
                                            // Skips the Read below because ReadXMLBeamResults has
                                            // already moved the reader.
                                            continue;
					 					}// beamGroupNumber element

										reader.Read();
									} // while resultsData
								}// endif resultsData
							}// endif start constIncrement
							reader.Read();
						} // while beamResults
					}// endif beamResults
				}	
			} // endwhile reading
			reader.Close();
			return true;
		}// end ReadXMLBeamResults

	}// end class
}// end namespace
