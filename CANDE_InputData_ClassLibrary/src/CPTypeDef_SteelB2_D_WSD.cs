/*
 * Holds one input record of five doubles, four indexed PFS values and ADISP, and moves it between
 * master-control defaults, a parsed input line and a formatted output line. The CA1MasterControl
 * constructor loads defaults keyed by the bare class name. ReadLine_B2 replaces the fields from
 * text, and GetLine with WriteLine_B2 writes them back with ADISP last. m_cMaster must be set, by
 * that constructor or by ReadLine_B2, before GetLine or WriteLine_B2 is called.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CPTypeDef_SteelB2_D_WSD
	{
		/// <summary>
		/// m_dPFS1 to m_dPFS4 pair with master keys "PFS(1)" to "PFS(4)".
		/// </summary>
		private double m_dPFS1;
		private double m_dPFS2;
		private double m_dPFS3;
		private double m_dPFS4;
		private double m_dADISP;

		/// <summary>
		/// Null after the parameterless constructor until ReadLine_B2 assigns it.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_SteelB2_D_WSD()
		{

		} //CPTypeDef_SteelB2_D_WSD(void)

		/// <summary>
		/// ADISP is set first here, but because the setters are independent the order differs
		/// harmlessly from the read and write order.
		/// </summary>
		public CPTypeDef_SteelB2_D_WSD(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetADISP((double)m_cMaster.GetDefaultDouble(sElementName, "ADISP"));
			SetPFS1((double)m_cMaster.GetDefaultDouble(sElementName, "PFS(1)"));
			SetPFS2((double)m_cMaster.GetDefaultDouble(sElementName, "PFS(2)"));
			SetPFS3((double)m_cMaster.GetDefaultDouble(sElementName, "PFS(3)"));
			SetPFS4((double)m_cMaster.GetDefaultDouble(sElementName, "PFS(4)"));

		} //CPTypeDef_SteelB2_D_WSD(CA1MasterControl cMaster)


		#endregion




		//~ Methods ....................................................................
		#region Methods

		public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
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
			// Index 1 of the split is the bare class name only while the namespace has no dot.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// A throwing conversion stops the remaining reads, keeps the values already read,
			// prints the exception and still lets the method return true.
			try
			{

				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PFS(1)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPFS1 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PFS(2)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPFS2 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PFS(3)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPFS3 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PFS(4)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPFS4 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".ADISP");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dADISP = System.Convert.ToDouble(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_B2




		/// <summary>
		/// Writes a single line from GetLine without flushing or closing the writer.
		/// </summary>
		public bool WriteLine_B2(StreamWriter writer)
		{
			//--- Obtains the formated input line
			string sWriteLine = GetLine();

			//--- Write Line to File
			writer.WriteLine(sWriteLine);


			return true;
		} //WriteLine_B2



		public string GetLine()
		{
			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Formated input line
			string sLine;


			// The line code is keyed by "PFS(1)". The values follow as PFS 1 to 4 and then ADISP,
			// matching the read order.
			sLine = m_cMaster.GetInputLineCode(sElementName, "PFS(1)");
			sLine += m_cMaster.GetInputDouble(sElementName, "PFS(1)", m_dPFS1);
			sLine += m_cMaster.GetInputDouble(sElementName, "PFS(2)", m_dPFS2);
			sLine += m_cMaster.GetInputDouble(sElementName, "PFS(3)", m_dPFS3);
			sLine += m_cMaster.GetInputDouble(sElementName, "PFS(4)", m_dPFS4);
			sLine += m_cMaster.GetInputDouble(sElementName, "ADISP", m_dADISP);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public double GetPFS1()
		{
			return m_dPFS1;
		}

		/// <summary>
		/// No setter checks its value.
		/// </summary>
		public void SetPFS1(double dPFS1)
		{
			m_dPFS1 = dPFS1;
		}

		public double GetPFS2()
		{
			return m_dPFS2;
		}

		public void SetPFS2(double dPFS2)
		{
			m_dPFS2 = dPFS2;
		}

		public double GetPFS3()
		{
			return m_dPFS3;
		}

		public void SetPFS3(double dPFS3)
		{
			m_dPFS3 = dPFS3;
		}

		public double GetPFS4()
		{
			return m_dPFS4;
		}

		public void SetPFS4(double dPFS4)
		{
			m_dPFS4 = dPFS4;
		}

		public double GetADISP()
		{
			return m_dADISP;
		}

		public void SetADISP(double dADISP)
		{
			m_dADISP = dADISP;
		}

		#endregion



	} //CPTypeDef_SteelB2_D_WSD
}
