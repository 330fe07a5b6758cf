/*
 * Maps rows of TBL_LEDGER to Ledger objects and writes them back to the MiConsultorio Firebird
 * database. Reads go through the inherited GetDataSet and pass every row to Get(DataRow), which
 * also loads that ledger's charge lines from CargoLineaDataProvider. Writes follow a fixed order.
 * Add reserves an id from TBL_LEDGER_ID_GEN and inserts only the id and the patient, then Save
 * sends the full record through the SP_LEDGER_UPD procedure and persists the charge lines. Remove
 * is a soft delete that sets ISDELETED to 1 and reuses Save, and every read query here filters on
 * ISDELETED = 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Provedor que encapsula los accesos a datos de Ledger.
    /// </summary>
    public class LedgerDataProvider : BaseDataProvider<Ledger>
    {
        /// <summary>
        /// Obtiene un nuevo objeto a partir del registro correspondiente en base de datos.
        /// </summary>
        /// <param name="row">Registro de la base de datos.</param>
        /// <returns>El objeto creado.</returns>
        public override Ledger Get(DataRow row)
        {
            // LEDGERID and PACIENTEID are unboxed with direct casts, so both columns must arrive
            // as non-null Int32 values; a DBNull or another numeric type throws
            // InvalidCastException here.
            var ledger = new Ledger
            {
                Id                  = (int)row["LEDGERID"],
                PacienteId          = (int)row["PACIENTEID"]
            };
            // Nullable foreign keys are copied only when present, so a NULL column leaves the
            // matching Ledger property at its default value.
            if (!Convert.IsDBNull(row["CONSULTAID"]))
                ledger.ConsultaId = (int)row["CONSULTAID"];
            if (!Convert.IsDBNull(row["CONCEPTOID"]))
                ledger.ConceptoId = (int)row["CONCEPTOID"];
            // The direct cast to short requires FORMAPAGOID to come back as a SMALLINT (Int16); an
            // INTEGER column would throw here, even though Save sends this value as
            // FbDbType.Integer.
            if (!Convert.IsDBNull(row["FORMAPAGOID"]))
                ledger.FormaPagoId = (short)row["FORMAPAGOID"];            
            // Convert.ToDateTime throws on DBNull, so a NULL or unreadable FECHA falls into the
            // catch below instead of aborting the whole row.
            try
            {
                ledger.Fecha = Convert.ToDateTime(row["FECHA"]);
            }
            catch
            {
                // The fallback is parsed from Functions.DefaultDate using the current culture.
                // Save recognises this date through Functions.IsDefaultDate and writes NULL back,
                // so a NULL date survives a read-then-save round trip.
                ledger.Fecha = DateTime.Parse(Functions.DefaultDate);
            }
            if (!Convert.IsDBNull(row["CREDITO"]))
                ledger.Credito = Convert.ToDecimal(row["CREDITO"]);
            if (!Convert.IsDBNull(row["DEBITO"]))
                ledger.Debito = Convert.ToDecimal(row["DEBITO"]);
            // DBNull.ToString() yields an empty string, so a NULL OBSERVACIONES becomes "" rather
            // than null.
            ledger.Observaciones = row["OBSERVACIONES"].ToString();
            try
            {
                ledger.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                ledger.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            // ISDELETED is also unboxed as a SMALLINT, and a NULL value leaves IsDeleted at its
            // default.
            if (!Convert.IsDBNull(row["ISDELETED"]))
                ledger.IsDeleted = (short)row["ISDELETED"];
            // Create others domains objects
            ledger.CargoLineas = GenericSingleton<CargoLineaDataProvider>.GetInstance().GetByLedgerId(ledger.Id);
            /// Retornar el objeto obtenido
            return ledger;
        }

        /// <summary>
        /// Obtiene un nuevo objeto a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador del objeto a obtener.</param>
        /// <returns>El objeto pedido.</returns>
        public override Ledger Get(Int32 id)
        {
            // Returns at most one row that has not been deleted, so a soft-deleted id is treated
            // the same as a missing one.
            var sql = $"SELECT FIRST 1 * FROM TBL_LEDGER WHERE LEDGERID = {id} AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var ledger = new Ledger { };
            // When no row matches, the caller gets an empty Ledger whose Id is 0 rather than null,
            // so callers should test Id instead of checking for null.
            if (ds.Tables[0].Rows.Count > 0)
                ledger = Get(ds.Tables[0].Rows[0]);
            return ledger;
        }

        /// <summary>
        /// Obtiene una lista del objeto solicitado.
        /// </summary>
        /// <returns>Lista de objetos solicitados.</returns>
        public override IList<Ledger> Get()
        {
            // Each row mapped below runs its own charge-line lookup through Get(DataRow), so the
            // number of queries grows with the number of ledgers returned.
            var ds = GetDataSet("SELECT * FROM TBL_LEDGER WHERE ISDELETED = 0;");
            var formasDePago = new List<Ledger>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var ledger = Get(dr);
                    formasDePago.Add(ledger);
                }
            }
            return formasDePago;
        }

        /// <summary>
        /// Guarda los cambios en un objeto dado.
        /// </summary>
        /// <param name="ledger">Objeto a almacenar.</param>
        /// <returns>El objeto con los cambios efectuados.</returns>
        public override Ledger Save(Ledger ledger)
        {
            // Save only updates existing rows. A ledger with Id 0 is returned untouched, so Add
            // must run first to obtain the id.
            if (ledger.Id == 0)
                return ledger; /// Tiene que guardar primero
            // Each call opens its own connection, and the finally block below closes it whether or
            // not the update succeeds.
            var conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);
            var trans = conn.Connection.BeginTransaction();
            var cmd = new FbCommand("SP_LEDGER_UPD", conn.Connection, trans)
            {
                CommandType = CommandType.StoredProcedure
            };
            var pacienteIdPar                   = new FbParameter
            {
                ParameterName                   = "@PACIENTEID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.PacienteId,
                Direction                       = ParameterDirection.Input
            };
            var consultaIdPar                   = new FbParameter
            {
                ParameterName                   = "@CONSULTAID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.ConsultaId,
                Direction                       = ParameterDirection.Input
            };
            var conceptoPar                     = new FbParameter
            {
                ParameterName                   = "@CONCEPTOID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.ConceptoId,
                Direction                       = ParameterDirection.Input
            };
            // A date equal to the default value is sent as NULL. The cast to object lets both
            // branches of the conditional share one type.
            var fechaPar                        = new FbParameter
            {
                ParameterName                   = "@FECHA",
                FbDbType                        = FbDbType.TimeStamp,
                Value                           = Functions.IsDefaultDate(ledger.Fecha) ? DBNull.Value : (object) ledger.Fecha,
                Direction                       = ParameterDirection.Input
            };
            var formaPagoIdPar                  = new FbParameter
            {
                ParameterName                   = "@FORMAPAGOID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.FormaPagoId,
                Direction                       = ParameterDirection.Input
            };
            var creditoPar                      = new FbParameter
            {
                ParameterName                   = "@CREDITO",
                FbDbType                        = FbDbType.Decimal,
                Value                           = ledger.Credito,
                Direction                       = ParameterDirection.Input
            };
            var debitoPar                       = new FbParameter
            {
                ParameterName                   = "@DEBITO",
                FbDbType                        = FbDbType.Decimal,
                Value                           = ledger.Debito,
                Direction                       = ParameterDirection.Input
            };
            var observacionesPar                = new FbParameter
            {
                ParameterName                   = "@OBSERVACIONES",
                FbDbType                        = FbDbType.VarChar,
                Value                           = ledger.Observaciones,
                Direction                       = ParameterDirection.Input
            };
            var isDeletedPar                    = new FbParameter
            {
                ParameterName                   = "@ISDELETED",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.IsDeleted,
                Direction                       = ParameterDirection.Input
            };
            // Get(DataRow) never fills OldCargoId, so the procedure receives whatever value the
            // caller assigned, or the property's default.
            var cargoOldPar                     = new FbParameter
            {
                ParameterName                   = "@OLDCARGOID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.OldCargoId,
                Direction                       = ParameterDirection.Input
            };
            var ledgerIdPar                     = new FbParameter
            {
                ParameterName                   = "@LEDGERID",
                FbDbType                        = FbDbType.Integer,
                Value                           = ledger.Id,
                Direction                       = ParameterDirection.Input
            };
            // The parameter names match the inputs of SP_LEDGER_UPD, and @LEDGERID selects the row
            // that is updated.
            cmd.Parameters.Add(pacienteIdPar);
            cmd.Parameters.Add(consultaIdPar);
            cmd.Parameters.Add(conceptoPar);
            cmd.Parameters.Add(fechaPar);
            cmd.Parameters.Add(formaPagoIdPar);
            cmd.Parameters.Add(creditoPar);
            cmd.Parameters.Add(debitoPar);
            cmd.Parameters.Add(observacionesPar);
            cmd.Parameters.Add(isDeletedPar);
            cmd.Parameters.Add(cargoOldPar);
            cmd.Parameters.Add(ledgerIdPar);
            try
            {
                // The update is committed and its transaction disposed before the charge lines are
                // written. Those writes therefore run outside the transaction, and a failure among
                // them leaves the ledger change in place.
                cmd.ExecuteNonQuery();
                trans.Commit();
                trans.Dispose();
                // Save args cargo lineas
                foreach (var cargoLinea in ledger.CargoLineas)
                {
                    // Each line is tied to this ledger before it is written, which also covers
                    // lines created in memory before the ledger had an id.
                    cargoLinea.LedgerId = ledger.Id;
                    // Lines with a positive Id are updated, and any other line is inserted through
                    // Add.
                    if (cargoLinea.Id > 0)
                        GenericSingleton<CargoLineaDataProvider>.GetInstance().Save(cargoLinea);
                    else
                        GenericSingleton<CargoLineaDataProvider>.GetInstance().Add(cargoLinea);
                }
            }
            finally
            {
                // Runs both on success and on any exception, so the connection is released even if
                // the procedure or a charge line fails.
                conn.Disconnect();
            }
            return ledger;
        }

        /// <summary>
        /// Elimina un objeto dado de la base de datos.
        /// </summary>
        /// <param name="ledger">Objeto a eliminar.</param>
        public override void Remove(Ledger ledger)
        {
            // Setting ISDELETED to 1 hides the row from every read in this provider. For a ledger
            // with Id 0, Save returns early and nothing reaches the database.
            ledger.IsDeleted = 1; /// Se elimina solo dandole a esta variable el valor 1
            Save(ledger);
        }

        /// <summary>
        /// Crea un nuevo objeto en base de datos a partir de uno dado parcialmente lleno.
        /// </summary>
        /// <param name="ledger">Objeto con datos parciales.</param>
        /// <returns>El objeto con los cambios efectuados.</returns>
        public override Ledger Add(Ledger ledger)
        {
            var conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);
            // Firebird generators increment outside transactions, so an id drawn here is used up
            // even if the insert later fails.
            var cmd = new FbCommand("SELECT GEN_ID(TBL_LEDGER_ID_GEN,1) AS ID FROM rdb$database; ", conn.Connection)
            {
                CommandType = CommandType.Text
            };
            try
            {
                var reader = cmd.ExecuteReader();
                // If the generator query returns no row, the ledger comes back with its Id
                // unchanged and nothing is inserted.
                if(reader.Read())
                {
                    var id = Convert.ToInt32(reader["ID"]);
                    // The reader is closed before the same connection runs the insert below.
                    reader.Close();
                    // Create string for command sql
                    var sql = "INSERT INTO TBL_LEDGER (LEDGERID, PACIENTEID) VALUES ({0},{1});";
                    // Only LEDGERID and PACIENTEID are written. For example, id 42 and patient 7
                    // give "INSERT INTO TBL_LEDGER (LEDGERID, PACIENTEID) VALUES (42,7);", and all
                    // other fields stay unsent until a later Save.
                    sql = string.Format(sql, id, ledger.PacienteId);
                    // Create trans and excute command sql
					var trans = conn.Connection.BeginTransaction();
					cmd = new FbCommand(sql, conn.Connection, trans)
					{
						CommandType = CommandType.Text
					};
					// The generated id is assigned to the ledger only after this insert has been
					// committed.
					cmd.ExecuteNonQuery();
					trans.Commit();
                    trans.Dispose();
                    // Asignar el nuevo id generado
                    ledger.Id = id;
                }
            }
            finally
            {
                // Releases the connection on both paths, including when the generator read or the
                // insert throws.
                conn.Disconnect();
            }
            return ledger;
        }

        /// <summary>
        /// Obtiene una lista de todos los ledger de un paciente.
        /// </summary>
        /// <param name="pacienteId">Identificador del paciente.</param>
        /// <returns>Lista de todos los ledger del paciente.</returns>
        public IList<Ledger> GetByPacienteId(int pacienteId)
        {
            // Uses the same row mapping as Get(), and a patient with no live entries gives an
            // empty list rather than null.
            var sql = "SELECT * FROM TBL_LEDGER WHERE PACIENTEID = " + pacienteId + " AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var ledgers = new List<Ledger>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var ledger = Get(dr);
                    ledgers.Add(ledger);
                }
            }
            return ledgers;
        }

        /// <summary>
        /// Obtiene una lista de todos los ledger de una consulta.
        /// </summary>
        /// <param name="consultaId">Identificador de la consulta.</param>
        /// <returns>Lista de todos los ledger de la consulta.</returns>
        public IList<Ledger> GetByConsultaId(int consultaId)
        {
            // Matches the consultation id exactly, and an empty list means the consultation has no
            // ledger entries that are not deleted.
            var sql = $"SELECT * FROM TBL_LEDGER WHERE CONSULTAID = {consultaId} AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var ledgers = new List<Ledger>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var ledger = Get(dr);
                    ledgers.Add(ledger);
                }
            }
            return ledgers;
        }

        /// <summary>
        ///     Find a <see cref="Ledger"/> object by specific parameters.
        /// </summary>
        public Ledger Get(int conceptoId, int consultaId, decimal debitAmount, DateTime date, int isDeleted,
            string observaciones, int pacienteId)
        {
            // Doubling single quotes keeps the observations inside the SQL literal, so it's
            // becomes it''s. A null observaciones interpolates as an empty string, so the query
            // then matches only rows whose OBSERVACIONES is '' and never rows where it is NULL.
            var observacionesSql = observaciones?.Replace("'", "''");
            // The amount is formatted with the invariant culture, so a debit of 1234.5 is written
            // as 1234.5 even where the current culture uses a comma. FIRST 1 returns a single row
            // when several entries share all these values, and no match yields an empty Ledger
            // with Id 0.
            var sql = $"SELECT FIRST 1 * FROM TBL_LEDGER " +
                      $"WHERE CONCEPTOID = '{conceptoId}' " +
                      $"AND DEBITO = '{debitAmount.ToString(CultureInfo.InvariantCulture)}' " +
                      $"AND FECHA = '{date.ToFirebirdCompatible()}' " +
                      $"AND OBSERVACIONES = '{observacionesSql}' " +
                      $"AND PACIENTEID = '{pacienteId}' " +
                      $"AND CONSULTAID = '{consultaId}' " +
                      $"AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var ledger = new Ledger();
            if (ds.Tables[0].Rows.Count > 0)
                ledger = Get(ds.Tables[0].Rows[0]);
            return ledger;
        }

        /// <summary>
        ///     Find a <see cref="Ledger"/> object by specific parameters.
        /// </summary>
        public Ledger Get(int consultaId, decimal creditAmount, DateTime date,
            int isDeleted, string observaciones, int pacienteId, int formaDePago)
        {
            var observacionesSql = observaciones?.Replace("'", "''");
            // Unlike the debit lookup above, this one matches on CREDITO and does not filter by
            // concept. It finds an entry by credit amount, date, observations, patient and
            // consultation.
            var sql = $"SELECT FIRST 1 * FROM TBL_LEDGER " +
                      $"WHERE CREDITO = '{creditAmount.ToString(CultureInfo.InvariantCulture)}' " +
                      $"AND FECHA = '{date.ToFirebirdCompatible()}' " +
                      $"AND OBSERVACIONES = '{observacionesSql}' " +
                      $"AND PACIENTEID = '{pacienteId}' " +
                      $"AND CONSULTAID = '{consultaId}' " +
                      $"AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var ledger = new Ledger();
            if (ds.Tables[0].Rows.Count > 0)
                ledger = Get(ds.Tables[0].Rows[0]);
            return ledger;
        }
    }
}
