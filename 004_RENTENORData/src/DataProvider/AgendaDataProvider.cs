/*
 * Citas de la agenda (TBL_APPOINTMENT) y recursos del calendario (TBL_RESOURCE, uno por usuario).
 * Las citas se filtran por recurso (USUARIOID): el recurso dado, o el del medico, o los de los
 * medicos a los que tiene acceso la recepcionista (TBL_PACIENTE_ACCESO); sin ninguno, todas. Las
 * citas que empezaron hace mas de cutOffInDays dias no se cargan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Data.Model;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// The class has no fields. Each method builds its own ds_agenda or DataSet. Every method
    /// except LoadAppointmentsAdapter opens and closes its connection inside Fill.
    /// </summary>
    public class AgendaDataProvider
    {
        /// <summary>
        /// GetAppointments and AppointmentsSql share this column list, so both fill
        /// dt_tbl_appointment with the same shape. The command builder in LoadAppointmentsAdapter
        /// derives its insert, update and delete commands from this select.
        /// </summary>
        private const string AppointmentColumns =
            "APPOINTMENTID, USUARIOID, PACIENTEID, SUBJECT, DESCRIPTION, LOCATION, STARTTIME, ENDTIME, ALLDAY, LABEL, STATUS, EVENTTYPE, RECURRENCEINFO, REMINDERINFO";

        private const string MedicosDeLaRecepcionista =
            "USUARIOID IN (SELECT TBL_MEDICO.USUARIOID FROM TBL_MEDICO WHERE TBL_MEDICO.MEDICOID IN (SELECT MEDICOID FROM TBL_PACIENTE_ACCESO WHERE USUARIOID = @RECEPCIONISTAID))";

        public ds_agenda GetAppointments()
        {
            var ds = new ds_agenda();
            // There is no cutoff or resource filter here, so every non-deleted appointment is
            // loaded.
            var sql = "SELECT " + AppointmentColumns + " FROM TBL_APPOINTMENT WHERE ISDELETED = 0 ORDER BY STARTTIME;";
            Fill(ds, ds.dt_tbl_appointment.TableName, sql, new List<FbParameter>());
            return ds;
        }

        public ds_agenda LoadResources(Recepcionista recepcionista, int resourceId)
        {
            var ds = new ds_agenda();
            var parameters = new List<FbParameter>();
            // ResourceFilter gets a null medico here, so resources are narrowed only by resourceId
            // or the receptionist. With neither, all non-deleted resources are returned.
            var sql = "SELECT UNIQUEID, USUARIOID, RESOURCENAME, COLOR, IMAGE, CUSTOMERFIELD1 FROM TBL_RESOURCE WHERE ISDELETED = 0"
                      + ResourceFilter(null, recepcionista, resourceId, parameters)
                      + " ORDER BY RESOURCENAME;";
            Fill(ds, ds.dt_tbl_resource.TableName, sql, parameters);
            return ds;
        }

        public DataSet LoadAppointmentsDataSet(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays)
        {
            var ds = new ds_agenda();
            var parameters = new List<FbParameter>();
            // AppointmentsSql adds its parameters to the same list that Fill binds, so the SQL and
            // its parameters always travel together.
            Fill(ds, ds.dt_tbl_appointment.TableName, AppointmentsSql(medico, recepcionista, resourceId, cutOffInDays, parameters), parameters);
            return ds;
        }

        /// <summary>
        /// Las citas junto con el adaptador que las lleno, para que el calendario guarde sus cambios
        /// con adapter.Update. El adaptador tiene su propia conexion y genera sus comandos de
        /// INSERT, UPDATE y DELETE; a una cita nueva sin APPOINTMENTID le asigna uno del generador.
        /// </summary>
        public DataSetAdapter LoadAppointmentsAdapter(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays)
        {
            var ds = new ds_agenda();
            var parameters = new List<FbParameter>();
            // This uses the same SQL and parameters as LoadAppointmentsDataSet, so the adapter's
            // select matches the rows the calendar shows.
            var sql = AppointmentsSql(medico, recepcionista, resourceId, cutOffInDays, parameters);

            // Connect is used only to read the connection string. The FbConnection built from it
            // stays closed, and the adapter opens and closes it during Fill and Update.
            var cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            var connection = new FbConnection(cvSecurity.Connection.ConnectionString);
            cvSecurity.Disconnect();

            var command = new FbCommand(sql, connection) { CommandType = CommandType.Text };
            foreach (var parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }

            var adapter = new FbDataAdapter(command);
            // The builder derives its commands from the select, which includes the key
            // APPOINTMENTID. Each generated command is given the same connection explicitly.
            var builder = new FbCommandBuilder(adapter);
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.InsertCommand.Connection = connection;
            adapter.UpdateCommand = builder.GetUpdateCommand();
            adapter.UpdateCommand.Connection = connection;
            adapter.DeleteCommand = builder.GetDeleteCommand();
            adapter.DeleteCommand.Connection = connection;
            // This runs before each row is sent. For an inserted row whose APPOINTMENTID is still
            // DBNull, it takes the next generator value on a separate short-lived connection and
            // writes it into the row.
            adapter.RowUpdating += (sender, e) =>
            {
                if (e.StatementType == StatementType.Insert && Convert.IsDBNull(e.Row["APPOINTMENTID"]))
                {
                    var sec = new CvSecurity();
                    sec.Connect(CvSecurity.Database.MiConsultorio);
                    try
                    {
                        // GEN_ID with step 1 advances the generator and returns the new value, so
                        // every call consumes one number.
                        var generator = new FbCommand("SELECT GEN_ID(TBL_APPOINTMENT_ID_GEN,1) FROM rdb$database;", sec.Connection);
                        e.Row["APPOINTMENTID"] = Convert.ToInt32(generator.ExecuteScalar());
                    }
                    finally
                    {
                        sec.Disconnect();
                    }
                    // Parameters whose SourceColumn is APPOINTMENTID get the new value too, so the
                    // insert sends it rather than the DBNull taken from the row.
                    foreach (FbParameter parameter in e.Command.Parameters)
                    {
                        if (parameter.SourceColumn == "APPOINTMENTID")
                        {
                            parameter.Value = e.Row["APPOINTMENTID"];
                        }
                    }
                }
            };
            adapter.Fill(ds, ds.dt_tbl_appointment.TableName);

            // The returned adapter and its connection belong to the caller. Calling Update on the
            // adapter writes calendar edits back to TBL_APPOINTMENT.
            return new DataSetAdapter { DataSet = ds, Adapter = adapter };
        }

        /// <summary>
        /// Numero de citas del medico por dia entre las dos fechas (columnas FECHA y CITAS).
        /// </summary>
        public DataSet LoadAppointmentsSummary(Medico medico, DateTime startDate, DateTime endDate)
        {
            // Both dates are truncated with .Date and compared with CAST(STARTTIME AS DATE), so
            // the range covers whole days at both ends. A Monday-to-Wednesday range counts all
            // three days.
            var parameters = new List<FbParameter>
            {
                new FbParameter("@USUARIOID", medico.Id),
                new FbParameter("@STARTDATE", startDate.Date),
                new FbParameter("@ENDDATE", endDate.Date)
            };
            var sql = @"SELECT CAST(STARTTIME AS DATE) AS FECHA, COUNT(*) AS CITAS FROM TBL_APPOINTMENT
                        WHERE ISDELETED = 0 AND USUARIOID = @USUARIOID
                            AND CAST(STARTTIME AS DATE) >= @STARTDATE AND CAST(STARTTIME AS DATE) <= @ENDDATE
                        GROUP BY 1 ORDER BY 1;";
            var ds = new DataSet();
            // The result goes into a plain DataSet under the name TABLE, not into the typed
            // ds_agenda.
            Fill(ds, "TABLE", sql, parameters);
            return ds;
        }

        private static string AppointmentsSql(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays, IList<FbParameter> parameters)
        {
            // The cutoff is midnight today minus cutOffInDays. With 30, an appointment that
            // started 31 days ago is dropped and one from 29 days ago is kept. A value of 0 keeps
            // only today onward.
            parameters.Add(new FbParameter("@CUTOFFDATE", DateTime.Today.AddDays(-cutOffInDays)));
            return "SELECT " + AppointmentColumns + " FROM TBL_APPOINTMENT WHERE ISDELETED = 0 AND STARTTIME >= @CUTOFFDATE"
                   + ResourceFilter(medico, recepcionista, resourceId, parameters)
                   + " ORDER BY STARTTIME;";
        }

        private static string ResourceFilter(Medico medico, Recepcionista recepcionista, int resourceId, IList<FbParameter> parameters)
        {
            // resourceId takes priority over the medico. With resourceId 5 and a medico whose Id
            // is 8, the filter uses 5. medico.Id is read only when resourceId is 0 or negative.
            if (resourceId > 0 || medico != null)
            {
                parameters.Add(new FbParameter("@RESOURCEID", resourceId > 0 ? resourceId : medico.Id));
                return " AND USUARIOID = @RESOURCEID";
            }

            // This branch is reached only with no positive resourceId and no medico.
            if (recepcionista != null)
            {
                parameters.Add(new FbParameter("@RECEPCIONISTAID", recepcionista.Id));
                return " AND " + MedicosDeLaRecepcionista;
            }

            // With no filter, appointments or resources of every user are returned.
            return string.Empty;
        }

        private static void Fill(DataSet ds, string tableName, string sql, IList<FbParameter> parameters)
        {
            var cvSecurity = new CvSecurity();
            try
            {
                cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
                var command = new FbCommand(sql, cvSecurity.Connection) { CommandType = CommandType.Text };
                foreach (var parameter in parameters)
                {
                    command.Parameters.Add(parameter);
                }
                new FbDataAdapter(command).Fill(ds, tableName);
            }
            finally
            {
                // Disconnect runs in finally, so the connection closes whether the fill succeeds
                // or throws. The filled DataSet keeps its rows afterwards.
                cvSecurity.Disconnect();
            }
        }
    }
}
