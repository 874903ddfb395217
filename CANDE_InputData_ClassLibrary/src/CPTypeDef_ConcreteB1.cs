/*
 * Holds the five values of one B1 concrete card: the doubles PFPC, PCE, PNU and VFACTOR and the
 * integer NSHEAR. The master constructor seeds every field from CA1MasterControl defaults for this
 * class name. ReadLine_B1 overwrites the fields from a card line and stores the master it
 * receives. GetLine formats them back in the same order for WriteLine_B1, using the integer
 * formatter for NSHEAR alone.
 */
using System;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Summary description for CPTypeDef_ConcreteB1.
	/// </summary>
	public class CPTypeDef_ConcreteB1
   {
      private double m_dPFPC;
      private double m_dPCE;
      private double m_dPNU;
      private double m_dVFACTOR;
      private int m_iNSHEAR;

      /// <summary>
      /// Set by the master constructor or by ReadLine_B1. It stays null after the parameterless
      /// constructor, and GetLine depends on it.
      /// </summary>
      private CA1MasterControl m_cMaster;

      //Constructors/Destructors

      public CPTypeDef_ConcreteB1()
      {
      }

      public CPTypeDef_ConcreteB1(CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;

         // The bare class name, CPTypeDef_ConcreteB1, keys every default lookup.
         string objectType = GetType().Name;
         SetNSHEAR(m_cMaster.GetDefaultInt(objectType, "NSHEAR"));
         SetPCE(m_cMaster.GetDefaultDouble(objectType, "PCE"));
         SetPFPC(m_cMaster.GetDefaultDouble(objectType, "PFPC"));
         SetPNU(m_cMaster.GetDefaultDouble(objectType, "PNU"));
         SetVFACTOR(m_cMaster.GetDefaultDouble(objectType, "VFACTOR"));
      }

      //Methods

      public bool ReadLine_B1(string sLine, CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;

         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // Splitting "CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB1" on '.' gives two
            // parts, and index 1 is the same name that GetType().Name gives in the other methods.
            string objectType = as_vals[1]; // second string in array

            sValue = cMaster.ReadVariable(sLine, objectType + ".PFPC");
            m_dPFPC = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PCE");
            m_dPCE = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PNU");
            m_dPNU = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".VFACTOR");
            m_dVFACTOR = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            // NSHEAR is the only integer and is read last. If Convert.ToInt32 cannot convert what
            // InitDefaultValue returns, this step throws after the four doubles are already set.
            sValue = cMaster.ReadVariable(sLine, objectType + ".NSHEAR");
            m_iNSHEAR = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));

         }

         catch (Exception e)
         {
            // The error is printed and dropped, and true is returned whether or not all five
            // fields were read.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;
      }

      public bool WriteLine_B1(StreamWriter writer)
      {
         string sLine = GetLine();
         writer.WriteLine(sLine);

         return true;
      }

      public string GetLine()
      {
         string objectType = GetType().Name;
         string sLine;
         // The card code is looked up under PFPC, the first variable, and the values are appended
         // after it.
         sLine = m_cMaster.GetInputLineCode(objectType, "PFPC"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputDouble(objectType, "PFPC", m_dPFPC);
         sLine += m_cMaster.GetInputDouble(objectType, "PCE", m_dPCE);
         sLine += m_cMaster.GetInputDouble(objectType, "PNU", m_dPNU);
         sLine += m_cMaster.GetInputDouble(objectType, "VFACTOR", m_dVFACTOR);
         // Formatted with GetInputInt to match the integer read, and last, as in ReadLine_B1.
         sLine += m_cMaster.GetInputInt(objectType, "NSHEAR", m_iNSHEAR);

         return sLine;
      }

      //Gets

      public double GetPFPC()
      {
         return m_dPFPC;
      }

      public double GetPCE()
      {
         return m_dPCE;
      }

      public double GetPNU()
      {
         return m_dPNU;
      }

      public double GetVFACTOR()
      {
         return m_dVFACTOR;
      }

      public int GetNSHEAR()
      {
         return m_iNSHEAR;
      }

      //Sets

      public void SetPFPC(double dPFPC)
      {
         m_dPFPC = dPFPC;
      }

      public void SetPCE(double dPCE)
      {
         m_dPCE = dPCE;
      }

      public void SetPNU(double dPNU)
      {
         m_dPNU = dPNU;
      }

      public void SetVFACTOR(double dVFACTOR)
      {
         m_dVFACTOR = dVFACTOR;
      }

      public void SetNSHEAR(int iNSHEAR)
      {
         m_iNSHEAR = iNSHEAR;
      }

   }
}
