/*
 * Holds one input record of eight doubles and converts it between master-control defaults, a
 * parsed input line and a formatted output line. The CA1MasterControl constructor fills the fields
 * from defaults keyed by the bare class name. ReadLine_B4 replaces them from text, and GetLine
 * with WriteLine_B4 writes them back in a fixed order starting with PT. Every path uses m_cMaster,
 * so after the parameterless constructor ReadLine_B4 has to run before GetLine or WriteLine_B4.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CPTypeDef_ConcreteB4_Case5
	{
		/// <summary>
		/// The five WLRFD fields map to master keys with an index in parentheses, for example
		/// m_dWLRFD1 to "WLRFD(1)".
		/// </summary>
		private double m_dPT;
		private double m_dWLRFD1;
		private double m_dWLRFD2;
		private double m_dWLRFD3;
		private double m_dWLRFD4;
		private double m_dWLRFD5;
		private double m_dTBI;
		private double m_dSRATIO;

		/// <summary>
		/// Null after the parameterless constructor until ReadLine_B4 assigns it.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_ConcreteB4_Case5()
		{

		} //CPTypeDef_ConcreteB4_Case5(void)

		/// <summary>
		/// Looks up each default under "CPTypeDef_ConcreteB4_Case5". The setters are independent,
		/// so the order of calls here does not affect the result.
		/// </summary>
		public CPTypeDef_ConcreteB4_Case5(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetPT((double)m_cMaster.GetDefaultDouble(sElementName, "PT"));
			SetSRATIO((double)m_cMaster.GetDefaultDouble(sElementName, "SRATIO"));
			SetTBI((double)m_cMaster.GetDefaultDouble(sElementName, "TBI"));
			SetWLRFD1((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(1)"));
			SetWLRFD2((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(2)"));
			SetWLRFD3((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(3)"));
			SetWLRFD4((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(4)"));
			SetWLRFD5((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(5)"));

		} //CPTypeDef_ConcreteB4_Case5(CA1MasterControl cMaster)


		#endregion




		//~ Methods ....................................................................
		#region Methods

		public bool ReadLine_B4(string sLine, CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Code variables
			string sCode;
			string[] splitstring;


			//--- Read the element code
			string sRead = ""; 



			//--- Get the element name of this class
			string sElementName = this.ToString();
			// Index 1 of the dot split is the bare class name only while the namespace has no dot
			// of its own.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// A throwing conversion leaves fields already read updated and the rest as they were.
			// The exception is written to the console and true is returned anyway.
			try
			{

				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PT");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPT = System.Convert.ToDouble(sRead);


				// The key text must match the default key and the GetLine key exactly, parentheses
				// included, or each path would address a different variable.
				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".WLRFD(1)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dWLRFD1 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".WLRFD(2)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dWLRFD2 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".WLRFD(3)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dWLRFD3 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".WLRFD(4)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dWLRFD4 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".WLRFD(5)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dWLRFD5 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".TBI");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dTBI = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".SRATIO");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dSRATIO = System.Convert.ToDouble(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_B4




		/// <summary>
		/// Writes one line, GetLine's text plus a newline, without flushing or closing the writer.
		/// </summary>
		public bool WriteLine_B4(StreamWriter writer)
		{
			//--- Obtains the formated input line
			string sWriteLine = GetLine();

			//--- Write Line to File
			writer.WriteLine(sWriteLine);


			return true;
		} //WriteLine_B4



		public string GetLine()
		{
			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Formated input line
			string sLine;


			// The line code is taken for PT, the first field. The values follow in the order
			// ReadLine_B4 reads them, with TBI and SRATIO last.
			sLine = m_cMaster.GetInputLineCode(sElementName, "PT");
			sLine += m_cMaster.GetInputDouble(sElementName, "PT", m_dPT);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(1)", m_dWLRFD1);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(2)", m_dWLRFD2);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(3)", m_dWLRFD3);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(4)", m_dWLRFD4);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(5)", m_dWLRFD5);
			sLine += m_cMaster.GetInputDouble(sElementName, "TBI", m_dTBI);
			sLine += m_cMaster.GetInputDouble(sElementName, "SRATIO", m_dSRATIO);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public double GetPT()
		{
			return m_dPT;
		}

		/// <summary>
		/// No setter validates its value. GetLine emits whatever is held.
		/// </summary>
		public void SetPT(double dPT)
		{
			m_dPT = dPT;
		}

		public double GetWLRFD1()
		{
			return m_dWLRFD1;
		}

		public void SetWLRFD1(double dWLRFD1)
		{
			m_dWLRFD1 = dWLRFD1;
		}

		public double GetWLRFD2()
		{
			return m_dWLRFD2;
		}

		public void SetWLRFD2(double dWLRFD2)
		{
			m_dWLRFD2 = dWLRFD2;
		}

		public double GetWLRFD3()
		{
			return m_dWLRFD3;
		}

		public void SetWLRFD3(double dWLRFD3)
		{
			m_dWLRFD3 = dWLRFD3;
		}

		public double GetWLRFD4()
		{
			return m_dWLRFD4;
		}

		public void SetWLRFD4(double dWLRFD4)
		{
			m_dWLRFD4 = dWLRFD4;
		}

		public double GetWLRFD5()
		{
			return m_dWLRFD5;
		}

		public void SetWLRFD5(double dWLRFD5)
		{
			m_dWLRFD5 = dWLRFD5;
		}

		public double GetTBI()
		{
			return m_dTBI;
		}

		public void SetTBI(double dTBI)
		{
			m_dTBI = dTBI;
		}

		public double GetSRATIO()
		{
			return m_dSRATIO;
		}

		public void SetSRATIO(double dSRATIO)
		{
			m_dSRATIO = dSRATIO;
		}

		#endregion



	} //CPTypeDef_ConcreteB4_Case5
}
