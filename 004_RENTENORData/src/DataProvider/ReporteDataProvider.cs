/*
 * Maps rows of LK_REPORTE to Reporte entities, writes them back, and fills typed report datasets
 * from Firebird stored procedures and text queries. Get(int) and Get() read through the base
 * class's GetDataSet and pass each row to Get(DataRow), which also looks up the category through
 * the ReporteCategoriaDataProvider singleton. Save, Add and the report methods each open their own
 * CvSecurity connection to MiConsultorio and disconnect in a finally block. Add takes a new key
 * from the LK_REPORTE_REPORTEID_GEN generator before inserting, and Remove only sets the deleted
 * flag and calls Save. The report methods connect as the Reports database user and fill one or two
 * named tables of a ds_reporte or ds_hoja_diaria dataset.
 */
using System;
using System.Data;
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
using Newtonsoft.Json;
using RENTENOR.Core;
using ICSharpCode.SharpZipLib.Zip;
using RENTENOR.Data.DataSets;
using System.Data.SqlClient;

namespace RENTENOR.Data.DataProvider
{
    /** 
     * Proveedor de datos para el reporte.
    */
    public class ReporteDataProvider : BaseDataProvider<Reporte>
    {
        /// <summary>
        /// Obtener el reporte a partir del row.
        /// </summary>
        /// <param name="row"> DataRow contiene la información del registro</param>
        /// <returns>Reporte</returns>
        public override Reporte Get(DataRow row)
        {
            // REPORTECATID is cast straight to int, so a null or non-integer category column
            // throws InvalidCastException instead of giving a default.
            int reportecatId = (int)row["REPORTECATID"];

            // The category is fetched through a separate provider call for every row mapped, so
            // listing reports calls the category provider once per report.
            Reporte reporte = new Reporte
            {
                Id = (int)row["REPORTEID"],
                Categoria = GenericSingleton<ReporteCategoriaDataProvider>.GetInstance().Get(reportecatId),
                Nombre = row["REPORTE"].ToString(),
                Descripcion = row["DESCRIPCION"].ToString()
            };

            // A null REPORTEDESISTEMA leaves ReporteDeSistema at the entity's default; any
            // non-zero short, such as 1 or -1, maps to true.
            if (!Convert.IsDBNull(row["REPORTEDESISTEMA"]))
            {
                reporte.ReporteDeSistema = (short)row["REPORTEDESISTEMA"] != 0;
            }

            //Fecha de creacion
            try
            {
                // Any conversion failure, including a DBNull creation date, falls back to
                // Functions.DefaultDate instead of propagating.
                reporte.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                reporte.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // A null ISDELETED leaves the entity's value untouched; otherwise the raw short is
            // copied.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                reporte.IsDeleted = (short)row["ISDELETED"];
            }

            return reporte;
        }

        /// <summary>
        /// Obtener el reporte a partir del identificador.
        /// </summary>
        /// <param name="id"> El ID unico del reporte</param>
        /// <returns>Reporte</returns>
        public override Reporte Get(int id)
        {
            // FIRST 1 is Firebird's row-limit syntax, and rows flagged as deleted are excluded, so
            // a removed report is not found by its id.
            string query = string.Format("SELECT FIRST 1 * FROM LK_REPORTE WHERE REPORTEID = {0} AND ISDELETED = 0;", id);

            DataSet dataSet = GetDataSet(query);
            Reporte reporte = new Reporte();

            // When no row matches, a new empty Reporte is returned rather than null, so callers
            // cannot test for null to detect a missing report.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                //Invocar getReportes con el row
                reporte = Get(dataSet.Tables[0].Rows[0]);
            }

            return reporte;
        }

        /// <summary>
        /// Obtener los reportes disponibles.
        /// </summary>
        /// <returns>List<Reporte></returns>
        public override IList<Reporte> Get()
        {
            // Only non-deleted reports are returned, in whatever order the database yields since
            // there is no ORDER BY.
            DataSet dataSet = GetDataSet("SELECT * FROM LK_REPORTE WHERE ISDELETED = 0;");
            List<Reporte> reportes = new List<Reporte>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Reporte reporte = Get(row);
                    reportes.Add(reporte);
                }
            }
            return reportes;
        }

        /// <summary>
        /// Guarda los cambios de un reporte en la DB.
        /// </summary>
        /// <Object>Reporte reporte</param>
        /// <returns>Reporte</returns>
        public override Reporte Save(Reporte reporte)
        {
            // An Id of 0 marks a report not yet inserted; Save returns it unchanged without
            // touching the database, so new reports must go through Add first.
            if (reporte.Id == 0) // Si el reporte no tiene un identificador valido
            {
                return reporte;
            }

            //Replace caracteres
            string nombre = Functions.RemoveSpecialCharacters(reporte.Nombre);
            // The cleaned name and description are only sent to the database; the entity passed in
            // keeps its original text.
            string descripcion = Functions.RemoveSpecialCharacters(reporte.Descripcion);

            //Generar el query
            string query = @"UPDATE    LK_REPORTE 	  
                SET 	    REPORTECATID        = {0},
                            REPORTE             = @REPORTE,
                            DESCRIPCION         = @DESCRIPCION,
                            REPORTEDESISTEMA    = {1},                            
                            ISDELETED           = {2}
                WHERE       REPORTEID           = '{3}';";

            // Category id, the system flag as 1 or 0, the deletion flag and the id are formatted
            // into the SQL text, while name and description travel as the @REPORTE and
            // @DESCRIPCION parameters. Categoria must be set, or reading its Id throws.
            query = string.Format(query, reporte.Categoria.Id, reporte.ReporteDeSistema ? 1 : 0, reporte.IsDeleted, reporte.Id);

            //Guarda los cambios en la DB
            CvSecurity conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);
            // The update runs inside an explicit transaction, which is committed only after
            // ExecuteNonQuery returns.
            FbTransaction fbTran = conn.Connection.BeginTransaction();

            FbCommand fbComando = new FbCommand(query, conn.Connection, fbTran);
            fbComando.CommandType = CommandType.Text;
            // A null name or description is stored as an empty string rather than NULL.
            fbComando.Parameters.AddWithValue("@REPORTE", nombre ?? string.Empty);
            fbComando.Parameters.AddWithValue("@DESCRIPCION", descripcion ?? string.Empty);

            try
            {
                //Funcion sql
                fbComando.ExecuteNonQuery();

                fbTran.Commit();
                fbTran.Dispose();
            }
            finally
            {
                // The connection is released whether or not the update throws.
                conn.Disconnect();
            }

            return reporte;
        }

        /// <summary>
        /// Eliminar un reporte. Solo se cambiar la bandera is deleted a true.
        /// </summary>
        /// <Object>Reporte reporte</param>
        public override void Remove(Reporte reporte)
        {
            // Soft delete: the row stays in LK_REPORTE with ISDELETED = 1, which hides it from
            // both Get overloads. Because Save skips Id 0, removing a report that was never added
            // changes nothing in the database.
            reporte.IsDeleted = 1;
            Save(reporte);
        }

        /// <summary>
        /// Agregar un reporte nuevo.
        /// </summary>
        /// <Object>Reporte reporte</param>
        /// <returns>Reporte</returns>
        public override Reporte Add(Reporte reporte)
        {
            CvSecurity conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID with step 1 advances the generator and returns the new value; rdb$database is
            // Firebird's one-row system table, so the query yields exactly one row.
            FbCommand fbComando = new FbCommand("SELECT GEN_ID(LK_REPORTE_REPORTEID_GEN,1) AS ID FROM rdb$database; ", conn.Connection);
            fbComando.CommandType = CommandType.Text;

            try
            {
                FbDataReader reader = fbComando.ExecuteReader();




                if (reader.Read())
                {
                    // For example, if the generator stood at 41, id becomes 42 and is used as the
                    // new REPORTEID.
                    int id = Convert.ToInt32(reader["ID"]);

                    // Only key, category, name and description are inserted; REPORTEDESISTEMA,
                    // ISDELETED and FECHADECREACION get whatever the table itself supplies.
                    string query = @"INSERT INTO LK_REPORTE (REPORTEID, REPORTECATID, REPORTE, DESCRIPCION) 
                                        VALUES ({0}, {1}, @REPORTE, @DESCRIPCION);";

                    String nombre = Functions.RemoveSpecialCharacters(reporte.Nombre);
                    String descripcion = Functions.RemoveSpecialCharacters(reporte.Descripcion);

                    query = string.Format(query, id, reporte.Categoria.Id);

                    // The insert runs on the same connection as the generator query, in its own
                    // transaction.
                    FbTransaction fbTran = conn.Connection.BeginTransaction();

                    fbComando = new FbCommand(query, conn.Connection, fbTran);
                    fbComando.CommandType = CommandType.Text;
                    fbComando.Parameters.AddWithValue("@REPORTE", nombre ?? string.Empty);
                    fbComando.Parameters.AddWithValue("@DESCRIPCION", descripcion ?? string.Empty);

                    //Funcion sql
                    fbComando.ExecuteNonQuery();

                    fbTran.Commit();
                    fbTran.Dispose();

                    // The generated key is copied back to the entity only after commit, so later
                    // Save calls can find the row; if the generator query returned no row, the
                    // entity keeps its previous Id.
                    reporte.Id = id;
                }
            }
            finally
            {
                conn.Disconnect();
            }
            return reporte;
        }

        /// <summary>
        /// Retornar un DataSet con un reporte de pacientes
        /// </summary>
        public DataSets.ds_reporte ReportePacientes(int pacienteId, int usuarioId)
        {
            // Every report method builds a fresh typed dataset and returns it even if the
            // procedure yields no rows.
            ds_reporte dataSet = new ds_reporte();

            CvSecurity conn = new CvSecurity();
            try
            {
                // Report methods connect as the Reports database user, unlike Save and Add, which
                // use the default user.
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);

                FbCommand cmd = new FbCommand("RP_PACIENTE", conn.Connection);
                cmd.CommandType = CommandType.StoredProcedure;

                // A pacienteId of 0 is sent to the procedure as SQL NULL rather than as the number
                // 0.
                FbParameter param = new FbParameter
                {
                    ParameterName = "PACIENTEID_IN",
                    FbDbType = FbDbType.Integer,
                    Direction = ParameterDirection.Input,
                    Value = (pacienteId == 0) ? DBNull.Value : (Object)pacienteId
                };

                // usuarioId is passed as given; 0 is not turned into NULL here.
                FbParameter param2 = new FbParameter
                {
                    ParameterName = "USUARIOID_IN",
                    FbDbType = FbDbType.Integer,
                    Direction = ParameterDirection.Input,
                    Value = usuarioId
                };

                cmd.Parameters.Add(param);
                cmd.Parameters.Add(param2);

                FbDataAdapter da = new FbDataAdapter(cmd);
                // Rows from the procedure are loaded into the dataset table named RP_PACIENTE.
                da.Fill(dataSet, "RP_PACIENTE");
            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;
        }

        /// <summary>
        /// Fills the RP_CONSULTA table from the stored procedure of the same name for one
        /// consultation; a consultaId of 0 is sent as NULL.
        /// </summary>
        public DataSets.ds_reporte GetConsulta(int consultaId)
        {
            ds_reporte dataSet = new ds_reporte();

            CvSecurity conn = new CvSecurity();
            try
            {
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);

                FbCommand cmd = new FbCommand("RP_CONSULTA", conn.Connection);
                cmd.CommandType = CommandType.StoredProcedure;

                FbParameter param = new FbParameter
                {
                    ParameterName = "CONSULTAID_IN",
                    FbDbType = FbDbType.Integer,
                    Direction = ParameterDirection.Input,
                    Value = (consultaId == 0) ? DBNull.Value : (Object)consultaId
                };



                cmd.Parameters.Add(param);


                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dataSet, "RP_CONSULTA");
            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;

        }

        /// <summary>
        /// Retornar un DataSet con un reporte de pacientes
        /// </summary>
        public DataSets.ds_reporte ReporteHistoriaClinica(int pacienteId)
        {
            ds_reporte dataSet = new ds_reporte();

            CvSecurity conn = new CvSecurity();
            try
            {
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);

                // Same pattern as ReportePacientes, with the patient id as the only input to
                // RP_PACIENTE_HISTORIA_CLINICA.
                FbCommand cmd = new FbCommand("RP_PACIENTE_HISTORIA_CLINICA", conn.Connection);
                cmd.CommandType = CommandType.StoredProcedure;

                FbParameter param = new FbParameter
                {
                    ParameterName = "PACIENTEID_IN",
                    FbDbType = FbDbType.Integer,
                    Direction = ParameterDirection.Input,
                    Value = (pacienteId == 0) ? DBNull.Value : (Object)pacienteId
                };

                cmd.Parameters.Add(param);

                FbDataAdapter da = new FbDataAdapter(cmd);
                // Results land in the RP_PACIENTE_HISTORIA_CLINICA table of the dataset.
                da.Fill(dataSet, "RP_PACIENTE_HISTORIA_CLINICA");
            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;
        }


        /// <summary>
        /// Retornar un DataSet con un reporte de pacientes
        /// </summary>
        public DataSets.ds_reporte ReporteIncapacidad(int pacienteId)
        {

            ds_reporte dataSet = new ds_reporte();

            CvSecurity conn = new CvSecurity();



            // This report is built from two text queries instead of a stored procedure: one for
            // non-deleted incapacity records and one for the patients they belong to.
            string query = "SELECT TBL_INCAPACIDAD.* ";
            query += " FROM TBL_INCAPACIDAD " +
            " WHERE ISDELETED = 0 ";

            // A positive pacienteId adds a filter, e.g. 15 gives AND PACIENTEID = 15; 0 or a
            // negative id leaves every non-deleted record in.
            if (pacienteId > 0)
            {
                query += " AND PACIENTEID = " + pacienteId;

            }

            query += ";";


            // NOMBREAPELLIDOS joins the four name parts with spaces, turns nulls into '',
            // collapses double spaces once and trims. Example: NOMBRE Ana, SEGUNDONOMBRE null,
            // APELLIDO Ruiz, SEGUNDOAPELLIDO null gives 'Ana  Ruiz ', then 'Ana Ruiz ', then 'Ana
            // Ruiz'. Only patients with at least one non-deleted incapacity are selected.
            string query2 = "SELECT TRIM(REPLACE(COALESCE(NOMBRE,'') || ' ' || COALESCE(SEGUNDONOMBRE,'') || ' ' || COALESCE(APELLIDO,'') || ' ' || COALESCE(SEGUNDOAPELLIDO,''), '  ',' ')) AS NOMBREAPELLIDOS , TBL_PACIENTE.* FROM TBL_PACIENTE WHERE PACIENTEID IN (SELECT PACIENTEID FROM TBL_INCAPACIDAD WHERE ISDELETED = 0) AND ISDELETED = 0 ";

            if (pacienteId > 0)
            {
                query2 += " AND PACIENTEID = " + pacienteId;

            }

            query2 += ";";

            try
            {
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);

                // fbComando carries the patient query (query2) and fbComando1 the incapacity query
                // (query); the adapters below fill RP_PACIENTE and RP_PACIENTE_INCAPACIDAD from
                // them in that order.
                FbCommand fbComando = new FbCommand(query2, conn.Connection);
                fbComando.CommandType = CommandType.Text;

                FbCommand fbComando1 = new FbCommand(query, conn.Connection);
                fbComando1.CommandType = CommandType.Text;
                FbDataAdapter da = new FbDataAdapter(fbComando);
                da.Fill(dataSet, "RP_PACIENTE");



                FbDataAdapter da2 = new FbDataAdapter(fbComando1);
                da2.Fill(dataSet, "RP_PACIENTE_INCAPACIDAD");

            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;
        }

        /// <summary>
        /// Retornar un DataSet con un reporte de pacientes
        /// </summary>
        public DataSets.ds_reporte ReporteEstadoDeCuenta(int pacienteId, DateTime startDate, DateTime endDate)
        {
            ds_reporte dataSet = new ds_reporte();

            CvSecurity conn = new CvSecurity();
            try
            {
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);

                // RP_CARGO_ESTADO receives the patient (0 sent as NULL) and a start and end bound
                // typed as TimeStamp, so any time of day on the DateTime values is passed along.
                FbCommand cmd = new FbCommand("RP_CARGO_ESTADO", conn.Connection);
                cmd.CommandType = CommandType.StoredProcedure;

                FbParameter param = new FbParameter
                {
                    ParameterName = "PACIENTEID_IN",
                    FbDbType = FbDbType.Integer,
                    Direction = ParameterDirection.Input,
                    Value = (pacienteId == 0) ? DBNull.Value : (Object)pacienteId
                };

                FbParameter param2 = new FbParameter
                {
                    ParameterName = "STARTDATE",
                    FbDbType = FbDbType.TimeStamp,
                    Direction = ParameterDirection.Input,
                    Value = startDate
                };

                FbParameter param3 = new FbParameter
                {
                    ParameterName = "ENDDATE",
                    FbDbType = FbDbType.TimeStamp,
                    Direction = ParameterDirection.Input,
                    Value = endDate
                };

                cmd.Parameters.Add(param);
                cmd.Parameters.Add(param2);
                cmd.Parameters.Add(param3);

                FbDataAdapter da = new FbDataAdapter(cmd);
                // Rows from RP_CARGO_ESTADO fill the table of the same name in the dataset.
                da.Fill(dataSet, "RP_CARGO_ESTADO");
            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;
        }

        /// <summary>
        /// Returns a ds_hoja_diaria typed as plain DataSet; callers wanting typed access must cast
        /// it.
        /// </summary>
        public DataSet ReporteHojaDiariaDePacientes(DateTime startDate, DateTime endDate)
        {
            ds_hoja_diaria dataSet = new ds_hoja_diaria();

            CvSecurity conn = new CvSecurity();
            try
            {
                conn.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Reports);



                // Inner joins drop consultations whose patient or doctor row is missing. Deletion
                // is checked only on patient and consultation, not on doctor. Both bounds are
                // compared after CAST AS DATE, so they are inclusive whole days: equal start and
                // end return every consultation of that day at any hour. Here the names are joined
                // with || and no COALESCE, so a null part makes the whole name null. Results are
                // ordered by day, then name, then CONSULTAID.
                string query = @"SELECT 
                                            TBL_CONSULTA.CONSULTAID,                         
                                            TBL_CONSULTA.PACIENTEID,             
                                            TBL_CONSULTA.MEDICOID, 	  		
                                            TBL_CONSULTA.FECHADECONSULTA, 	    	
                                            TBL_CONSULTA.MOTIVOCONSULTA, 	    	                                                       
                                            TBL_CONSULTA.SINTOMAS,                
                                            TBL_CONSULTA.DIAGNOSTICO,                                                         
                                            TBL_CONSULTA.FECHADECREACION,
                                            TBL_CONSULTA.TRATAMIENTO,
                                            TBL_PACIENTE.NOMBRE,
                                            TBL_PACIENTE.NOMBRE || ' ' || TBL_PACIENTE.APELLIDO || ' ' || TBL_PACIENTE.SEGUNDOAPELLIDO AS NOMBREAPELLIDOS,
                                            TBL_PACIENTE.EDAD,
                                            TBL_PACIENTE.GENERO,
                                            TBL_MEDICO.NOMBRE || ' ' || TBL_MEDICO.APELLIDO || ' ' || TBL_MEDICO.SEGUNDOAPELLIDO AS MEDICO 
                                    FROM 		TBL_PACIENTE 		  				
				                                    INNER JOIN TBL_CONSULTA 		                	
					                                    ON TBL_PACIENTE.PACIENTEID = TBL_CONSULTA.PACIENTEID 	
                                                    INNER JOIN TBL_MEDICO 		                	
					                                    ON TBL_CONSULTA.MEDICOID = TBL_MEDICO.MEDICOID 		                    					
                                    WHERE TBL_PACIENTE.ISDELETED = 0  		  
		                                    AND	CAST(TBL_CONSULTA.FECHADECONSULTA AS DATE) >= @STARTDATE AND CAST(TBL_CONSULTA.FECHADECONSULTA AS DATE) <= @ENDDATE
		                                    AND TBL_CONSULTA.ISDELETED = 0
                                    ORDER BY CAST(TBL_CONSULTA.FECHADECONSULTA AS DATE) ASC
                                            , NOMBREAPELLIDOS ASC
                                            , TBL_CONSULTA.CONSULTAID;";

                FbCommand cmd = new FbCommand(query, conn.Connection);
                cmd.CommandType = CommandType.Text;

                // FbDbType.Date sends only the date part, matching the CAST AS DATE comparison in
                // the query.
                FbParameter param2 = new FbParameter
                {
                    ParameterName = "STARTDATE",
                    FbDbType = FbDbType.Date,
                    Direction = ParameterDirection.Input,
                    Value = startDate
                };

                FbParameter param3 = new FbParameter
                {
                    ParameterName = "ENDDATE",
                    FbDbType = FbDbType.Date,
                    Direction = ParameterDirection.Input,
                    Value = endDate
                };


                cmd.Parameters.Add(param2);
                cmd.Parameters.Add(param3);

                FbDataAdapter da = new FbDataAdapter(cmd);
                // Rows go into the RP_HOJADIARIA table of the daily-sheet dataset.
                da.Fill(dataSet, "RP_HOJADIARIA");
            }
            finally
            {
                conn.Disconnect();
            }

            return dataSet;
        }
    }
}
