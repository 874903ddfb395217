using System;
namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CPTypeDef_SteelB1. 
	/// </summary>
	public class CPTypeDef_SteelB1
	{

		#region DATA MEMBERS

		private double	m_dPE;
		private double	m_dPNU;
		private double	m_dPYIELD;
		private double	m_dPSEAM;
		private double	m_dPDEN;
		private double	m_dPE2;
		private int	m_iJOINT;
		private int	m_iNONLIN;
		private int	m_iIBUCK;
		private CA1MasterControl m_cMaster;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_SteelB1()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_SteelB1(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			// The defaults table is keyed by this class name, so a rename breaks default lookup.
			string line1 = this.GetType().Name;
			// Defaults are set in alphabetical order; this order has no effect because each setter
			// only stores its value.
			SetIBUCK( m_cMaster.GetDefaultInt(line1, "IBUCK"));	// int;
			SetJOINT( m_cMaster.GetDefaultInt(line1, "JOINT"));	// int;
			SetNONLIN( m_cMaster.GetDefaultInt(line1, "NONLIN"));	// int;
			SetPDEN( m_cMaster.GetDefaultDouble(line1, "PDEN"));	// float;
			SetPE( m_cMaster.GetDefaultDouble(line1, "PE"));	// float;
			SetPE2( m_cMaster.GetDefaultDouble(line1, "PE2"));	// float;
			SetPNU( m_cMaster.GetDefaultDouble(line1, "PNU"));	// float;
			SetPSEAM( m_cMaster.GetDefaultDouble(line1, "PSEAM"));	// float;
			SetPYIELD( m_cMaster.GetDefaultDouble(line1, "PYIELD"));	// float;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_B1(string sLine, CA1MasterControl cMaster)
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
				// Keys are built as class name plus field name, for example
				// "CPTypeDef_SteelB1.PE".
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				// This method reads through m_cMaster, which it has just set to cMaster, so the
				// result is the same as reading through cMaster directly.
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PE"));				// string.
				m_dPE = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PNU"));				// string.
				m_dPNU = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PYIELD"));				// string.
				m_dPYIELD = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PSEAM"));				// string.
				m_dPSEAM = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PDEN"));				// string.
				m_dPDEN = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".PE2"));				// string.
				m_dPE2 = Convert.ToDouble(m_cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".JOINT"));				// string.
				// The three integer fields are parsed with ToInt32, so a fractional value in the
				// text throws and stops the read at this point.
				m_iJOINT = Convert.ToInt32(m_cMaster.InitDefaultValue(sStr, "Int"));	// int
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".NONLIN"));				// string.
				m_iNONLIN = Convert.ToInt32(m_cMaster.InitDefaultValue(sStr, "Int"));	// int
				sStr = m_cMaster.ReadVariable(sLine, (cFolder + ".IBUCK"));				// string.
				m_iIBUCK = Convert.ToInt32(m_cMaster.InitDefaultValue(sStr, "Int"));	// int
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// Once an exception is raised, the fields after the failing one are left as they
				// were.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			// Returns true even when the read threw.
			return true;
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_B1(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLine();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		public string GetLine()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The line is written in a fixed order: six doubles (PE through PE2), then the ints
			// JOINT, NONLIN and IBUCK.
			string line2 = m_cMaster.GetInputLineCode(line1, "PE");
			line2 += m_cMaster.GetInputDouble(line1, "PE", m_dPE);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PNU", m_dPNU);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PYIELD", m_dPYIELD);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PSEAM", m_dPSEAM);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PDEN", m_dPDEN);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PE2", m_dPE2);	//float
			line2 += m_cMaster.GetInputInt(line1, "JOINT", m_iJOINT);	//int
			line2 += m_cMaster.GetInputInt(line1, "NONLIN", m_iNONLIN);	//int
			line2 += m_cMaster.GetInputInt(line1, "IBUCK", m_iIBUCK);	//int
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public double GetPE()		{ return m_dPE; }
		public void SetPE(double dPE)		{ m_dPE = dPE; }
		public double GetPNU()		{ return m_dPNU; }
		public void SetPNU(double dPNU)		{ m_dPNU = dPNU; }
		public double GetPYIELD()		{ return m_dPYIELD; }
		public void SetPYIELD(double dPYIELD)		{ m_dPYIELD = dPYIELD; }
		public double GetPSEAM()		{ return m_dPSEAM; }
		public void SetPSEAM(double dPSEAM)		{ m_dPSEAM = dPSEAM; }
		public double GetPDEN()		{ return m_dPDEN; }
		public void SetPDEN(double dPDEN)		{ m_dPDEN = dPDEN; }
		public double GetPE2()		{ return m_dPE2; }
		public void SetPE2(double dPE2)		{ m_dPE2 = dPE2; }
		public int GetJOINT()		{ return m_iJOINT; }
		public void SetJOINT(int iJOINT)		{ m_iJOINT = iJOINT; }
		public int GetNONLIN()		{ return m_iNONLIN; }
		public void SetNONLIN(int iNONLIN)		{ m_iNONLIN = iNONLIN; }
		public int GetIBUCK()		{ return m_iIBUCK; }
		public void SetIBUCK(int iIBUCK)		{ m_iIBUCK = iIBUCK; }
		#endregion
	}
}
