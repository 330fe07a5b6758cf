/*
 * Maps TBL_ENFERMEDAD rows in a Firebird database to Enfermedad objects and writes them back.
 * Reads run SQL through the inherited GetDataSet and send every row through Get(DataRow). That
 * method fills defaults for unreadable values, then resolves the Cie and its category through the
 * singleton providers. Add only reserves an id from the TBL_ENFERMEDAD_ID_GEN generator and
 * inserts the key columns. The remaining fields reach the table through Save, which rebuilds the
 * full UPDATE and turns the read defaults back into NULL. Remove is a soft delete through Save,
 * and every TBL_ENFERMEDAD query here filters on ISDELETED = 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Data.DataSets;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Enfermedad Data Provider.
    /// </summary>
    public class EnfermedadDataProvider : BaseDataProvider<Enfermedad>
    {
        /// <summary>
        /// Get from Database.
        /// </summary>
        /// <param name="row">Database Row.</param>
        /// <returns>Enfermedad.</returns>
        public override Enfermedad Get(DataRow row)
        {
            // The three ids use Convert.ToInt32 without a guard, so a NULL in any of them throws
            // out of Get instead of falling back to a default.
            var e = new Enfermedad
                        {
                            Id = Convert.ToInt32(row["ENFERMEDADID"]),
                            ConsultaId = Convert.ToInt32(row["CONSULTAID"]),
                            PacienteId = Convert.ToInt32(row["PACIENTEID"])
                        };

            // CIEID is held aside here and only used at the end to look up the Cie entity, after
            // all columns have been copied.
            string c = Convert.ToString(row["CIEID"]);

            // Plain text columns use ToString, which turns a NULL (DBNull) into an empty string
            // rather than throwing.
            e.Severidad = row["SEVERIDAD"].ToString();
            e.Estado = row["ESTADO"].ToString();

            // Each try/catch below turns a NULL or unconvertible value into a sentinel: false for
            // flags, -1 for counts and the parsed Functions.DefaultDate for dates. Save turns the
            // -1 and default-date sentinels back into NULL, while a false flag is written as 0.
            try
            {
                e.Infecciosa = Convert.ToBoolean(row["INFECCIOSA"]);
            }
            catch
            {
                e.Infecciosa = false;
            }

            try
            {
                e.Activa = Convert.ToBoolean(row["ACTIVA"]);
            }
            catch
            {
                e.Activa = false;
            }

            e.Observaciones = row["OBSERVACIONES"].ToString();
            
            try
            {
                // A direct unboxing cast succeeds only when the provider returns a DateTime; a
                // NULL (DBNull) throws InvalidCastException and lands in the default date.
                e.FechaDeDiagnostico = (DateTime)row["FECHADEDIAGNOSTICO"];
            }
            catch
            {
                e.FechaDeDiagnostico = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                // Curada is read as a date, not a flag; NULL becomes the default date, which Save
                // writes back as NULL.
                e.Curada = (DateTime)row["CURADA"];
            }
            catch
            {
                e.Curada = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                // Example: a NULL EDADDIAGNOSTICO makes Convert.ToInt32 throw, EdadDiagnostico
                // becomes -1, and Save later emits EDADDIAGNOSTICO = NULL for it.
                e.EdadDiagnostico = Convert.ToInt32(row["EDADDIAGNOSTICO"]);
            }
            catch
            {
                e.EdadDiagnostico = -1;
            }

            try
            {
                e.Alergica = Convert.ToBoolean(row["ALERGICA"]);
            }
            catch
            {
                e.Alergica = false;
            }

            e.TipoDeAlergia = row["TIPODEALERGIA"].ToString();
            
            try
            {
                e.AdvEmbarazo = Convert.ToBoolean(row["ADVEMBARAZO"]);
            }
            catch
            {
                e.AdvEmbarazo = false;
            }

            try
            {
                // The column is SEMANADEEMBARAZO while the property is SemanaEmbarazo; -1 is the
                // same sentinel Save maps back to NULL.
                e.SemanaEmbarazo = Convert.ToInt32(row["SEMANADEEMBARAZO"]);
            }
            catch
            {
                e.SemanaEmbarazo = -1;
            }

            try
            {
                e.EnTratamiento = Convert.ToBoolean(row["ENTRATAMIENTO"]);
            }
            catch
            {
                e.EnTratamiento = false;
            }

            e.DescTratamiento = row["DESCTRATAMIENTO"].ToString();
            
            try
            {
                e.InicioTratamiento = (DateTime)row["INICIOTRATAMIENTO"];
            }
            catch
            {
                e.InicioTratamiento = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                e.FinalTratamiento = (DateTime)row["FINALTRATAMIENTO"];
            }
            catch
            {
                e.FinalTratamiento = DateTime.Parse(Functions.DefaultDate);
            }

            e.Codigo = row["CODIGO"].ToString();
            e.Notas = row["NOTAS"].ToString();

            try
            {
                // Unlike the casts above, Convert.ToDateTime also accepts a string value, so a
                // textual creation date still converts; a NULL still falls to the default date.
                e.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                e.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // ISDELETED is only copied when present, and the unboxing cast requires the value to
            // arrive as a 16-bit short; a NULL leaves the entity's own value.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                e.IsDeleted = (short)row["ISDELETED"];
            }

            // Resolves the Cie by the CIEID string kept earlier; the category lookup on the next
            // line reads CategoriaId from this result, so the two calls must stay in this order.
            e.Cie = GenericSingleton<CieDataProvider>.GetInstance().Get(c);
            e.CieCategoria = GenericSingleton<CieCategoriaDataProvider>.GetInstance().Get(e.Cie.CategoriaId);


            return e;
        }

        /// <summary>
        /// Get Enfermedad.
        /// </summary>
        /// <param name="id">Enfermedad Id.</param>
        /// <returns>Enfermedad.</returns>
        public override Enfermedad Get(int id)
        {
            // FIRST 1 is Firebird's row limit, so at most one row comes back, and the ISDELETED
            // filter hides soft-deleted records.
            string query = "SELECT FIRST 1 * FROM TBL_ENFERMEDAD " +
                           "WHERE ENFERMEDADID = " + id + " " +
                           "AND ISDELETED = 0;";

            DataSet ds = GetDataSet(query);

            // When no row matches, this freshly constructed Enfermedad is returned instead of
            // null, so callers get an object either way.
            var e = new Enfermedad();

            if (ds.Tables[0].Rows.Count > 0)
            {
                e = Get(ds.Tables[0].Rows[0]);
            }

            return e;
        }

        /// <summary>
        /// Get Enfermedad (List).
        /// </summary>
        /// <returns>List.</returns>
        public override IList<Enfermedad> Get() 
        {
            // Returns every non-deleted row; each row goes through Get(DataRow), so each item also
            // triggers the Cie and category lookups.
            DataSet ds = GetDataSet("SELECT * FROM TBL_ENFERMEDAD " +
                                     "WHERE ISDELETED = 0;");

            var enfermedad = new List<Enfermedad>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Enfermedad e = Get(row);
                    enfermedad.Add(e);
                }
            }

            return enfermedad;
        }

        /// <summary>
        /// Save Enfermedad.
        /// </summary>
        /// <param name="enfermedad">Enfermedad.</param>
        /// <returns>Enfermedad.</returns>
        public override Enfermedad Save(Enfermedad enfermedad)
        {
            // An entity whose Id is still 0 (Add is what assigns ids) is returned untouched and
            // nothing is written, which also makes Remove write nothing for it.
            if (enfermedad.Id == 0)
            {
                return enfermedad;
            }

            // Every free-text field passes through Functions.RemoveSpecialCharacters before being
            // bound as a parameter; the ?? string.Empty at binding covers a null result.
            string severidad = Functions.RemoveSpecialCharacters(enfermedad.Severidad);
            string estado = Functions.RemoveSpecialCharacters(enfermedad.Estado);
            string observaciones = Functions.RemoveSpecialCharacters(enfermedad.Observaciones);
            string tipoDeAlergia = Functions.RemoveSpecialCharacters(enfermedad.TipoDeAlergia);
            string descTratamiento = Functions.RemoveSpecialCharacters(enfermedad.DescTratamiento);
            string codigo = Functions.RemoveSpecialCharacters(enfermedad.Codigo);
            string notas = Functions.RemoveSpecialCharacters(enfermedad.Notas);

            // update
            string query = "UPDATE TBL_ENFERMEDAD ";

            // Ids, flags, numbers and dates are concatenated into the SQL text, while CIEID and
            // the text fields use @ parameters; each @ name used here needs a matching
            // AddWithValue below.
            query += "SET   CONSULTAID = " + enfermedad.ConsultaId + " ";
            query += "      ,PACIENTEID = " + enfermedad.PacienteId + " ";
            query += "      ,CIEID = @CIEID ";
            query += "      ,SEVERIDAD = @SEVERIDAD ";
            query += "      ,ESTADO = @ESTADO ";

            // Booleans are stored as 1/0 integers; the same pattern repeats for ACTIVA, ALERGICA,
            // ADVEMBARAZO and ENTRATAMIENTO.
            int infecciosa = 0;

            if (enfermedad.Infecciosa)
            {
                infecciosa = 1;
            }

            query += "      ,INFECCIOSA = " + infecciosa + " ";

            int activa = 0;

            if (enfermedad.Activa)
            {
                activa = 1;
            }

            query += "      ,ACTIVA = " + activa + " ";
            query += "      ,OBSERVACIONES = @OBSERVACIONES ";

            // A default date means no date and becomes NULL; any other date is written as a quoted
            // yyyy-MM-dd literal, so a time of day is dropped and only year, month and day are
            // stored.
            if (Functions.IsDefaultDate(enfermedad.FechaDeDiagnostico))
            {
                query += "  ,FECHADEDIAGNOSTICO = NULL ";
            }
            else
            {
                query += "  ,FECHADEDIAGNOSTICO = '" + enfermedad.FechaDeDiagnostico.ToString("yyyy-MM-dd") + "' ";
            }

            if (Functions.IsDefaultDate(enfermedad.Curada))
            {
                query += "  ,CURADA = NULL ";
            }
            else
            {
                query += "  ,CURADA = '" + enfermedad.Curada.ToString("yyyy-MM-dd") + "' ";
            }

            int alergica = 0;

            if (enfermedad.Alergica)
            {
                alergica = 1;
            }

            query += "      ,ALERGICA = " + alergica + " ";
            query += "      ,TIPODEALERGIA = @TIPODEALERGIA ";

            int advEmbarazo = 0;

            if (enfermedad.AdvEmbarazo)
            {
                advEmbarazo = 1;
            }

            query += "      ,ADVEMBARAZO = " + advEmbarazo + " ";

            // -1 is the sentinel Get produces for NULL, so it becomes NULL again; any other
            // number, including 0, is written as is.
            if (enfermedad.SemanaEmbarazo == -1)
            {
                query += "      ,SEMANADEEMBARAZO = NULL ";
            }
            else
            {
                query += "      ,SEMANADEEMBARAZO = " + enfermedad.SemanaEmbarazo + " ";
            }

            int enTratamiento = 0;

            if (enfermedad.EnTratamiento)
            {
                enTratamiento = 1;
            }

            query += "      ,ENTRATAMIENTO = " + enTratamiento + " ";
            query += "      ,DESCTRATAMIENTO = @DESCTRATAMIENTO ";

            if (Functions.IsDefaultDate(enfermedad.InicioTratamiento))
            {
                query += "  ,INICIOTRATAMIENTO = NULL ";
            }
            else
            {
                query += "  ,INICIOTRATAMIENTO = '" + enfermedad.InicioTratamiento.ToString("yyyy-MM-dd") + "' ";
            }

            if (Functions.IsDefaultDate(enfermedad.FinalTratamiento))
            {
                query += "  ,FINALTRATAMIENTO = NULL ";
            }
            else
            {
                query += "  ,FINALTRATAMIENTO = '" + enfermedad.FinalTratamiento.ToString("yyyy-MM-dd") + "' ";
            }

            if (enfermedad.EdadDiagnostico == -1)
            {
                query += "      ,EDADDIAGNOSTICO = NULL ";
            }
            else
            {
                query += "      ,EDADDIAGNOSTICO = " + enfermedad.EdadDiagnostico + " ";
            }

            query += "      ,CODIGO = @CODIGO ";
            query += "      ,NOTAS = @NOTAS ";
            // IsDeleted is written on every save, which is what lets Remove soft-delete by setting
            // it to 1 and calling Save.
            query += "      ,ISDELETED = " + enfermedad.IsDeleted + " ";

            query += "      WHERE ENFERMEDADID = " + enfermedad.Id + "; ";

            // A new connection is opened per call; the transaction and command are bound to it,
            // and Disconnect in the finally block runs whether or not the UPDATE throws.
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction t = sec.Connection.BeginTransaction();
            var cmd = new FbCommand(query, sec.Connection, t) { CommandType = CommandType.Text };

            // Requires enfermedad.Cie to be set; a null Cie throws here before the UPDATE runs.
            cmd.Parameters.AddWithValue("@CIEID", enfermedad.Cie.CieId ?? string.Empty);
            cmd.Parameters.AddWithValue("@SEVERIDAD", severidad ?? string.Empty);
            cmd.Parameters.AddWithValue("@ESTADO", estado ?? string.Empty);
            cmd.Parameters.AddWithValue("@OBSERVACIONES", observaciones ?? string.Empty);
            cmd.Parameters.AddWithValue("@TIPODEALERGIA", tipoDeAlergia ?? string.Empty);
            cmd.Parameters.AddWithValue("@DESCTRATAMIENTO", descTratamiento ?? string.Empty);
            cmd.Parameters.AddWithValue("@CODIGO", codigo ?? string.Empty);
            cmd.Parameters.AddWithValue("@NOTAS", notas ?? string.Empty);

            try
            {
                cmd.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            return enfermedad;
        }

        /// <summary>
        /// Remove Enfermedad.
        /// </summary>
        /// <param name="enfermedad">Enfermedad.</param>
        public override void Remove(Enfermedad enfermedad) 
        {
            // Soft delete: the row stays in TBL_ENFERMEDAD with ISDELETED = 1 and drops out of
            // every read in this provider, since they all filter on ISDELETED = 0.
            enfermedad.IsDeleted = 1;
            Save(enfermedad);
        }

        /// <summary>
        /// Add Enfermedad.
        /// </summary>
        /// <param name="enfermedad">Enfermedad.</param>
        /// <returns>Enfermedad.</returns>
        public override Enfermedad Add(Enfermedad enfermedad)
        {
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID with step 1 advances the generator and returns the new value; rdb$database
            // has exactly one row, so the SELECT yields a single id.
            var cmd = new FbCommand("SELECT GEN_ID(TBL_ENFERMEDAD_ID_GEN,1) AS ID FROM rdb$database; ", sec.Connection)
                                                        { CommandType = CommandType.Text };
            
            try
            {
                FbDataReader dr = cmd.ExecuteReader();
                // The id is taken and the reader closed before the INSERT is issued on the same
                // connection; if no row is read, nothing is inserted and Id is left unchanged.
                if (dr.Read())
                {
                    var id = Convert.ToInt32(dr["ID"]);
                    dr.Close();

                    // Only the key columns and CIEID are inserted, with the four date columns set
                    // to NULL explicitly; the other columns keep what the table supplies until
                    // Save writes them.
                    string query = "INSERT INTO TBL_ENFERMEDAD (ENFERMEDADID,CONSULTAID,PACIENTEID,CIEID,FECHADEDIAGNOSTICO,CURADA,INICIOTRATAMIENTO,FINALTRATAMIENTO) ";
                    query += " VALUES (" + id;
                    query += ", " + enfermedad.ConsultaId;
                    query += ", " + enfermedad.PacienteId;
                    query += ", @CIEID ";
                    query += ", NULL ";
                    query += ", NULL ";
                    query += ", NULL ";
                    query += ", NULL); ";

                    FbTransaction t = sec.Connection.BeginTransaction();
                    cmd = new FbCommand(query, sec.Connection, t) { CommandType = CommandType.Text };
                    cmd.Parameters.AddWithValue("@CIEID", enfermedad.Cie.CieId ?? string.Empty);
                    cmd.ExecuteNonQuery();
                    t.Commit();
                    t.Dispose();

                    // The generated id is copied back only after the commit, so an INSERT that
                    // throws leaves Id as it was.
                    enfermedad.Id = id;                                                
                }
            }
            finally
            {
                sec.Disconnect();
            }


            return enfermedad;
        }

        /// <summary>
        /// Get by Patient Id.
        /// </summary>
        /// <param name="pacienteId">Paciente Id.</param>
        /// <returns>Enfermedad.</returns>
        public Enfermedad GetByPacienteId(int pacienteId)
        {
            // Returns only the first non-deleted match for the patient; with several matching
            // rows, which one comes first is left to the database, since the query has no ORDER
            // BY.
            string query = "SELECT FIRST 1 * FROM TBL_ENFERMEDAD " +
                            "WHERE PACIENTEID = " + pacienteId + " " +
                            "AND ISDELETED = 0;";

            DataSet ds = GetDataSet(query);

            var e = new Enfermedad();

            if (ds.Tables[0].Rows.Count > 0)
            {
                e = Get(ds.Tables[0].Rows[0]);
            }

            return e;
        }

        /// <summary>
        /// Get by Consulta Id.
        /// </summary>
        /// <param name="consultaId">Consulta Id.</param>
        /// <returns>Enfermedad List Collection.</returns>
        public List<Enfermedad> GetByConsultaId(int consultaId)
        {
            // Unlike GetByPacienteId, this returns every non-deleted row for the consultation,
            // each mapped through Get(DataRow).
            string query = string.Format("SELECT * FROM TBL_ENFERMEDAD " +
                                         "WHERE CONSULTAID = {0} " +
                                         "AND ISDELETED = 0;", consultaId);

            DataSet ds = GetDataSet(query);

            var result = new List<Enfermedad>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Enfermedad e = Get(row);
                    result.Add(e);                    
                }
            }

            return result;
        }

        /// <summary>
        /// Get Consulta Lista.
        /// </summary>
        /// <param name="pacienteId">Paciente Id.</param>
        /// <param name="medicoId">Medico Id.</param>
        /// <param name="isDeleted">Flag Deleted.</param>
        /// <returns>ds_consulta.</returns>
        public ds_consulta GetConsultaLista(int pacienteId, int medicoId, int isDeleted)
        {
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // Runs the SP_CONSULTA_SEL_SEARCH stored procedure rather than querying
            // TBL_ENFERMEDAD; the three typed integer inputs are passed straight through,
            // including the caller's isDeleted value.
            var cmd = new FbCommand("SP_CONSULTA_SEL_SEARCH", sec.Connection) { CommandType = CommandType.StoredProcedure };

            var p1 = new FbParameter
            {
                ParameterName = "@PACIENTEID",
                FbDbType =  FbDbType.Integer,
                Value = pacienteId,
                Direction = ParameterDirection.Input
            };

            var p2 = new FbParameter
            {
                ParameterName = "@MEDICOID",
                FbDbType = FbDbType.Integer,
                Value = medicoId,
                Direction = ParameterDirection.Input
            };

            var p3 = new FbParameter
            {
                ParameterName = "@ISDELETED",
                FbDbType = FbDbType.Integer,
                Value = isDeleted,
                Direction = ParameterDirection.Input
            };

            cmd.Parameters.Add(p1);
            cmd.Parameters.Add(p2);
            cmd.Parameters.Add(p3);

            var ds = new ds_consulta();

            try
            {
                // The adapter fills the dt_tbl_consulta_search table of the typed ds_consulta
                // dataset; the connection is closed afterwards even if the fill throws.
                var da = new FbDataAdapter(cmd);
                da.Fill(ds, "dt_tbl_consulta_search");
            }
            finally
            {
                sec.Disconnect();
            }

            return ds;
        }
    }
}
