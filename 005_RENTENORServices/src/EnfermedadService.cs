/*
 * Supplies Enfermedad records and three fixed option lists. Lookups by paciente or consulta go
 * straight to one EnfermedadDataProvider made per service instance. The drop-down methods build a
 * new DataSet in memory on every call. Each DataSet holds one DataTable named "TABLE" with an id
 * column and a text column that carry identical strings, and an empty first row.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class EnfermedadService : IEnfermedadService
    {
        /// <summary>
        /// Holds an EnfermedadDataProvider; both lookups below pass their argument to it unchanged.
        /// </summary>
        private readonly EnfermedadDataProvider _enfermedadService;

        public EnfermedadService()
        {
            _enfermedadService = new EnfermedadDataProvider();
        }

        public override Enfermedad GetByPacienteId(int pacienteId)
        {
            return _enfermedadService.GetByPacienteId(pacienteId);
        }

        public override IList<Enfermedad> GetByConsultaId(int consultaId)
        {
            return _enfermedadService.GetByConsultaId(consultaId);
        }

        /// <summary>
        /// Obtiene dataset para drop down de severidad
        /// </summary>
        public override DataSet GetSeveridadDropDown()
        {
            var ds = new DataSet();

            var dt = new DataTable("TABLE");
            // The id and display columns are both strings and get the same text, so the selected
            // value is the label itself rather than a numeric key.
            dt.Columns.Add(new DataColumn("SEVERIDADID", typeof(string)));
            dt.Columns.Add(new DataColumn("SEVERIDAD", typeof(string)));
            // Rows are added empty first and filled by index afterwards, so these Add calls must
            // come before the assignments; indexing a row that was never added throws.
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());

            // Row 0 is blank in both columns, giving the list an empty first choice ahead of the
            // three values.
            dt.Rows[0][0] = "";
            dt.Rows[1][0] = "Leve";
            dt.Rows[2][0] = "Moderado";
            dt.Rows[3][0] = "Severo";

            dt.Rows[0][1] = "";
            dt.Rows[1][1] = "Leve";
            dt.Rows[2][1] = "Moderado";
            dt.Rows[3][1] = "Severo";

            // The table is added only after it is filled and is the DataSet's only table.
            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Obtiene dataset para drop down de estado de la enfermedad
        /// </summary>
        public override DataSet GetEstadoDeLaEnfermedadDropDown()
        {
            var ds = new DataSet();

            var dt = new DataTable("TABLE");
            // Same layout as the severidad list, under ESTADOID and ESTADO: eight rows, with row 0
            // blank and rows 1 to 7 each holding one state with matching id and text.
            dt.Columns.Add(new DataColumn("ESTADOID", typeof(string)));
            dt.Columns.Add(new DataColumn("ESTADO", typeof(string)));
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());

            dt.Rows[0][0] = "";
            dt.Rows[1][0] = "Agravamiento";
            dt.Rows[2][0] = "Agudo";
            dt.Rows[3][0] = "Crónico";
            dt.Rows[4][0] = "Curado";
            dt.Rows[5][0] = "Mejorando";
            dt.Rows[6][0] = "Recaída";
            dt.Rows[7][0] = "Status quo";

            dt.Rows[0][1] = "";
            dt.Rows[1][1] = "Agravamiento";
            dt.Rows[2][1] = "Agudo";
            dt.Rows[3][1] = "Crónico";
            dt.Rows[4][1] = "Curado";
            dt.Rows[5][1] = "Mejorando";
            dt.Rows[6][1] = "Recaída";
            dt.Rows[7][1] = "Status quo";

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Obtiene dataset para drop down de descripcion de las alergias
        /// </summary>
        public override DataSet GetTipoDeAlergiaDropDown()
        {
            var ds = new DataSet();

            var dt = new DataTable("TABLE");
            // Five rows here, with row 0 blank and then four alergia types; because the id column
            // repeats the text, adding an entry means adding a row and setting both columns at the
            // same index.
            dt.Columns.Add(new DataColumn("ALERGIAID", typeof(string)));
            dt.Columns.Add(new DataColumn("ALERGIA", typeof(string)));
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());

            dt.Rows[0][0] = "";
            dt.Rows[1][0] = "Alergia a medicamento";
            dt.Rows[2][0] = "Alergia a alimentos";
            dt.Rows[3][0] = "Alergias varias";
            dt.Rows[4][0] = "Contraindicaciones varias";

            dt.Rows[0][1] = "";
            dt.Rows[1][1] = "Alergia a medicamento";
            dt.Rows[2][1] = "Alergia a alimentos";
            dt.Rows[3][1] = "Alergias varias";
            dt.Rows[4][1] = "Contraindicaciones varias";

            ds.Tables.Add(dt);

            return ds;
        }
    }
}
