/*
 * DataSet for the consultation list of a patient: one table, dt_tbl_consulta_search, filled from
 * the stored procedure SP_CONSULTA_SEL_SEARCH. No caller reads its columns by name, so the table
 * takes the columns the procedure returns.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RENTENOR.Data.DataSets
{
    [Serializable]
    [DesignerCategory("code")]
    public class ds_consulta : DataSet
    {
        public ds_consulta()
        {
            DataSetName = "ds_consulta";
            Tables.Add(new DataTable("dt_tbl_consulta_search"));
        }

        public DataTable dt_tbl_consulta_search
        {
            get { return Tables["dt_tbl_consulta_search"]; }
        }
    }
}
