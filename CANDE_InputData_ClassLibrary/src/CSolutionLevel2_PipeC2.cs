using System;
namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CSolutionLevel2_PipeC2. 
	/// </summary>
	public class CSolutionLevel2_PipeC2
	{

		#region DATA MEMBERS

		private double	m_dPDIA;
		private double	m_dRDIA;
		private double	m_dHTCOVR;
		private double	m_dDENSTY;
		private CA1MasterControl m_cMaster;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSolutionLevel2_PipeC2()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSolutionLevel2_PipeC2(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			// Defaults are looked up under the runtime class name, so renaming this class changes
			// which defaults are found.
			string line1 = this.GetType().Name;
			SetDENSTY( m_cMaster.GetDefaultDouble(line1, "DENSTY"));	// float;
			SetHTCOVR( m_cMaster.GetDefaultDouble(line1, "HTCOVR"));	// float;
			SetPDIA( m_cMaster.GetDefaultDouble(line1, "PDIA"));	// float;
			SetRDIA( m_cMaster.GetDefaultDouble(line1, "RDIA"));	// float;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_C2(string sLine, CA1MasterControl cMaster)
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
				// ToString gives the namespace-qualified type name, so element 1 is the class name
				// used to prefix every variable key; this needs exactly one dot before the class
				// name.
				cTemp = this.ToString().Split(new Char[] {'.'});
				cFolder = cTemp[1];
				// Fields are read by key, not by position, so their order here need not match the
				// order GetLine writes them.
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".PDIA"));				// string.
				m_dPDIA = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".RDIA"));				// string.
				m_dRDIA = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".HTCOVR"));				// string.
				m_dHTCOVR = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".DENSTY"));				// string.
				m_dDENSTY = Convert.ToDouble(cMaster.InitDefaultValue(sStr, "Double"));	// float
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// Any conversion failure is only logged; fields read before the failure keep their
				// new values and the rest keep their old ones.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			// Always returns true, so callers cannot tell a failed read from a good one.
			return true;
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_C2(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLine();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		public string GetLine()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The line starts with the code word tied to the first field, then the four values
			// follow in the order PDIA, RDIA, HTCOVR, DENSTY.
			string line2 = m_cMaster.GetInputLineCode(line1, "PDIA");
			line2 += m_cMaster.GetInputDouble(line1, "PDIA", m_dPDIA);	//float
			line2 += m_cMaster.GetInputDouble(line1, "RDIA", m_dRDIA);	//float
			line2 += m_cMaster.GetInputDouble(line1, "HTCOVR", m_dHTCOVR);	//float
			line2 += m_cMaster.GetInputDouble(line1, "DENSTY", m_dDENSTY);	//float
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public double GetPDIA()			{ return m_dPDIA; }
		public void SetPDIA(double dPDIA)		{ m_dPDIA = dPDIA; }
		public double GetRDIA()		{ return m_dRDIA; }
		public void SetRDIA(double dRDIA)		{ m_dRDIA = dRDIA; }
		public double GetHTCOVR()		{ return m_dHTCOVR; }
		public void SetHTCOVR(double dHTCOVR)		{ m_dHTCOVR = dHTCOVR; }
		public double GetDENSTY()		{ return m_dDENSTY; }
		public void SetDENSTY(double dDENSTY)		{ m_dDENSTY = dDENSTY; }
		#endregion
	}
}
