/*
 * Holds one input record of five doubles keyed "WLRFD(1)" to "WLRFD(5)" and moves it between
 * master-control defaults, a parsed input line and a formatted output line. The CA1MasterControl
 * constructor fills all five fields from defaults keyed by the bare class name. ReadLine_B2
 * replaces them from text, and GetLine with WriteLine_B2 writes them out in index order. All paths
 * depend on m_cMaster, which stays null after the parameterless constructor until ReadLine_B2 sets
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CPTypeDef_SteelB2_D_LRFD
	{
		/// <summary>
		/// The digit in each field name is the index in its master key, so m_dWLRFD3 pairs with
		/// "WLRFD(3)".
		/// </summary>
		private double m_dWLRFD1;
		private double m_dWLRFD2;
		private double m_dWLRFD3;
		private double m_dWLRFD4;
		private double m_dWLRFD5;

		/// <summary>
		/// Shared by the default lookup, reading and writing.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_SteelB2_D_LRFD()
		{

		} //CPTypeDef_SteelB2_D_LRFD(void)

		/// <summary>
		/// Defaults are keyed by "CPTypeDef_SteelB2_D_LRFD" plus each indexed name.
		/// </summary>
		public CPTypeDef_SteelB2_D_LRFD(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetWLRFD1((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(1)"));
			SetWLRFD2((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(2)"));
			SetWLRFD3((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(3)"));
			SetWLRFD4((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(4)"));
			SetWLRFD5((double)m_cMaster.GetDefaultDouble(sElementName, "WLRFD(5)"));

		} //CPTypeDef_SteelB2_D_LRFD(CA1MasterControl cMaster)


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
			// Index 1 of the split is the bare class name while the namespace contains no dot.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// If a conversion throws, earlier WLRFD values are already replaced, later ones keep
			// their old values, the error goes only to the console and true is still returned.
			try
			{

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

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_B2




		/// <summary>
		/// Emits one line from GetLine followed by a newline. The writer is left open and
		/// unflushed.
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


			// The line code comes from the first key, and the five values follow in index order 1
			// to 5.
			sLine = m_cMaster.GetInputLineCode(sElementName, "WLRFD(1)");
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(1)", m_dWLRFD1);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(2)", m_dWLRFD2);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(3)", m_dWLRFD3);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(4)", m_dWLRFD4);
			sLine += m_cMaster.GetInputDouble(sElementName, "WLRFD(5)", m_dWLRFD5);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public double GetWLRFD1()
		{
			return m_dWLRFD1;
		}

		/// <summary>
		/// Setters assign without validation.
		/// </summary>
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

		#endregion



	} //CPTypeDef_SteelB2_D_LRFD
}
