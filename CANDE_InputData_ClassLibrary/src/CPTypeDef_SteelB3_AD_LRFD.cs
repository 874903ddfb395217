/*
 * Holds one input record of five doubles, four indexed PHI values and DISP, and moves it between
 * master-control defaults, a parsed input line and a formatted output line. The CA1MasterControl
 * constructor takes defaults keyed by the bare class name. ReadLine_B3 overwrites the fields from
 * text, and GetLine with WriteLine_B3 emits them with DISP last. Each path goes through m_cMaster,
 * so after the parameterless constructor ReadLine_B3 must run first.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CPTypeDef_SteelB3_AD_LRFD
	{
		/// <summary>
		/// m_dPHI1 to m_dPHI4 pair with master keys "PHI(1)" to "PHI(4)".
		/// </summary>
		private double m_dPHI1;
		private double m_dPHI2;
		private double m_dPHI3;
		private double m_dPHI4;
		private double m_dDISP;

		/// <summary>
		/// Null after the parameterless constructor until ReadLine_B3 assigns it.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_SteelB3_AD_LRFD()
		{

		} //CPTypeDef_SteelB3_AD_LRFD(void)

		/// <summary>
		/// DISP is set first here. The setters are independent, so only the read and write paths
		/// fix a field order.
		/// </summary>
		public CPTypeDef_SteelB3_AD_LRFD(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetDISP((double)m_cMaster.GetDefaultDouble(sElementName, "DISP"));
			SetPHI1((double)m_cMaster.GetDefaultDouble(sElementName, "PHI(1)"));
			SetPHI2((double)m_cMaster.GetDefaultDouble(sElementName, "PHI(2)"));
			SetPHI3((double)m_cMaster.GetDefaultDouble(sElementName, "PHI(3)"));
			SetPHI4((double)m_cMaster.GetDefaultDouble(sElementName, "PHI(4)"));

		} //CPTypeDef_SteelB3_AD_LRFD(CA1MasterControl cMaster)


		#endregion




		//~ Methods ....................................................................
		#region Methods

		public bool ReadLine_B3(string sLine, CA1MasterControl cMaster)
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
			// Index 1 of the split equals the bare class name while the namespace has no dot.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// On an exception, the PHI values read so far stay updated, the rest keep their old
			// values, the error is printed to the console and true is returned.
			try
			{

				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PHI(1)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPHI1 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PHI(2)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPHI2 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PHI(3)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPHI3 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PHI(4)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPHI4 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".DISP");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dDISP = System.Convert.ToDouble(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_B3




		/// <summary>
		/// Writes one line from GetLine plus a newline, leaving the writer open and unflushed.
		/// </summary>
		public bool WriteLine_B3(StreamWriter writer)
		{
			//--- Obtains the formated input line
			string sWriteLine = GetLine();

			//--- Write Line to File
			writer.WriteLine(sWriteLine);


			return true;
		} //WriteLine_B3



		public string GetLine()
		{
			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Formated input line
			string sLine;


			// The line code is keyed by "PHI(1)". The values follow as PHI 1 to 4 and then DISP.
			sLine = m_cMaster.GetInputLineCode(sElementName, "PHI(1)");
			sLine += m_cMaster.GetInputDouble(sElementName, "PHI(1)", m_dPHI1);
			sLine += m_cMaster.GetInputDouble(sElementName, "PHI(2)", m_dPHI2);
			sLine += m_cMaster.GetInputDouble(sElementName, "PHI(3)", m_dPHI3);
			sLine += m_cMaster.GetInputDouble(sElementName, "PHI(4)", m_dPHI4);
			sLine += m_cMaster.GetInputDouble(sElementName, "DISP", m_dDISP);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public double GetPHI1()
		{
			return m_dPHI1;
		}

		/// <summary>
		/// Setters store values unchecked.
		/// </summary>
		public void SetPHI1(double dPHI1)
		{
			m_dPHI1 = dPHI1;
		}

		public double GetPHI2()
		{
			return m_dPHI2;
		}

		public void SetPHI2(double dPHI2)
		{
			m_dPHI2 = dPHI2;
		}

		public double GetPHI3()
		{
			return m_dPHI3;
		}

		public void SetPHI3(double dPHI3)
		{
			m_dPHI3 = dPHI3;
		}

		public double GetPHI4()
		{
			return m_dPHI4;
		}

		public void SetPHI4(double dPHI4)
		{
			m_dPHI4 = dPHI4;
		}

		public double GetDISP()
		{
			return m_dDISP;
		}

		public void SetDISP(double dDISP)
		{
			m_dDISP = dDISP;
		}

		#endregion



	} //CPTypeDef_SteelB3_AD_LRFD
}
