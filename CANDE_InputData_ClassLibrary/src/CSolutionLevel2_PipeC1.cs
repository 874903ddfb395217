using System;
namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Класс CSolutionLevel2_PipeC1. 
	/// </summary>
	public class CSolutionLevel2_PipeC1
	{

		#region DATA MEMBERS

		private string	m_sWORD;
		private string	m_sTITLE;
		private string	m_sWORD1;
		private string	m_sWORD2;
		
		private CA1MasterControl	m_cMaster;

		#endregion

		// Support for data import and export in raw files
		#region INPUT/OUTPUT

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSolutionLevel2_PipeC1()
		{
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public CSolutionLevel2_PipeC1(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;

			string line1 = this.GetType().Name;
			// TITLE has no default lookup and starts as a single space rather than null.
			SetTITLE(" ");
			SetWORD( m_cMaster.GetDefaultString(line1, "WORD"));	// string;
			SetWORD1( m_cMaster.GetDefaultString(line1, "WORD1"));	// string;
			SetWORD2( m_cMaster.GetDefaultString(line1, "WORD2"));	// string;
		}

		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool ReadLine_C1(string sLine, CA1MasterControl cMaster)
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
				// String fields are stored as read, with no default substitution or conversion, so
				// they cannot throw here.
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".WORD"));				// string.
				m_sWORD = sStr;														// string
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".TITLE"));				// string.
				m_sTITLE = sStr;														// string
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".WORD1"));				// string.
				m_sWORD1 = sStr;														// string
				sStr = cMaster.ReadVariable(sLine, (cFolder + ".WORD2"));				// string.
				m_sWORD2 = sStr;														// string
			}
			// log exceptions that may occur
			catch(Exception ex)
			{
				// Only a failure inside ReadVariable can reach this handler.
				Console.WriteLine("Exception: {0}", ex.ToString());
			}
			// Always true.
			return true;
		}
		/// <summary> Класс поддерживает экспорт и импорт данных в текстовых файлах. </summary>
		public bool WriteLine_C1(System.IO.StreamWriter writer)
		{
			string sLine = this.GetLine();			//member functions in self-call are OK without an object with a self reference.
			writer.WriteLine(sLine);
			return true;
		}
		public string GetLine()
		{
			// Write a line with code word and write in default value.
			string line1 = this.GetType().Name;
			// The code word comes from WORD; the fields follow in the order WORD, TITLE, WORD1,
			// WORD2.
			string line2 = m_cMaster.GetInputLineCode(line1, "WORD");
			line2 += m_cMaster.GetInputString(line1, "WORD", m_sWORD);	//string
			line2 += m_cMaster.GetInputString(line1, "TITLE", m_sTITLE);	//string
			line2 += m_cMaster.GetInputString(line1, "WORD1", m_sWORD1);	//string
			line2 += m_cMaster.GetInputString(line1, "WORD2", m_sWORD2);	//string
			return line2;
		}


		#endregion

		#region CANDE INTERFACE
		// Access Data Member Variables
		public string GetWORD()		{ return m_sWORD; }
		public void SetWORD(string sWORD)		{ m_sWORD = sWORD; }
		public string GetTITLE()		{ return m_sTITLE; }
		public void SetTITLE(string sTITLE)		{ m_sTITLE = sTITLE; }
		public string GetWORD1()		{ return m_sWORD1; }
		public void SetWORD1(string sWORD1)		{ m_sWORD1 = sWORD1; }
		public string GetWORD2()		{ return m_sWORD2; }
		public void SetWORD2(string sWORD2)		{ m_sWORD2 = sWORD2; }
		#endregion
	}
}
