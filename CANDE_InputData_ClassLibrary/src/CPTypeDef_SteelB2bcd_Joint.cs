using System;
using System.Collections;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CPTypeDef_SteelB2bcd_Joint. 
	/// </summary>
	public class CPTypeDef_SteelB2bcd_Joint
	{

		#region DATA MEMBERS

		private double	m_dPSLIP;
		private double	m_dPFAIL;
		private double	m_dRPES;
		private double	m_dRPEP;
		private double	m_dRPEF;
		private double	m_dSLOTL;
		private int		m_iNUMJ;
		private int		m_iJSLTLR;
		
	
		private CA1MasterControl	m_cMaster;
		private SortedList	m_listJointLoc;
		private SortedList	m_listSlotLength;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_SteelB2bcd_Joint()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_SteelB2bcd_Joint(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			// With zero joints, no JLOC or SLOTLR entries are created, so both lists stay null
			// until a read or a setter fills them.
			Initialize(0);
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_SteelB2bcd_Joint(CA1MasterControl cMaster, int iNUMJ)
		{
			m_cMaster = cMaster;
			Initialize(iNUMJ);
		}
		/// <summary>
		/// Sets scalar defaults and, for joints 1..iNUMJ, fills the joint location and slot length
		/// lists using 1-based keys.
		/// </summary>
		private void Initialize(int iNUMJ)
		{
			string line1 = this.GetType().Name;
			int i=0;
			SetJSLTLR( (int) m_cMaster.GetDefaultInt(line1, "JSLTLR"));
			SetNUMJ( (int) iNUMJ);			//int;
			SetPFAIL( m_cMaster.GetDefaultDouble(line1, "PFAIL"));
			SetPSLIP( m_cMaster.GetDefaultDouble(line1, "PSLIP"));
			SetRPEF( m_cMaster.GetDefaultDouble(line1, "RPEF"));
			SetRPEP( m_cMaster.GetDefaultDouble(line1, "RPEP"));
			SetRPES( m_cMaster.GetDefaultDouble(line1, "RPES"));
			SetSLOTL( m_cMaster.GetDefaultDouble(line1, "SLOTL"));
			// Calling this more than once on the same instance throws, because SetJLOC and
			// SetSLOTLR use SortedList.Add and reject duplicate keys.
			for (i = 1; i <= iNUMJ; i++)
			{
				SetJLOC(i, (int) m_cMaster.GetDefaultInt(line1, "JLOC(" + i.ToString() + ")"));
				SetSLOTLR(i, m_cMaster.GetDefaultDouble(line1, "SLOTLR(" + i.ToString() + ")"));
			}			
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_B2b(string sLine, CA1MasterControl cMaster)
		{
			// member variable for a read operation.
			m_cMaster = cMaster;

			try
			{
				// member class variable for return values.
				string sStr = "";
				// READ variables in from Arguement String
				string cFolder;
				string[] cTemp;
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PSLIP"));				// string.
				// Joint header record: the scalars and NUMJ must be read before the B2c and B2d
				// lines, because those loops use m_iNUMJ.
				m_dPSLIP = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PFAIL"));				// string.
				m_dPFAIL = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".RPES"));				// string.
				m_dRPES = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".RPEP"));				// string.
				m_dRPEP = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".RPEF"));				// string.
				m_dRPEF = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".SLOTL"));				// string.
				m_dSLOTL = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".NUMJ"));				// string.
				// NUMJ sets how many JLOC and SLOTLR entries later reads and writes handle; a
				// value of zero or less makes both loops do nothing.
				m_iNUMJ = Convert.ToInt32(cMaster.InitDefaultValue(sStr, "Int"));		// int
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".JSLTLR"));				// string.
				m_iJSLTLR = Convert.ToInt32(cMaster.InitDefaultValue(sStr, "Int"));		// int				
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			return true;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_B2c(string sLine, CA1MasterControl cMaster)
		{
			// Unlike the other readers, this does not store cMaster; GetLinec relies on m_cMaster
			// already being set.
			try
			{
				// member class variable for return values.
				m_listJointLoc = new SortedList();
				string sStr = "";
				int iTemp = 0;
				// READ variables in from Arguement String
				string cFolder;
				string[] cTemp;
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				for (int i = 1; i <= m_iNUMJ; i++)
				{
					sStr = cMaster.ReadVariable(sLine, (cFolder + ".JLOC(" + i.ToString() + ")"));	// string.
					iTemp = Convert.ToInt32(cMaster.InitDefaultValue(sStr, "Int"));	// int.
					// Keys are the 1-based joint numbers, matching the lookups in GetLinec.
					m_listJointLoc.Add(i, iTemp);
				}
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// If joint k fails to parse, joints 1..k-1 remain and later lookups for the
				// missing ones return null.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			return true;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_B2d(string sLine, CA1MasterControl cMaster)
		{
			try
			{
				// member class variable for return values.
				m_listSlotLength = new SortedList();
				string sStr = "";
				double fTemp = 0;
				// READ variables in from Arguement String
				string cFolder;
				string[] cTemp;
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				for (int i = 1; i <= m_iNUMJ; i++)
				{
					sStr = cMaster.ReadVariable(sLine, (cFolder + ".SLOTLR(" + i.ToString() + ")"));	// string.
					fTemp = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float.
					// Boxed as double, so the cast in GetLined matches exactly.
					m_listSlotLength.Add(i, fTemp);
				}				
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			return true;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_B2b(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLineb();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public string GetLineb()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			string line2 = m_cMaster.GetInputLineCode(line1, "PSLIP");
			line2 += m_cMaster.GetInputDouble(line1, "PSLIP", m_dPSLIP);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PFAIL", m_dPFAIL);	//float
			line2 += m_cMaster.GetInputDouble(line1, "RPES", m_dRPES);	//float
			line2 += m_cMaster.GetInputDouble(line1, "RPEP", m_dRPEP);	//float
			line2 += m_cMaster.GetInputDouble(line1, "RPEF", m_dRPEF);	//float
			line2 += m_cMaster.GetInputDouble(line1, "SLOTL", m_dSLOTL);	//float
			line2 += m_cMaster.GetInputInt(line1, "NUMJ", m_iNUMJ);	//int
			line2 += m_cMaster.GetInputInt(line1, "JSLTLR", m_iJSLTLR);	//int
			return line2;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_B2c(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLinec();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public string GetLinec()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The code word is tied to JLOC(1) even when NUMJ is zero; the line then holds only
			// that code.
			string line2 = m_cMaster.GetInputLineCode(line1, "JLOC(1)");
			for (int i = 1; i <= m_iNUMJ; i++)
			{
				int iJLOC = 0;
				// Throws NullReferenceException if the list was never created, which happens when
				// NUMJ was 0 at construction and B2c was never read.
				if ( m_listJointLoc[i] != null )
				{
					iJLOC = (int) m_listJointLoc[i];
				}
				else
				{
					// A missing entry is written as its own joint number; for example, a missing
					// joint 3 is written as JLOC(3)=3.
					iJLOC = i;
				}
				string sTemp = m_cMaster.GetInputInt(line1, "JLOC(" + i.ToString()  + ")", iJLOC);	//int
				line2 += sTemp;
			}
			return line2;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_B2d(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLined();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public string GetLined()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// Same layout as GetLinec, starting from the SLOTLR(1) code.
			string line2 = m_cMaster.GetInputLineCode(line1, "SLOTLR(1)");
			for (int i = 1; i <= m_iNUMJ; i++)
			{
				// A missing slot length is written as 1.0, unlike JLOC, which falls back to the
				// joint number.
				double dSLOTLR = 1;
				if ( m_listSlotLength[i] != null )
				{
					dSLOTLR = (double) m_listSlotLength[i];
				}
				string sTemp = m_cMaster.GetInputDouble(line1, "SLOTLR(" + i.ToString()  + ")", dSLOTLR);	//float
				line2 += sTemp;
			}
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public double GetPSLIP()		{ return m_dPSLIP; }
		public void SetPSLIP(double dPSLIP)		{ m_dPSLIP = dPSLIP; }
		public double GetPFAIL()		{ return m_dPFAIL; }
		public void SetPFAIL(double dPFAIL)		{ m_dPFAIL = dPFAIL; }
		public double GetRPES()		{ return m_dRPES; }
		public void SetRPES(double dRPES)		{ m_dRPES = dRPES; }
		public double GetRPEP()		{ return m_dRPEP; }
		public void SetRPEP(double dRPEP)		{ m_dRPEP = dRPEP; }
		public double GetRPEF()		{ return m_dRPEF; }
		public void SetRPEF(double dRPEF)		{ m_dRPEF = dRPEF; }
		public double GetSLOTL()		{ return m_dSLOTL; }
		public void SetSLOTL(double dSLOTL)		{ m_dSLOTL = dSLOTL; }
		public int GetNUMJ()		{ return m_iNUMJ; }
		/// <summary>
		/// Changes only the count, not the lists; raising it makes the writers use fallback values
		/// for the extra joints.
		/// </summary>
		public void SetNUMJ(int iNUMJ)		{ m_iNUMJ = iNUMJ; }
		public int GetJSLTLR()		{ return m_iJSLTLR; }
		public void SetJSLTLR(int iJSLTLR)		{ m_iJSLTLR = iJSLTLR; }
		
		public void SetJLOC(int i, int iJLOC)
		{ 
			if (m_listJointLoc == null)
			{
				m_listJointLoc = new SortedList();
			}
			// Add throws ArgumentException if joint i is already set, so these setters cannot
			// overwrite an existing entry.
			m_listJointLoc.Add(i, iJLOC);
		}

		public void SetSLOTLR(int i, double dSLOTLR)
		{ 
			if (m_listSlotLength == null)
			{
				m_listSlotLength = new SortedList();
			}
			m_listSlotLength.Add(i, dSLOTLR); 
		}
		/// <summary>
		/// Returns the live list, which may be null; changes made by the caller change this record.
		/// </summary>
		public SortedList GetJointLocations()
		{
			return m_listJointLoc;
		}
		public SortedList GetSlotLengths()
		{
			return m_listSlotLength;
		}
		#endregion
	}
}
