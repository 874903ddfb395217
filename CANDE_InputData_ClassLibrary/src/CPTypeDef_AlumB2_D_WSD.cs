/*
 * Holds the five values of one B2 input card, PFS(1) to PFS(4) and ADISP, and moves them between a
 * text line and fields. Every step of parsing, defaulting and formatting goes through a
 * CA1MasterControl. The master constructor fills each field from the master's defaults for this
 * class. ReadLine_B2 then overwrites them from a card line and keeps the master it was given.
 * GetLine and WriteLine_B2 turn the fields back into a line, so one of those two paths must have
 * set the master first.
 */
using System;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Summary description for CPTypeDef_AlumB2_D_WSD.
	/// </summary>
	public class CPTypeDef_AlumB2_D_WSD
   {
      private double m_dPFS1;
      private double m_dPFS2;
      private double m_dPFS3;
      private double m_dPFS4;
      private double m_dADISP;

      /// <summary>
      /// The helper used for defaults, reading and formatting. The parameterless constructor leaves
      /// it null, so GetLine cannot run until the master constructor or ReadLine_B2 has set it.
      /// </summary>
      private CA1MasterControl m_cMaster;

      //Constructors/Destructors

      public CPTypeDef_AlumB2_D_WSD()
      {
      }

      public CPTypeDef_AlumB2_D_WSD(CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;
         // GetType().Name gives the bare class name, CPTypeDef_AlumB2_D_WSD, which is the key the
         // master uses to look up each default.
         string objectType = GetType().Name;

         SetADISP(m_cMaster.GetDefaultDouble(objectType, "ADISP"));
         SetPFS1(m_cMaster.GetDefaultDouble(objectType, "PFS(1)"));
         SetPFS2(m_cMaster.GetDefaultDouble(objectType, "PFS(2)"));
         SetPFS3(m_cMaster.GetDefaultDouble(objectType, "PFS(3)"));
         SetPFS4(m_cMaster.GetDefaultDouble(objectType, "PFS(4)"));
      }

      //Methods

      public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;
         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // ToString() returns the full type name, so
            // "CANDE_InputData_ClassLibrary.CPTypeDef_AlumB2_D_WSD" splits into two parts and
            // index 1 is the bare class name. This matches GetType().Name only while the namespace
            // holds no dot.
            string objectType = as_vals[1]; // second string in array

            // Each key is the class name plus the variable name. The raw text passes through
            // InitDefaultValue as a Double before conversion, and the fields are set one at a time
            // in this order.
            sValue = cMaster.ReadVariable(sLine, objectType + ".PFS(1)");
            m_dPFS1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PFS(2)");
            m_dPFS2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PFS(3)");
            m_dPFS3 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PFS(4)");
            m_dPFS4 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".ADISP");
            m_dADISP = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

         }

         catch (Exception e)
         {
            // An exception at any step is printed and swallowed. Fields already read keep their
            // new values, the rest keep what they had, and the method still returns true.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;
      }

      public bool WriteLine_B2(StreamWriter writer)
      {
         string sLine = GetLine();
         writer.WriteLine(sLine);

         return true;
      }

      public string GetLine()
      {
         string objectType = GetType().Name;
         string sLine;
         // The line starts with the card code looked up under the first variable. The fields are
         // then appended in the same order as the read keys, so reading and writing stay matched.
         sLine = m_cMaster.GetInputLineCode(objectType, "PFS(1)"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputDouble(objectType, "PFS(1)", m_dPFS1);
         sLine += m_cMaster.GetInputDouble(objectType, "PFS(2)", m_dPFS2);
         sLine += m_cMaster.GetInputDouble(objectType, "PFS(3)", m_dPFS3);
         sLine += m_cMaster.GetInputDouble(objectType, "PFS(4)", m_dPFS4);
         sLine += m_cMaster.GetInputDouble(objectType, "ADISP", m_dADISP);

         return sLine;
      }

      //Gets

      public double GetPFS1()
      {
         return m_dPFS1;
      }

      public double GetPFS2()
      {
         return m_dPFS2;
      }

      public double GetPFS3()
      {
         return m_dPFS3;
      }

      public double GetPFS4()
      {
         return m_dPFS4;
      }

      public double GetADISP()
      {
         return m_dADISP;
      }


      //Sets

      public void SetPFS1(double dPFS1)
      {
         m_dPFS1 = dPFS1;
      }

      public void SetPFS2(double dPFS2)
      {
         m_dPFS2 = dPFS2;
      }

      public void SetPFS3(double dPFS3)
      {
         m_dPFS3 = dPFS3;
      }

      public void SetPFS4(double dPFS4)
      {
         m_dPFS4 = dPFS4;
      }

      public void SetADISP(double dADISP)
      {
         m_dADISP = dADISP;
      }

   }
}
