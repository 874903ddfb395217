using System;
namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CSoilModel_InterfaceD2. 
	/// </summary>
	public class CSoilModel_InterfaceD2
	{

		#region DATA MEMBERS

		private double	m_dANGLE;
		private double	m_dFCOEF;
		private double	m_dTENSIL;
		private double	m_dXNGAP;
		private CA1MasterControl m_cMaster;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSoilModel_InterfaceD2()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSoilModel_InterfaceD2(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			// Only ANGLE, FCOEF and TENSIL get defaults; XNGAP stays at zero until a read or
			// SetXNGAP.
			string line1 = this.GetType().Name;
			SetANGLE( m_cMaster.GetDefaultDouble(line1, "ANGLE"));	// float;
			SetFCOEF( m_cMaster.GetDefaultDouble(line1, "FCOEF"));	// float;
			SetTENSIL( m_cMaster.GetDefaultDouble(line1, "TENSIL"));	// float;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_D2(string sLine, CA1MasterControl cMaster)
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
				// Element 1 of the split qualified type name is the class name, which prefixes
				// each variable key.
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".ANGLE"));				// string.
				m_dANGLE = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".FCOEF"));				// string.
				m_dFCOEF = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".TENSIL"));				// string.
				m_dTENSIL = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".XNGAP"));				// string.
				m_dXNGAP = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// Errors are swallowed after logging, leaving a partly updated record.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			// The result is always true, whether or not parsing succeeded.
			return true;
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_D2(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLine();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		public string GetLine()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The line code comes from ANGLE, the first field written; the write order is ANGLE,
			// FCOEF, TENSIL, XNGAP.
			string line2 = m_cMaster.GetInputLineCode(line1, "ANGLE");
			line2 += m_cMaster.GetInputDouble(line1, "ANGLE", m_dANGLE);	//float
			line2 += m_cMaster.GetInputDouble(line1, "FCOEF", m_dFCOEF);	//float
			line2 += m_cMaster.GetInputDouble(line1, "TENSIL", m_dTENSIL);	//float
			line2 += m_cMaster.GetInputDouble(line1, "XNGAP", m_dXNGAP);	//float
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public double GetANGLE()		{ return m_dANGLE; }
		public void SetANGLE(double dANGLE)		{ m_dANGLE = dANGLE; }
		public double GetFCOEF()		{ return m_dFCOEF; }
		public void SetFCOEF(double dFCOEF)		{ m_dFCOEF = dFCOEF; }
		public double GetTENSIL()		{ return m_dTENSIL; }
		public void SetTENSIL(double dTENSIL)		{ m_dTENSIL = dTENSIL; }
		public double GetXNGAP()		{ return m_dXNGAP; }
		public void SetXNGAP(double dXNGAP)		{ m_dXNGAP = dXNGAP; }
		#endregion
	}
}
