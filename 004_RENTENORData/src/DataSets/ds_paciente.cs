/*
 * Typed DataSet for the patient search list: one table, dt_paciente_search, filled by
 * PacienteDataProvider.GetSearchList with the columns of its SELECT. The column properties look the
 * column up by name, so a caller that removes a column (FrmSearch hides some) gets null afterwards
 * instead of a column that no longer belongs to the table.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RENTENOR.Data.DataSets
{
    /// <summary>
    /// Unlike the plain data sets here, the table is a DataTable subclass, so callers get named
    /// DataColumn properties. The constructor adds it under the name dt_paciente_search, which the
    /// typed property looks up.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class ds_paciente : DataSet
    {
        public ds_paciente()
        {
            DataSetName = "ds_paciente";
            Tables.Add(new dt_paciente_searchDataTable());
        }

        /// <summary>
        /// The cast expects the table under that name to be a dt_paciente_searchDataTable. A
        /// missing table gives null, while a plain DataTable with that name would throw
        /// InvalidCastException.
        /// </summary>
        public dt_paciente_searchDataTable dt_paciente_search
        {
            get { return (dt_paciente_searchDataTable)Tables["dt_paciente_search"]; }
        }

        [Serializable]
        public class dt_paciente_searchDataTable : DataTable
        {
            /// <summary>
            /// Seventeen columns: PACIENTEID and MEDICOID are int, STATUS and ISDELETED are short,
            /// FECHADECREACION is a DateTime, and the rest are strings.
            /// </summary>
            public dt_paciente_searchDataTable()
            {
                TableName = "dt_paciente_search";
                Columns.Add("PACIENTEID", typeof(int));
                Columns.Add("MEDICOID", typeof(int));
                Columns.Add("EXPEDIENTENO", typeof(string));
                Columns.Add("TITULO", typeof(string));
                Columns.Add("NOMBRE", typeof(string));
                Columns.Add("SEGUNDONOMBRE", typeof(string));
                Columns.Add("APELLIDO", typeof(string));
                Columns.Add("SEGUNDOAPELLIDO", typeof(string));
                Columns.Add("NOMBREAPELLIDOS", typeof(string));
                Columns.Add("TELEFONOCASA", typeof(string));
                Columns.Add("TELEFONOOFICINA", typeof(string));
                Columns.Add("EMAIL", typeof(string));
                Columns.Add("STATUS", typeof(short));
                Columns.Add("FOTOARCHIVO", typeof(string));
                Columns.Add("FECHADECREACION", typeof(DateTime));
                Columns.Add("ISDELETED", typeof(short));
                Columns.Add("MEDICO", typeof(string));
            }

            /// <summary>
            /// DataTable.Clone and Copy build the new table through CreateInstance, so this
            /// override lets copies keep the typed class instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new dt_paciente_searchDataTable();
            }

            /// <summary>
            /// There are fifteen column properties; NOMBREAPELLIDOS and MEDICO have none and can be
            /// reached only by name.
            /// </summary>
            public DataColumn PACIENTEIDColumn { get { return Columns["PACIENTEID"]; } }
            public DataColumn MEDICOIDColumn { get { return Columns["MEDICOID"]; } }
            public DataColumn EXPEDIENTENOColumn { get { return Columns["EXPEDIENTENO"]; } }
            public DataColumn TITULOColumn { get { return Columns["TITULO"]; } }
            public DataColumn NOMBREColumn { get { return Columns["NOMBRE"]; } }
            public DataColumn SEGUNDONOMBREColumn { get { return Columns["SEGUNDONOMBRE"]; } }
            public DataColumn APELLIDOColumn { get { return Columns["APELLIDO"]; } }
            public DataColumn SEGUNDOAPELLIDOColumn { get { return Columns["SEGUNDOAPELLIDO"]; } }
            public DataColumn TELEFONOCASAColumn { get { return Columns["TELEFONOCASA"]; } }
            public DataColumn TELEFONOOFICINAColumn { get { return Columns["TELEFONOOFICINA"]; } }
            public DataColumn EMAILColumn { get { return Columns["EMAIL"]; } }
            public DataColumn STATUSColumn { get { return Columns["STATUS"]; } }
            public DataColumn FOTOARCHIVOColumn { get { return Columns["FOTOARCHIVO"]; } }
            public DataColumn FECHADECREACIONColumn { get { return Columns["FECHADECREACION"]; } }
            public DataColumn ISDELETEDColumn { get { return Columns["ISDELETED"]; } }
        }
    }
}
