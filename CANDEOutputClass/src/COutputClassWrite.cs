/*
 * Writes a paged, fixed-width text report, or a flat CSV form, of mesh, element and beam result
 * tables, and writes a table-of-contents stream beside it. The caller builds the object with two
 * open StreamWriters, fills the public COutputTable fields and turns on their bPrintOutput flags,
 * optionally calls SetUnits and SetCSV, and then calls WriteAll. WriteAll walks the table groups
 * in a fixed order. Every counted line goes through WriteLineOut, which tracks the line count and,
 * past 60 lines, starts a new page and repeats the current title and column heading. Titles
 * written with their TOC flag go to the TOC stream and to an in-memory list, which is printed at
 * the end as a Table of Contents with page numbers.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;

namespace CANDEOutputClass
{
	/// <summary>
	/// Summary description for COutputClass.
	/// </summary>
	public class COutputClassWrite
	{
		#region public Declarations
		/// <summary>
		/// Multipliers filled in by SetUnits: each is 1.0 under US units, otherwise the SI factor;
		/// dConvMOI, for example, becomes 25.4 cubed, 16387.064.
		/// </summary>
		public double		dConvLenIn = 0;
		public double		dConvLenFt = 0;
		public double		dConvForce = 0;
		public double		dConvMoment = 0;
		public double		dConvPSI = 0;
		public double		dConvStrain = 0;
		public double		dConvArea = 0;
		public double		dConvMOI = 0;
		/// <summary>
		/// Unit labels that match the factors above, chosen together by SetUnits, such as "(in)" or
		/// "(mm)".
		/// </summary>
		public string		sUnitsLenIn = "";
		public string		sUnitsLenFt = "";
		public string		sUnitsForce = "";
		public string		sUnitsMoment = "";
		public string		sUnitsPSI = "";
		public string		sUnitsStrain = "";
		public string		sUnitsArea = "";
		public string		sUnitsMOI = "";
		#endregion
		#region private Declarations
		/// <summary>
		/// These two constants size every table array; the two-dimensional arrays are indexed [beam
		/// group, load step], and the printed titles number both from 1.
		/// </summary>
		private const int	iNUMCONST = 40;		// max load cases.
		private const int	iNUMBMGRP = 30;
		/// <summary>
		/// Holds one TableOfContents entry for each title written with its TOC flag, in the order
		/// written, for WriteTableOfContents.
		/// </summary>
		private ArrayList alToc = new ArrayList();
		/// <summary>
		/// Report stream, set only by the second constructor; the class writes and flushes it but
		/// never closes it.
		/// </summary>
		private StreamWriter m_sWrite;
		/// <summary>
		/// Receives "level|title" lines from WriteTOCLine.
		/// </summary>
		private StreamWriter m_sWriteTOC;
		private CMeshGeom m_meshInfo = new CMeshGeom();
		/// <summary>
		/// Run title, printed on the main heading and on every page heading.
		/// </summary>
		private string m_sHeading;
		/// <summary>
		/// Last title that got a TOC entry; a page break reprints it with " (cont.)".
		/// </summary>
		private string m_sTitle;
		/// <summary>
		/// Column heading of the table being written; a page break reprints it through
		/// WriteSubHeading.
		/// </summary>
		private string m_sSubHeading;
		private int m_iLevel;
		/// <summary>
		/// Lines on the current page, checked against m_iMaxLineNum. m_iPageNum starts at 1 for the
		/// main heading page, so the first WritePageHeading prints page 2.
		/// </summary>
		private int m_iLineNum = 0;
		private int m_iPageNum = 1;
		private int m_iMaxLineNum = 60;
		/// <summary>
		/// Character width that WriteTitle centres titles in.
		/// </summary>
		private int m_iWidth = 80;
		/// <summary>
		/// Set only through SetExpon; the constructor passes its bExpon to each table and does not
		/// store it here.
		/// </summary>
		private bool m_bExpon;
		private bool m_bUSUnits = true;
		/// <summary>
		/// When true, page headings, paging and centred titles are skipped, and each table is
		/// written as a single block.
		/// </summary>
		private bool m_bCSV;
		#endregion

		// Nonbeam tables
		public COutputTable MGNodeOutTable = new COutputTable();
		public COutputTable MGElemOutTable = new COutputTable();
		public COutputTable MGBoundaryOutTable = new COutputTable();

		/// <summary>
		/// Tables for each beam group and load step; the second constructor fills every slot, so
		/// after it runs no element is null.
		/// </summary>
		public COutputTable[,] NODInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];
		public COutputTable[,] NODSteelInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];
		public COutputTable[,] NODAlumInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];
		public COutputTable[,] NODConcreteInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];
		public COutputTable[,] NODPlasticInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];
		public COutputTable[,] NODBasicInfOutTable = new COutputTable[iNUMBMGRP, iNUMCONST];

		/// <summary>
		/// Tables for each load step, used by the element-based sections.
		/// </summary>
		public COutputTable[] ELEMNodeDispInfOutTable=new COutputTable [iNUMCONST];
		public COutputTable[] ELEMBeamInfOutTable = new COutputTable [iNUMCONST];
		public COutputTable[] ELEMQuadTriInfOutTable = new COutputTable [iNUMCONST];
		public COutputTable[] ELEMInterfaceInfOutTable = new COutputTable [iNUMCONST];

		/// <summary>
		/// Sets only the unit labels and factors; the streams and the array elements stay null, so
		/// WriteAll needs the other constructor.
		/// </summary>
		public COutputClassWrite()
		{
			SetUnits();
		}

		/// <summary>
		/// Constructs, initializes, and installs the StreamWriters for error output
		/// and for table of contents output.
		/// </summary>
		/// <param name="sWrite">Error Output (.LIS)</param>
		/// <param name="sWriteTOC">Table of Contents (.TOC)</param>
		public COutputClassWrite(StreamWriter sWrite, StreamWriter sWriteTOC, CMeshGeom meshInfo, string sHeading, int iLevel, bool bExpon)
		{
			m_sWrite = sWrite;
			m_sWriteTOC = sWriteTOC;
			m_meshInfo = meshInfo;
			m_sHeading = sHeading;
			m_iLevel = iLevel;
			SetUnits();
			MGNodeOutTable.SetExpon(bExpon);
			MGElemOutTable.SetExpon(bExpon);
			MGBoundaryOutTable.SetExpon(bExpon);
			// Every new table starts with bPrintOutput false, so only the tables the caller later
			// turns on are printed.
			for (int i=0;i<iNUMCONST;i++)
			{
				for (int j=0;j<iNUMBMGRP;j++)
				{
					NODInfOutTable[j,i] = new COutputTable();
					NODInfOutTable[j,i].bPrintOutput = false;
					NODInfOutTable[j,i].SetExpon(bExpon);

					NODSteelInfOutTable[j,i] = new COutputTable();
					NODSteelInfOutTable[j,i].bPrintOutput = false;
					NODSteelInfOutTable[j,i].SetExpon(bExpon);

					NODAlumInfOutTable[j,i] = new COutputTable();
					NODAlumInfOutTable[j,i].bPrintOutput = false;
					NODAlumInfOutTable[j,i].SetExpon(bExpon);

					NODConcreteInfOutTable[j,i] = new COutputTable();
					NODConcreteInfOutTable[j,i].bPrintOutput = false;
					NODConcreteInfOutTable[j,i].SetExpon(bExpon);

					NODPlasticInfOutTable[j,i] = new COutputTable();
					NODPlasticInfOutTable[j,i].bPrintOutput = false;
					NODPlasticInfOutTable[j,i].SetExpon(bExpon);

					NODBasicInfOutTable[j,i] = new COutputTable();
					NODBasicInfOutTable[j,i].bPrintOutput = false;
					NODBasicInfOutTable[j,i].SetExpon(bExpon);
				}

				ELEMNodeDispInfOutTable[i] = new COutputTable();
				ELEMNodeDispInfOutTable[i].bPrintOutput = false;
				ELEMNodeDispInfOutTable[i].SetExpon(bExpon);

				ELEMBeamInfOutTable[i] = new COutputTable();
				ELEMBeamInfOutTable[i].bPrintOutput = false;
				ELEMBeamInfOutTable[i].SetExpon(bExpon);

				ELEMQuadTriInfOutTable[i] = new COutputTable();
				ELEMQuadTriInfOutTable[i].bPrintOutput = false;
				ELEMQuadTriInfOutTable[i].SetExpon(bExpon);

				ELEMInterfaceInfOutTable[i] = new COutputTable();
				ELEMInterfaceInfOutTable[i].bPrintOutput = false;
				ELEMInterfaceInfOutTable[i].SetExpon(bExpon);
			}
		}

		/// <summary>
		/// Picks each label and factor from the current m_bUSUnits. It has to run again whenever
		/// that flag changes, which SetUnits(bool) does.
		/// </summary>
		private void SetUnits()
		{
			sUnitsLenIn = SIorUS("(mm)","(in)");
			dConvLenIn  = (double)SIorUS(25.4,1.0);
			sUnitsLenFt = SIorUS("(mm)","(ft)");
			dConvLenFt  = (double)SIorUS(304.79999999999995,1.0);
			sUnitsForce = SIorUS("(N/mm)","(lb/in)");
			dConvForce  = (double)SIorUS(0.17512685039370082,1.0);
			sUnitsMoment = SIorUS("(N-mm/mm)","(lb-in/in)");
			dConvMoment  = (double)SIorUS(4.448222,1.0);
			sUnitsPSI = SIorUS("(kPa)","(psi)");
			dConvPSI  = (double)SIorUS(6.894757,1.0);
			sUnitsStrain = SIorUS("(mm/mm)","(in/in)");
			dConvStrain  = (double)SIorUS(1.0,1.0);
			sUnitsArea = SIorUS("(mm^2/mm)","(in^2/in)");
			dConvArea  = (double)SIorUS(25.4,1.0);
			sUnitsMOI  = SIorUS("(mm^4/mm)","(in^4/in)");
			dConvMOI   = (double)SIorUS(Math.Pow(25.4,3),1.0);
		}

		/// <summary>
		/// Writes the Main Heading to the error output file (.LIS).
		/// </summary>
		public void WriteMainHeading()
		{
			// Written straight to the stream and not through WriteLineOut, so these lines are not
			// counted; the first WritePageHeading resets the count anyway.
			m_sWrite.WriteLine("    ***************************************************************************");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *  Program Title         CANDE-2007                                       *");
			m_sWrite.WriteLine("    *  Version               1.0.0.6 (Release)                                *");
			m_sWrite.WriteLine("    *  Last Updated          04/18/2008                                       *");
			m_sWrite.WriteLine("    *  License No.           xxxxxx                                           *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    ***************************************************************************");
			m_sWrite.WriteLine(" ");
			m_sWrite.WriteLine("       TITLE: "+m_sHeading);
			// The run title goes to the TOC file at level 1 but not into alToc, so it is absent
			// from the closing Table of Contents.
			WriteTOCLine("TITLE: "+m_sHeading,1);
			m_sWrite.WriteLine("       LEVEL: "+m_iLevel.ToString());
			m_sWrite.WriteLine("        USER: "+System.Environment.UserName.ToString());
			m_sWrite.WriteLine("        DATE: ");
			m_sWrite.WriteLine(" ");
			m_sWrite.WriteLine("    ***************************************************************************");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *                         COPYRIGHT (C) 2007                              *");
			m_sWrite.WriteLine("    *                   EXAMPLE ROADWAY STUDIES CONSORTIUM                    *");
			m_sWrite.WriteLine("    *                               EVTETOR                                     *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *                           ALL RIGHTS RESERVED                           *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *     EVTETOR EXCLUDES ANY AND ALL IMPLIED WARRANTIES,                      *");
			m_sWrite.WriteLine("    *     INCLUDING WARRANTIES OF MERCHANTABILITY AND FITNESS FOR A           *");
			m_sWrite.WriteLine("    *     PARTICULAR PURPOSE, AND LIMITS THE USER'S REMEDY TO                 *");
			m_sWrite.WriteLine("    *     RETURN OF THE SOFTWARE AND DOCUMENTATION FOR REPLACEMENT.           *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *     EVTETOR MAKES NO WARRANTY OR REPRESENTATION, EITHER                   *");
			m_sWrite.WriteLine("    *     EXPRESS OR IMPLIED, WITH RESPECT TO THIS SOFTWARE OR                *");
			m_sWrite.WriteLine("    *     ACCOMPANYING DOCUMENTATION, INCLUDING THEIR QUALITY,                *");
			m_sWrite.WriteLine("    *     PERFORMANCE, MERCHANTABILITY, OR FITNESS FOR A PARTICULAR           *");
			m_sWrite.WriteLine("    *     PURPOSE.  THIS SOFTWARE AND DOCUMENTATION ARE PROVIDED              *");
			m_sWrite.WriteLine("    *     'AS IS' AND THE USER ASSUMES THE ENTIRE RISK AS TO                  *");
			m_sWrite.WriteLine("    *     THEIR QUALITY AND PERFORMANCE.                                      *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *     EVTETOR WILL NOT BE LIABLE FOR ANY DIRECT, INDIRECT,                  *");
			m_sWrite.WriteLine("    *     SPECIAL, INCIDENTAL, OR CONSEQUENTIAL DAMAGES ARISING OUT           *");
			m_sWrite.WriteLine("    *     OF THE USE OR INABILITY TO USE THE SOFTWARE OR ANY                  *");
			m_sWrite.WriteLine("    *     ACCOMPANYING DOCUMENTATION.                                         *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    *     EVTETOR WILL NOT BE LIABLE FOR ANY DIRECT, INDIRECT,                  *");
			m_sWrite.WriteLine("    *     SPECIAL, INCIDENTAL, OR CONSEQUENTIAL DAMAGES ARISING OUT           *");
			m_sWrite.WriteLine("    *     OF ANY DEFECT IN THE SOFTWARE OR ANY ACCOMPANYING DOCUMENTATION.    *");
			m_sWrite.WriteLine("    *                                                                         *");
			m_sWrite.WriteLine("    ***************************************************************************");
			m_sWrite.Flush();
		}

		/// <summary>
		/// Writes the page heading to the error output file (.LIS).
		/// </summary>
		public void WritePageHeading()
		{
			// CSV output has no pages, so the page number and line count are left as they are.
			if (m_bCSV)
			{
				return;
			}
			m_iPageNum ++;
			string blank = " ";

			m_sWrite.WriteLine("\f");
			m_iLineNum = 0;
			// The time is read for each page, so every page shows when it was written.
			string heading = "CANDE 2007: Version 1.0.0.6(Release) | Date: " + DateTime.Now.ToString();
			// Pads the heading to 71 characters so that "Page " and a four-character page number
			// follow at a fixed column; page 12 shows as "Page   12", and the line is 80 wide when
			// the heading is at most 70 long.
			int ilength = 71-heading.Length;
			WriteLineOut(heading+blank.PadLeft(ilength)+"Page "+m_iPageNum.ToString().PadLeft(4));
			WriteLineOut("Title: "+m_sHeading);
		
		}

		/// <summary>
		/// Writes a sub-heading for the data table.
		/// </summary>
		public void WriteSubHeading()
		{
			if (m_bCSV)
			{
				// In CSV mode the heading is written alone, without the blank line or the space
				// check.
				WriteLineOut(m_sSubHeading);
				return;
			}
			// If the blank line and heading would run past the limit, the count is pushed over it
			// so the next WriteLineOut breaks the page before writing.
			if (m_iLineNum+4>m_iMaxLineNum)
			{
				m_iLineNum=m_iLineNum+4;
			}
			WriteLineOut("");
			WriteLineOut(m_sSubHeading);
		}

		/// <summary>
		/// Writes a line of output to the streamwriter.
		/// </summary>
		/// <param name="sLine"></param>
		private void WriteLineOut(string sLine )
		{
			// One printed line is counted per call, plus one per embedded '\n' below. In CSV mode
			// only the embedded newlines are counted, and the page-break check below is skipped.
			if (!m_bCSV)
			{
				m_iLineNum++;
			}
			for (int i=0;i<sLine.Length;i++)
			{
				char iChar = sLine[i];
				if ( iChar=='\n' )
				{
					m_iLineNum++;
				}
			}

			// The break comes before the pending line is written, so that line lands on the new
			// page after the repeated title and heading. WriteTitle gets its TOC flag false, so a
			// continuation adds no contents entry and m_sTitle is kept. The count reset in
			// WritePageHeading stops the nested calls from breaking again.
			if (!m_bCSV && m_iLineNum>m_iMaxLineNum)
			{
				WritePageHeading();
				WriteTitle(m_sTitle+" (cont.)",false,1);
				WriteSubHeading();
			}
			// Each line is flushed at once, so the file holds everything written so far.
			m_sWrite.WriteLine(sLine);
			m_sWrite.Flush();
		}

		/// <summary>
		/// Writes a single line in the table of contents file.
		/// </summary>
		/// <param name="sLine">Report title</param>
		/// <param name="ilevel">Indent level</param>
		private void WriteTOCLine(string sLine,int ilevel)
		{
			// Each entry is "level|text", for example "3|Boundary Conditions".
			m_sWriteTOC.WriteLine(ilevel.ToString()+"|"+sLine);
			m_sWriteTOC.Flush();
		}

		/// <summary>
		/// Writes the title for the reports.
		/// </summary>
		/// <param name="sTitle">Report Title</param>
		private void WriteTitle(string sTitle)
		{
			// Shorthand for a level-1 title with a TOC entry.
			WriteTitle(sTitle,true,1);
		}

		/// <summary>
		/// Writes the title for the reports.
		/// </summary>
		/// <param name="sTitle">Report Title</param>
		/// <param name="bWriteTOC">bool defining if title should be written to TOC file.</param>
		/// <param name="iTOCLevel">The level of indent for title.</param>
		private void WriteTitle(string sTitle, bool bWriteTOC,int iTOCLevel)
		{
			// In CSV mode the title is a plain line with no centring, underline or TOC entry, so
			// alToc stays empty and the closing contents list has no rows.
			if (m_bCSV)
			{
				WriteLineOut(sTitle);
				return;
			}
			// Same rule as WriteSubHeading: if five more lines would pass the limit, the first
			// blank line below triggers the page break, so the title and the page recorded for it
			// fall on the new page.
			if (m_iLineNum+5>m_iMaxLineNum)
			{
				m_iLineNum=m_iLineNum+5;
			}
			// Centres the title in m_iWidth. "MESH INFORMATION" (16 characters) gets a filler of
			// 32, is right-padded to 48 and then left-padded to 80, which leaves 32 spaces on each
			// side.
			int filler = (this.m_iWidth-sTitle.Length)/2;
			int i = sTitle.Length;
			WriteLineOut("");
			WriteLineOut(sTitle.PadRight(filler+sTitle.Length).PadLeft(this.m_iWidth));
			if (bWriteTOC)
			{
				WriteTOCLine(sTitle,iTOCLevel);
				m_sTitle = sTitle;
				string blank = "";
				TableOfContents tempTables = new TableOfContents();
				// Entries are indented two spaces per level, so a level-3 table title gets six
				// leading spaces in the contents list.
				tempTables.sTitle=blank.PadRight(iTOCLevel*2)+sTitle;
				// The page is read after the title line is written, so it reflects any break that
				// line caused.
				tempTables.iPage = this.m_iPageNum;
				alToc.Add(tempTables);
			}
			string blank2 = "";
			// The underline has one dash per title character and is centred the same way as the
			// title.
			for (i=0;i<sTitle.Length;i++)
			{
				blank2 = blank2 + "-";
			}
			WriteLineOut(blank2.PadRight(filler+sTitle.Length).PadLeft(this.m_iWidth));
		
			WriteLineOut("");
		
		}

		/// <summary>
		/// Writes all output since call to constructor WITH arguments.
		/// </summary>
		public void WriteAll()
		{
			// Every section after the main heading follows one pattern: scan its tables for any
			// bPrintOutput flag, and only then start a new page, write a level-2 title and let the
			// section writer print each enabled table with a level-3 title.
			bool bPrintSomething;

			if (!m_bCSV)
			{
				WriteMainHeading();
			}
			// The three mesh tables share one section; inside WriteTable each one is still skipped
			// if its own flag is off.
			if ( this.MGNodeOutTable.bPrintOutput || 
				this.MGElemOutTable.bPrintOutput ||
				this.MGBoundaryOutTable.bPrintOutput)
			{
				WritePageHeading();
				this.WriteTitle("MESH INFORMATION",true,2);
				WriteNodeInformation();
				WriteElementConnectivity();
				WriteBoundaryConditions();
			}
			bPrintSomething = false;

			for (int i=0;i<iNUMCONST;i++)
			{
				if (this.ELEMNodeDispInfOutTable[i].bPrintOutput)
				{
					bPrintSomething = true;
					break;
				}
			}

			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("GENERAL MESH INFORMATION (DISPLACEMENTS)",true,2);
				WriteMeshDisplacements();
			}

			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				if (this.ELEMBeamInfOutTable[i].bPrintOutput)
				{
					bPrintSomething = true;
					break;
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("GENERAL MESH INFORMATION (BEAM ELEMENTS)",true,2);
				WriteMeshBeamElements();
			}

			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				if (this.ELEMQuadTriInfOutTable[i].bPrintOutput)
				{
					bPrintSomething = true;
					break;
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("GENERAL MESH INFORMATION (QUAD/TRI ELEMENTS)",true,2);
				WriteMeshQuadTriElements();
			}

			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				if (this.ELEMInterfaceInfOutTable[i].bPrintOutput)
				{
					bPrintSomething = true;
					break;
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("GENERAL MESH INFORMATION (INTERFACE ELEMENTS)",true,2);
				WriteMeshInterfaceElements();
			}

			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				// The break leaves only the inner loop, but the flag stays true, so the section
				// prints if any group and step is enabled.
				for (int j1=0;j1<iNUMBMGRP;j1++)
				{
					if (this.NODInfOutTable[j1,i].bPrintOutput)
					{
						bPrintSomething = true;
						break;
					}
				}
			}

			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("GENERAL BEAM INFORMATION",true,2);
				WriteBeamGeneral();
			}
			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				for (int j1=0;j1<iNUMBMGRP;j1++)
				{
					if (this.NODSteelInfOutTable[j1,i].bPrintOutput)
					{
						bPrintSomething = true;
						break;
					}
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("STEEL BEAM INFORMATION",true,2);
				WriteBeamSteel();
			}
			
			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				for (int j1=0;j1<iNUMBMGRP;j1++)
				{
					if (this.NODAlumInfOutTable[j1,i].bPrintOutput)
					{
						bPrintSomething = true;
						break;
					}
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("ALUMINUM BEAM INFORMATION",true,2);
				WriteBeamAluminum();
			}

			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				for (int j1=0;j1<iNUMBMGRP;j1++)
				{
					if (this.NODConcreteInfOutTable[j1,i].bPrintOutput)
					{
						bPrintSomething = true;
						break;
					}
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("CONCRETE BEAM INFORMATION",true,2);
				WriteBeamConcrete();
			}
			bPrintSomething = false;
			for (int i=0;i<iNUMCONST;i++)
			{
				for (int j1=0;j1<iNUMBMGRP;j1++)
				{
					if (this.NODPlasticInfOutTable[j1,i].bPrintOutput)
					{
						bPrintSomething = true;
						break;
					}
				}
			}
			if (bPrintSomething)
			{
				WritePageHeading();
				this.WriteTitle("PLASTIC BEAM INFORMATION",true,2);
				WriteBeamPlastic();
			}


			// The contents list comes last, when every page number it cites is known.
			WriteTableOfContents();
		}

		/// <summary>
		/// Writes the data tables to the output file(s)
		/// </summary>
		private void WriteMeshDisplacements()
		{
			for (int i=0;i<iNUMCONST;i++)
			{
				string blank = "   ";
				// PadLeft pads to a total width, so the indent is 14 minus the column count but
				// never under 5: 4 columns give 10 spaces and 12 columns give 5. Every step is
				// passed on, and WriteTable skips the ones not enabled.
				blank = blank.PadLeft( Math.Max(5, 14-ELEMNodeDispInfOutTable[i].m_OutColumn.Count));
				this.WriteTable(ELEMNodeDispInfOutTable[i],"Mesh Displacements-Load Step "+(i+1),blank,false);
			}
		}
		private void WriteMeshBeamElements()
		{
			for (int i=0;i<iNUMCONST;i++)
			{
				string blank = "   ";
				blank = blank.PadLeft( Math.Max(5, 14-ELEMBeamInfOutTable[i].m_OutColumn.Count));
				this.WriteTable(ELEMBeamInfOutTable[i],"Mesh Beam Elements-Load Step "+(i+1),blank,false);
			}
		}
		private void WriteMeshQuadTriElements()
		{
			for (int i=0;i<iNUMCONST;i++)
			{
				string blank = "   ";
				// Quad/tri and interface tables start from 10 instead of 14, so 3 columns give a
				// 7-space indent.
				blank = blank.PadLeft( Math.Max(5, 10-ELEMQuadTriInfOutTable[i].m_OutColumn.Count));
				this.WriteTable(ELEMQuadTriInfOutTable[i],"Mesh Quad/Tri Elements-Load Step "+(i+1),blank,false);
			}
		}
		private void WriteMeshInterfaceElements()
		{
			for (int i=0;i<iNUMCONST;i++)
			{
				string blank = "   ";
				blank = blank.PadLeft( Math.Max(5, 10-ELEMInterfaceInfOutTable[i].m_OutColumn.Count));
				this.WriteTable(ELEMInterfaceInfOutTable[i],"Mesh Interface Elements-Load Step "+(i+1),blank,false);
			}
		}
		private void WriteBeamGeneral()
		{
			// Groups form the outer loop, so all load steps of group 1 print before any step of
			// group 2.
			for (int j=0;j<iNUMBMGRP;j++)
			{
				for (int i=0;i<iNUMCONST;i++)
				{
					string blank = "   ";
					blank = blank.PadLeft( Math.Max(5, 14-NODInfOutTable[j,i].m_OutColumn.Count));
					this.WriteTable(NODInfOutTable[j,i],"Beam Info. (General)-Beam Group "+(j+1)+"-Load Step "+(i+1),blank,false);
				}
			}
		}
		private void WriteBeamSteel()
		{
			for (int j=0;j<iNUMBMGRP;j++)
			{
				for (int i=0;i<iNUMCONST;i++)
				{
					string blank = "   ";
					blank = blank.PadLeft( Math.Max(5, 14-NODSteelInfOutTable[j,i].m_OutColumn.Count));
					this.WriteTable(NODSteelInfOutTable[j,i],"Beam Info. (Steel)-Beam Group "+(j+1)+"-Load Step "+(i+1),blank,false);
				}
			}
		}
		private void WriteBeamPlastic()
		{
			for (int j=0;j<iNUMBMGRP;j++)
			{
				for (int i=0;i<iNUMCONST;i++)
				{
					string blank = "   ";
					blank = blank.PadLeft( Math.Max(5, 14-NODPlasticInfOutTable[j,i].m_OutColumn.Count));
					this.WriteTable(NODPlasticInfOutTable[j,i],"Beam Info. (Plastic)-Beam Group "+(j+1)+"-Load Step "+(i+1),blank,false);
				}
			}
		}

		private void WriteBeamAluminum()
		{
			for (int j=0;j<iNUMBMGRP;j++)
			{
				for (int i=0;i<iNUMCONST;i++)
				{
					string blank = "   ";
					blank = blank.PadLeft( Math.Max(5, 14-NODAlumInfOutTable[j,i].m_OutColumn.Count));
					this.WriteTable(NODAlumInfOutTable[j,i],"Beam Info. (Aluminum)-Beam Group "+(j+1)+"-Load Step "+(i+1),blank,false);
				}
			}
		}
		private void WriteBeamConcrete()
		{
			for (int j=0;j<iNUMBMGRP;j++)
			{
				for (int i=0;i<iNUMCONST;i++)
				{
					string blank = "   ";
					blank = blank.PadLeft( Math.Max(5, 14-NODConcreteInfOutTable[j,i].m_OutColumn.Count));
					this.WriteTable(NODConcreteInfOutTable[j,i],"Beam Info.(Concrete)-Beam Group "+(j+1)+"-Load Step "+(i+1),blank,false);
				}
			}
		}

		private void WriteNodeInformation()
		{
			// The mesh tables use fixed indents, not ones derived from their column count.
			string blank = "                ";
			this.WriteTable( this.MGNodeOutTable,"Node Coordinate Geometry", blank,false ); 
		}

		private void WriteElementConnectivity()
		{
			string blank = "              ";
			this.WriteTable( this.MGElemOutTable,"Element Node Connectivity", blank,false);
		}

		private void WriteBoundaryConditions()
		{
			string blank = "       ";
			this.WriteTable(MGBoundaryOutTable,"Boundary Conditions",blank,false);
		}

		/// <summary>
		/// Organizes output columns onto pages depending on the number of Entries on
		/// a given page.
		/// </summary>
		/// <param name="cOTable"></param>
		/// <param name="sTitle"></param>
		/// <param name="sIndent"></param>
		/// <param name="bNewPage"></param>
		private void WriteTable(COutputTable cOTable,string sTitle, string sIndent, bool bNewPage)
		{

			// A disabled table writes nothing, not even its title.
			if (cOTable.bPrintOutput)
			{
				// iNumPer is the character budget for one line; iBreak will hold the index of the
				// first column that pushes the running width past it.
				int iLength = 0;
				int iNumPer = 80;
				int iBreak = 0;
				int iXtraCol = 0;
				bool bWide = false;

				iLength = sIndent.Length;
				for (int i=0; i<cOTable.m_OutColumn.Count; i++)
				{
					COutputColumn  tempCol = (COutputColumn) cOTable.m_OutColumn[i];
					// Each column costs its width plus the length of the table's spacing string.
					// With a 5-space indent, 2-character spacing and 12-wide columns, the running
					// widths are 19, 33, 47, 61, 75 and 89, so iBreak is 5.
					iLength += tempCol.iwidth+cOTable.GetSpacing().Length;
					if ((bWide==false) && (iLength>iNumPer))
					{
						bWide = true;
						iBreak = i;
					}
				}
				// Recomputed from the full width, which gives the same answer as the loop above.
				if (iLength>iNumPer)
				{
					bWide = true;
				}
				else
				{
					bWide = false;
				}
				if (bNewPage)
				{
					WritePageHeading();
				}

				if (m_bCSV)
				{
					// CSV tables are never split into two parts.
					bWide = false;			// only write a single page.
				}

				// A wide table is written as two titled parts, each with its own TOC entry and
				// heading: the first from columns selected by 0 and iBreak, the second from the
				// index list built below.
				if (bWide)
				{
					string tablestr="";
					WriteTitle(sTitle+"(1 of 2)",true,3);
					cOTable.SetIndent(sIndent);
					// The heading is stored in m_sSubHeading before it is written, so a page break
					// among the rows repeats this part's heading.
					m_sSubHeading = cOTable.GetHeading(0,iBreak);
					WriteLineOut(m_sSubHeading);
					COutputColumn tempCol = (COutputColumn) cOTable.m_OutColumn[0];
					// The row count is taken from column 0, so a printed table needs at least one
					// column.
					for (int i=0; i<tempCol.OutColumn.Count;i++)
					{
						tablestr = cOTable.GetLine(i,0,iBreak);
						WriteLineOut(tablestr);
					}
					WriteTitle(sTitle+"(2 of 2)",true,3);
					cOTable.SetIndent(sIndent);
					// iTable holds index 0 followed by every index from iBreak on; 8 columns with
					// iBreak 5 give {0, 5, 6, 7}, so column 0 leads both parts.
					iXtraCol = cOTable.m_OutColumn.Count-iBreak;
					int[] iTable = new int[iXtraCol+1];
					iTable[0] = 0;
					int j = 0;
					for (int i=iBreak; i<cOTable.m_OutColumn.Count;i++)
					{
						j++;
						iTable[j] = i;
					}
					m_sSubHeading = cOTable.GetHeading(iTable);
					WriteLineOut(m_sSubHeading);
					tablestr = "";
					for (int i=0; i<tempCol.OutColumn.Count;i++)
					{
						tablestr = cOTable.GetLine(i,iTable);
						WriteLineOut(tablestr);
					}
				}
				else
				{
					string tablestr="";
					WriteTitle(sTitle,true,3);
					cOTable.SetIndent(sIndent);
					// Only this single-part path has a CSV heading; CSV mode never reaches the
					// wide path because bWide was cleared.
					if (m_bCSV)
					{
						m_sSubHeading = cOTable.GetHeadingCSV();
					}
					else
					{
						m_sSubHeading = cOTable.GetHeading();
					}
					WriteLineOut(m_sSubHeading);
					tablestr = "";
					COutputColumn tempCol = (COutputColumn) cOTable.m_OutColumn[0];
					for (int i=0; i<tempCol.OutColumn.Count;i++)
					{
						tablestr = cOTable.GetLine(i);
						WriteLineOut(tablestr);
					}
				}
			}
		}

		/// <summary>
		/// Determines what unit should be reported on based on the u bool 
		/// for US Standard Units.
		/// </summary>
		/// <param name="sSI">SI Units</param>
		/// <param name="sUS">US Standard Units</param>
		/// <returns>The units (one of the two options) to be reported.</returns>
		private string SIorUS(string sSI, string sUS)
		{
			// Every unit choice goes through these two overloads, which read m_bUSUnits at the
			// moment of the call.
			if (m_bUSUnits)
			{
				return sUS;
			}
			else
			{
				return sSI;
			}
		}
		private double SIorUS(double dSI, double dUS)
		{
			if (m_bUSUnits)
			{
				return dUS;
			}
			else
			{
				return dSI;
			}
		}
		/// <summary>
		/// Writes the table of contents at the end of the output file.
		/// </summary>
		private void WriteTableOfContents()
		{
			// The contents start on a new page. m_sSubHeading is blanked so that a page break
			// inside the list repeats a blank line instead of the last table's column heading.
			string sTemp= "  ";
			WritePageHeading();
			this.m_sSubHeading = " ";
			WriteLineOut("");
			WriteLineOut("");
			// This title adds its own entry to alToc before the loop reads it, so the list
			// includes "Table of Contents" with its page.
			WriteTitle("Table of Contents",true,1);

			WriteLineOut("");

			WriteLineOut(sTemp+"Report".PadRight(50)+"Page".PadLeft(25));
			WriteLineOut(sTemp+"".PadRight(75,'-'));
			
			for (int i=0;i<alToc.Count;i++)
			{
				TableOfContents tempTables = (TableOfContents) alToc[i];
				// Each row pads the title with dots to 71 characters and the page number with dots
				// to 4, for 77-character rows; page 7 ends in "...7".
				WriteLineOut(sTemp+tempTables.sTitle.PadRight(71,'.')+tempTables.iPage.ToString().PadLeft(4,'.') );
			}
		}

		private void SetExpon(bool bExpon)
		{
			m_bExpon = bExpon;
		}
		private bool GetExpon()
		{
			return m_bExpon;
		}
		/// <summary>
		/// Recomputes every label and factor from the new choice at once, so the two unit systems
		/// are never mixed.
		/// </summary>
		public void SetUnits(bool bUSunits)
		{
			m_bUSUnits = bUSunits;
			SetUnits();
		}
		/// <summary>
		/// Read by every write path, including WriteAll's choice of whether to print the main
		/// heading, so set it before WriteAll.
		/// </summary>
		public void SetCSV(bool bCSV)
		{
			m_bCSV = bCSV;
		}

		/// <summary>
		/// Header Tables.
		/// </summary>
		private struct TableOfContents 
		{
			// Title of report
			public string sTitle;
			// Page number for title.
			public int iPage;
		}
	}
}
