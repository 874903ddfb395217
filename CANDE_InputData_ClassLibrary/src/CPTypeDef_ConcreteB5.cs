using System;
namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CPTypeDef_ConcreteB5. 
	/// </summary>
	public class CPTypeDef_ConcreteB5
	{

		#region DATA MEMBERS

		private double	m_dPHI1;
		private double	m_dPHI2;
		private double	m_dPHI3;
		private double	m_dPHI4;
		private double	m_dACW;
		private CA1MasterControl m_cMaster;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_ConcreteB5()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CPTypeDef_ConcreteB5(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			// Lookups use "PHI(n)" keys, while the fields are PHI1..PHI4, so the index in the key
			// is 1-based.
			string line1 = this.GetType().Name;
			SetACW( m_cMaster.GetDefaultDouble(line1, "ACW"));	// float;
			// ACW is set first here but read and written last; the order does not matter because
			// the values are stored and read by key.
			SetPHI1( m_cMaster.GetDefaultDouble(line1, "PHI(1)"));	// float;
			SetPHI2( m_cMaster.GetDefaultDouble(line1, "PHI(2)"));	// float;
			SetPHI3( m_cMaster.GetDefaultDouble(line1, "PHI(3)"));	// float;
			SetPHI4( m_cMaster.GetDefaultDouble(line1, "PHI(4)"));	// float;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_B5(string sLine, CA1MasterControl cMaster)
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
				// The keys keep the parentheses, for example "CPTypeDef_ConcreteB5.PHI(1)", which
				// must match the names in the master control.
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PHI(1)"));				// string.
				m_dPHI1 = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PHI(2)"));				// string.
				m_dPHI2 = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PHI(3)"));				// string.
				m_dPHI3 = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PHI(4)"));				// string.
				m_dPHI4 = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".ACW"));					// string.
				m_dACW = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// After a failure, the remaining PHI values and ACW keep their previous values.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			// Returns true unconditionally.
			return true;
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_B5(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLine();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		public string GetLine()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The line code comes from PHI(1); the output order is PHI(1)..PHI(4), then ACW.
			string line2 = m_cMaster.GetInputLineCode(line1, "PHI(1)");
			line2 += m_cMaster.GetInputDouble(line1, "PHI(1)", m_dPHI1);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PHI(2)", m_dPHI2);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PHI(3)", m_dPHI3);	//float
			line2 += m_cMaster.GetInputDouble(line1, "PHI(4)", m_dPHI4);	//float
			line2 += m_cMaster.GetInputDouble(line1, "ACW", m_dACW);	//float
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public double GetPHI1()		{ return m_dPHI1; }
		public void SetPHI1(double dPHI1)		{ m_dPHI1 = dPHI1; }
		public double GetPHI2()		{ return m_dPHI2; }
		public void SetPHI2(double dPHI2)		{ m_dPHI2 = dPHI2; }
		public double GetPHI3()		{ return m_dPHI3; }
		public void SetPHI3(double dPHI3)		{ m_dPHI3 = dPHI3; }
		public double GetPHI4()		{ return m_dPHI4; }
		public void SetPHI4(double dPHI4)		{ m_dPHI4 = dPHI4; }
		public double GetACW()		{ return m_dACW; }
		public void SetACW(double dACW)		{ m_dACW = dACW; }
		#endregion
	}
}
