using System;
using System.Xml;
using System.Xml.Schema;

namespace CANDE_XML_ClassLibrary
{
	// CValidateXML - Validate a given XML file 
	public class CValidateXML
	{
		private XmlTextReader   reader;
		private XmlValidatingReader vreader;
		private bool	  bSucceeded = true;
		private string	  bErrorMsg = "";


		// Constructor
		public CValidateXML( string sFileName )
		{
		   try
		   {
                reader = new XmlTextReader (sFileName);
                reader.XmlResolver = null;

			   // Create the validating reader without schema validation.
			   vreader = new XmlValidatingReader (reader);
			   // ValidationType.None checks only well-formedness, not a schema or DTD.
			   vreader.ValidationType = ValidationType.None;
			   // Null resolvers on both readers keep external DTDs and entities from being
			   // fetched.
			   vreader.XmlResolver = null;

			   // Set the validation event handler
			   vreader.ValidationEventHandler += new ValidationEventHandler (ValidationCallBack);
			
			   // Read the XML document. Error handling will occur
			   // during the reading process.
			   do
			   {
			   }
			   while (vreader.Read());
			
			   if(bSucceeded == true)
				   Console.WriteLine("Validation succeeded.");
			   else
				   Console.WriteLine("Validation failed.");
 
		   }	
		   catch (Exception e)
		   {  
				Console.WriteLine("Xml Exception: " + e.ToString() );
				// A parse exception is recorded here, while bSucceeded stays true; callers should
				// test GetErrorMsg for a non-empty string.
				bErrorMsg = e.ToString();
		   }
		   finally
		   {
               if(reader != null)
				   reader.Close();
               if(vreader != null)
				   vreader.Close();
		   }
						
		}// end constructor
		
		// ValidationCallBack - print out the validation error message
		public void ValidationCallBack (object sender, ValidationEventArgs args) 
		{
			bSucceeded = false;
			Console.Write( "\r\n\tValidation error: " + args.Message );
			// LineNumber is zero when no line information is available, so position is printed
			// only when known.
			if (reader.LineNumber > 0)       
				Console.WriteLine ("Line: " + reader.LineNumber + " Position: " + reader.LinePosition);

		}

		/// <summary>
		/// Empty string when no exception was thrown during reading.
		/// </summary>
		public string GetErrorMsg()
		{
			return bErrorMsg;
		}

	}// end class

	
}
