/*
 * Parses an XML string into a DataSet and returns its first table, throwing if the XML yields no
 * table.
 */
namespace RENTENOR.Data.Classes
{
	public static class Helper
	{
		public static System.Data.DataTable ConvertXmlToDataTable(string xmlData)
		{
			System.IO.StringReader theReader = new System.IO.StringReader(xmlData);

			System.Data.DataSet theDataSet = new System.Data.DataSet();
			theDataSet.ReadXml(theReader);

			return theDataSet.Tables[0];
		}
	}
}
