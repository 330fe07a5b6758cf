/*
 * Turns a DataTable into delimited text: a header row from each column's string form, then one
 * line per row whose cells are formatted by the FormatType at the same position.
 */
using System;
using System.Data;
using System.Text;
using RENTENOR.Data.Extensions;
using RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Reports
{
    public class DataTableToCsvHelper
    {
        public static string DataTableToCsv(DataTable datatable, string seperator, FormatType[] columnMappingFormat)
        {
            var columnCount = datatable.Columns.Count;
            // A mismatch, such as five columns with four formats, throws before any output is
            // built.
            if (columnCount != columnMappingFormat.Length) throw new ArgumentOutOfRangeException("The format for the report is not correctly specified. Please double check the mapping.");

            var sb = new StringBuilder();
            for (int k = 0; k < columnCount; k++)
            {
                sb.Append(datatable.Columns[k]);
                if (k < columnCount - 1)
                    sb.Append(seperator);
            }
            sb.AppendLine();

            foreach (DataRow dr in datatable.Rows)
            {

                for (int k = 0; k < datatable.Columns.Count; k++)
                {
                    // Separators go only between cells, never after the last, and every line ends
                    // with the platform newline.
                    var cell = FormatColumn(dr[k], columnMappingFormat[k]);
                    if (columnMappingFormat[k] != FormatType.Money && !string.IsNullOrEmpty(seperator))
                        cell = cell.Replace(seperator, " ");
                    sb.Append(cell);
                    if (k < datatable.Columns.Count - 1)
                        sb.Append(seperator);
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }

        private static string FormatColumn(object value, FormatType formatType)
        {
            switch (formatType)
            {
                case FormatType.Date:
                    DateTime date;
                    // Unparsable text, including the empty string from a DBNull cell, yields an
                    // empty cell.
                    if (DateTime.TryParse(value.ToString(), out date))
                    {
                        return date.ToLocalizeShortDate();
                    }

                    return string.Empty;
                case FormatType.Money:
                    // Uses the current culture's currency format and wraps it in quotes because
                    // the result may hold commas, e.g. 1234.5 becomes "$1,234.50" under a US
                    // culture.
                    return string.Format("\"{0:C}\"", value);
                default:
                    var buffer = value.ToString();
                    // Commas become spaces whatever the separator, and line breaks become spaces
                    // so a cell stays on one line; "\r\n" goes first so it yields one space, e.g.
                    // "a,b\r\nc" becomes "a b c".
                    buffer = buffer.Replace(',', ' ');
                    buffer = buffer.Replace("\r\n", " ");
                    buffer = buffer.Replace(Environment.NewLine, " ");
                    buffer = buffer.Replace("\r", " ");
                    buffer = buffer.Replace("\n", " ");
                    return buffer;
               
            }
           
        }
    }
}
