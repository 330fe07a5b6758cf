/*
 * DataSet for the daily patient sheet report: one table, RP_HOJADIARIA, filled by
 * ReporteDataProvider.ReporteHojaDiariaDePacientes with the columns of its SELECT; the report
 * service merges it into a ds_reporte.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RENTENOR.Data.DataSets
{
    [Serializable]
    [DesignerCategory("code")]
    public class ds_hoja_diaria : DataSet
    {
        /// <summary>
        /// Creates the single table with its columns and types. EDAD is a string, so the age
        /// reaches the report as text rather than as a number. Rows filled by name land in these
        /// columns only when the result column names match them exactly.
        /// </summary>
        public ds_hoja_diaria()
        {
            DataSetName = "ds_hoja_diaria";
            var table = new DataTable("RP_HOJADIARIA");
            table.Columns.Add("CONSULTAID", typeof(int));
            table.Columns.Add("PACIENTEID", typeof(int));
            table.Columns.Add("MEDICOID", typeof(int));
            table.Columns.Add("FECHADECONSULTA", typeof(DateTime));
            table.Columns.Add("MOTIVOCONSULTA", typeof(string));
            table.Columns.Add("SINTOMAS", typeof(string));
            table.Columns.Add("DIAGNOSTICO", typeof(string));
            table.Columns.Add("FECHADECREACION", typeof(DateTime));
            table.Columns.Add("TRATAMIENTO", typeof(string));
            table.Columns.Add("NOMBRE", typeof(string));
            table.Columns.Add("NOMBREAPELLIDOS", typeof(string));
            table.Columns.Add("EDAD", typeof(string));
            table.Columns.Add("GENERO", typeof(string));
            table.Columns.Add("MEDICO", typeof(string));
            Tables.Add(table);
        }

        /// <summary>
        /// Returns the table by name on each access, or null once no table of that name remains.
        /// </summary>
        public DataTable RP_HOJADIARIA
        {
            get { return Tables["RP_HOJADIARIA"]; }
        }
    }
}
