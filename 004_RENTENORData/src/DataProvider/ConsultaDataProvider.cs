/*
 * Maps TBL_CONSULTA rows to Consulta objects, including their linked collections, and writes
 * consultas through stored procedures. Every read path ends in Get(DataRow). That method copies
 * the scalar columns and then asks seven other providers, obtained through GenericSingleton, for
 * the items tied to the consulta Id. Add calls SP_CONSULTA_INS_BAS to create a row and reads the
 * new key from an output parameter. Save sends every editable field to SP_CONSULTA_UPD_BAS, and
 * Remove only raises the IsDeleted flag and calls Save. GetConsultaList fills the typed
 * ds_consulta data set from SP_CONSULTA_SEL_SEARCH instead of building entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class ConsultaDataProvider : BaseDataProvider<Consulta>
    {
        /// <summary>
        /// Nombres de las columnas correspondientes a la terapéutica en el
        /// orden en que se desea que aparezcan y sean llenadas automáticamente
        /// en las propiedades de la terapeutica de la instancia Consulta.
        /// </summary>
        private readonly string[] _terapeuticaOrderedColumnNames = new[] { "TERAPEUTICA", "TERAPEUTICA2", "TERAPEUTICA3", "TERAPEUTICA4", "TERAPEUTICA5" };


        /// <summary>
        /// Copies one row into a new Consulta. The three key columns are unboxed with (int), so a
        /// NULL or non-Int32 value in any of them throws instead of defaulting.
        /// </summary>
        public override Consulta Get(System.Data.DataRow row)
        {
            var item = new Consulta
                           {
                               Id = (int) (row["CONSULTAID"]),
                               PacienteId = (int) (row["PACIENTEID"]),
                               MedicoId = (int) (row["MEDICOID"])
                           };

            // A NULL or non-DateTime FECHADECONSULTA makes the direct cast fail, and the catch
            // substitutes Functions.DefaultDate.
            try
            {
                item.FechaDeConsulta = (DateTime) (row["FECHADECONSULTA"]);
            }
            catch
            {
                item.FechaDeConsulta = DateTime.Parse(Functions.DefaultDate);
            }

            item.MotivoConsulta = row["MOTIVOCONSULTA"].ToString();

            // Each nullable measurement is copied only when the column is not DBNull; otherwise
            // the property keeps its default. The (decimal) unboxing requires the column to arrive
            // as System.Decimal, or it throws InvalidCastException.
            if (!Convert.IsDBNull(row["PESO"]))
            {
                item.Peso = (decimal) (row["PESO"]);
            }

            if (!Convert.IsDBNull(row["PESOREGULAR"]))
            {
                item.PesoRegular = (decimal) (row["PESOREGULAR"]);
            }

            if (!Convert.IsDBNull(row["PESOIDEAL"]))
            {
                item.PesoIdeal = (decimal) (row["PESOIDEAL"]);
            }

            if (!Convert.IsDBNull(row["TALLA"]))
            {
                item.Talla = (decimal) (row["TALLA"]);
            }

            if (!Convert.IsDBNull(row["PRESIONSISTOLICA"]))
            {
                // The integer vital signs go through Convert.ToInt16, which accepts any numeric
                // column type but throws OverflowException outside -32768..32767.
                item.PresionSistolica = Convert.ToInt16(row["PRESIONSISTOLICA"]);
            }

            if (!Convert.IsDBNull(row["PRESIONDIASTOLICA"]))
            {
                item.PresionDiastolica = Convert.ToInt16(row["PRESIONDIASTOLICA"]);
            }

            if (!Convert.IsDBNull(row["PULSO"]))
            {
                item.Pulso = Convert.ToInt16(row["PULSO"]);
            }

            if (!Convert.IsDBNull(row["TEMPERATURA"]))
            {
                item.Temperatura = (decimal) (row["TEMPERATURA"]);
            }

            if (!Convert.IsDBNull(row["FRECUENCIARESPIRATORIA"]))
            {
                item.FrecuenciaRespiratoria = Convert.ToInt16(row["FRECUENCIARESPIRATORIA"]);
            }

            if (!Convert.IsDBNull(row["FRECUENCIACARDIACA"]))
            {
                item.FrecuenciaCardiaca = Convert.ToInt16(row["FRECUENCIACARDIACA"]);
            }

            // Calling ToString on DBNull gives an empty string, so NULL text columns become ""
            // rather than null.
            item.Somatometria = row["SOMATOMETRIA"].ToString();
            item.Sintomas = row["SINTOMAS"].ToString();
            item.EstudiosDeLaboratorio = row["ESTUDIOSDELABORATORIO"].ToString();
            item.EstudiosLaboratorioResultados = row["ESTUDIOSLABRESULT"].ToString();
            item.Diagnostico = row["DIAGNOSTICO"].ToString();
            item.AparatosYSistemas = row["APARATOSYSISTEMAS"].ToString();
            item.ExploracionFisica = row["EXPLORACIONFISICA"].ToString();
            
            // Fills the Terapeutica slots in the order of _terapeuticaOrderedColumnNames and skips
            // any name the result set lacks, leaving that slot untouched. For example, if only
            // TERAPEUTICA and TERAPEUTICA2 are present, slots 0 and 1 are set and slots 2 to 4
            // keep their values. MaxValue must stay at or below the five listed names, or indexing
            // the array throws.
            for(var i = 0; i < item.Terapeutica.MaxValue; i++)
            {
                var columnName = _terapeuticaOrderedColumnNames[i];

                if (row.Table.Columns.Contains(columnName))
                {
                    item.Terapeutica[i] = row[columnName].ToString();
                }
            }

            try
            {
                // Convert.ToBoolean maps 0 to false and any other number to true. A NULL column
                // makes it throw, and the catch turns that into false.
                item.SplitRecetas = Convert.ToBoolean(row["SPLITRECETAS"]);
            }
            catch
            {
                item.SplitRecetas = false;
            }

            item.Observaciones = row["OBSERVACIONES"].ToString();
            item.Notas = row["NOTAS"].ToString();
            item.Tratamiento = row["TRATAMIENTO"].ToString();

            if (!Convert.IsDBNull(row["OXIMETRIA"]))
            {
                item.Oximetria = (decimal) (row["OXIMETRIA"]);
            }

            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // Same rule as the other flags: NULL leaves IsDeleted at its default, and the cast
            // requires a 16-bit integer column.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                item.IsDeleted = (short) row["ISDELETED"];
            }

            // The linked collections are loaded by consulta Id from their own providers, once per
            // mapped row, after every scalar field is set. The explicit cast requires the
            // Enfermedad provider's result to implement IList<Enfermedad>.
            item.Enfermedades = (IList<Enfermedad>)(GenericSingleton<EnfermedadDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Medicamentos = (GenericSingleton<ConsultaMedicamentoDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Ledgers = (GenericSingleton<LedgerDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Vacunas = (GenericSingleton<VacunacionDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Fotografias = (GenericSingleton<FotografiaDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Laboratorios = (GenericSingleton<ConsultaLaboratorioDataProvider>.GetInstance().GetByConsultaId(item.Id));
            item.Parametros = (GenericSingleton<ConsultaParametroDataProvider>.GetInstance().GetByConsultaId(item.Id));


            return item;
        }

        /// <summary>
        /// No ISDELETED filter applies here, unlike Get(), so a soft-deleted consulta is still
        /// returned by its key. When no row matches, a default-constructed Consulta is returned.
        /// </summary>
        public override Consulta Get(int id)
        {
            var sql = string.Format("SELECT FIRST 1 * FROM TBL_CONSULTA WHERE CONSULTAID = {0};", id);

            var ds = GetDataSet(sql);

            var item = new Consulta();

            if (ds.Tables[0].Rows.Count > 0)
            {
                item = Get(ds.Tables[0].Rows[0]);
            }

            return item;
        }

        /// <summary>
        /// Returns every non-deleted consulta, each fully mapped with its linked collections; an
        /// empty table gives an empty list.
        /// </summary>
        public override IList<Consulta> Get()
        {
            var ds = GetDataSet("SELECT * FROM TBL_CONSULTA WHERE ISDELETED = 0;");

            var list = new List<Consulta>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var item = Get(row);
                    list.Add(item);
                }
            }

            return list;
        }

        public override Consulta Save(Consulta consulta)
        {
            // An Id of 0 marks a consulta that Add has not stored yet, so nothing is written and
            // the object comes back unchanged.
            if (consulta.Id == 0)
            {
                return consulta;
            }

            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            // All fields are sent in one procedure call inside this transaction, so the row is
            // updated as a whole or not at all.
            var tr = security.Connection.BeginTransaction();

            var cmd = new FbCommand("SP_CONSULTA_UPD_BAS", security.Connection, tr)
                          {
                              CommandType = CommandType.StoredProcedure
                          };

            // Parameters are added to the collection in a fixed sequence further down, with the
            // terapéutica entries placed between EXPLORACIONFISICA and OBSERVACIONES. Keep that
            // sequence when editing, because the call to SP_CONSULTA_UPD_BAS is built from this
            // collection.
            var pCId = new FbParameter
                           {
                               ParameterName = "@CONSULTAID",
                               FbDbType = FbDbType.Integer,
                               Value = (consulta.Id)
                           };

            var pMedicoId = new FbParameter
                                {
                                    ParameterName = "@MEDICOID",
                                    FbDbType = FbDbType.Integer,
                                    Value = (consulta.MedicoId)
                                };

            var pFechaDeConsulta = new FbParameter
                                       {
                                           ParameterName = "@FECHACONSULTA",
                                           FbDbType = FbDbType.TimeStamp,
                                           Value = (consulta.FechaDeConsulta)
                                       };

            var pMotivoConsulta = new FbParameter
                                      {
                                          ParameterName = "@MOTIVOCONSULTA",
                                          FbDbType = FbDbType.Char,
                                          Size = 2000,
                                          Value = (consulta.MotivoConsulta)
                                      };

            // The decimal measurements are sent with FbDbType.Double, while Get(DataRow) reads the
            // same columns back as decimal.
            var pPeso = new FbParameter
                            {
                                ParameterName = "@PESO",
                                FbDbType = FbDbType.Double,
                                Value = (consulta.Peso)
                            };

            var pPesoRegular = new FbParameter
                                   {
                                       ParameterName = "@PESOREGULAR",
                                       FbDbType = FbDbType.Double,
                                       Value = (consulta.PesoRegular)
                                   };

            var pPesoIdeal = new FbParameter
                                 {
                                     ParameterName = "@PESOIDEAL",
                                     FbDbType = FbDbType.Double,
                                     Value = (consulta.PesoIdeal)
                                 };

            var pTalla = new FbParameter
                             {
                                 ParameterName = "@TALLA",
                                 FbDbType = FbDbType.Double,
                                 Value = (consulta.Talla)
                             };

            var pPresionSistolica = new FbParameter
                                        {
                                            ParameterName = "@PRESIONSISTOLICA",
                                            FbDbType = FbDbType.Integer,
                                            Value = (consulta.PresionSistolica)
                                        };

            var pPresionDiastolica = new FbParameter
                                         {
                                             ParameterName = "@PRESIONDIASTOLICA",
                                             FbDbType = FbDbType.Integer,
                                             Value = (consulta.PresionDiastolica)
                                         };

            var pPulso = new FbParameter
                             {
                                 ParameterName = "@PULSO",
                                 FbDbType = FbDbType.Integer,
                                 Value = (consulta.Pulso)
                             };

            var pTemperatura = new FbParameter
                                   {
                                       ParameterName = "@TEMPERATURA",
                                       FbDbType = FbDbType.Double,
                                       Value = (consulta.Temperatura)
                                   };

            var pFrecuenciaRespiratoria = new FbParameter
                                              {
                                                  ParameterName = "@FRECUENCIARESPIRATORIA",
                                                  FbDbType = FbDbType.Integer,
                                                  Value = (consulta.FrecuenciaRespiratoria)
                                              };

            var pFrecuenciaCardiaca = new FbParameter
                                          {
                                              ParameterName = "@FRECUENCIACARDIACA",
                                              FbDbType = FbDbType.Integer,
                                              Value = (consulta.FrecuenciaCardiaca)
                                          };

            var pOximetria = new FbParameter
                                 {
                                     ParameterName = "@OXIMETRIA",
                                     FbDbType = FbDbType.Double,
                                     Value = (consulta.Oximetria)
                                 };

            var pSomatometria = new FbParameter
                                    {
                                        ParameterName = "@SOMATOMETRIA",
                                        FbDbType = FbDbType.Char,
                                        Size = 50,
                                        Value = (consulta.Somatometria)
                                    };

            var pSintomas = new FbParameter
                                {
                                    ParameterName = "@SINTOMAS",
                                    FbDbType = FbDbType.Char,
                                    Size = 2000,
                                    Value = (consulta.Sintomas)
                                };

            var pEstudiosLaboratorios = new FbParameter
                                            {
                                                ParameterName = "@ESTUDIOSDELABORATORIO",
                                                FbDbType = FbDbType.Char,
                                                Size = 2000,
                                                Value = (consulta.EstudiosDeLaboratorio)
                                            };

            var pEstudiosLaboratoriosResults = new FbParameter
                                                   {
                                                       ParameterName = "@ESTUDIOSLABRESULT",
                                                       FbDbType = FbDbType.Char,
                                                       Size = 2000,
                                                       Value = (consulta.EstudiosLaboratorioResultados)
                                                   };

            var pDiagnostico = new FbParameter
                                   {
                                       ParameterName = "@DIAGNOSTICO",
                                       FbDbType = FbDbType.Char,
                                       Size = 2000,
                                       Value = (consulta.Diagnostico)
                                   };

            var pTratamiento = new FbParameter
                                   {
                                       ParameterName = "@TRATAMIENTO",
                                       FbDbType = FbDbType.Char,
                                       Size = 2000,
                                       Value = (consulta.Tratamiento)
                                   };

            var pAparatosYSistemas = new FbParameter
                                         {
                                             ParameterName = "@APARATOSYSISTEMAS",
                                             FbDbType = FbDbType.Char,
                                             Size = 2000,
                                             Value = (consulta.AparatosYSistemas)
                                         };

            var pExploracionFisica = new FbParameter
                                         {
                                             ParameterName = "@EXPLORACIONFISICA",
                                             FbDbType = FbDbType.Char,
                                             Size = 2000,
                                             Value = (consulta.ExploracionFisica)
                                         };

            var pObservaciones = new FbParameter
                                     {
                                         ParameterName = "@OBSERVACIONES",
                                         FbDbType = FbDbType.Char,
                                         Size = 2000,
                                         Value = (consulta.Observaciones)
                                     };

            var pNotas = new FbParameter
                             {
                                 ParameterName = "@NOTAS",
                                 FbDbType = FbDbType.Char,
                                 Size = 2000,
                                 Value = (consulta.Notas)
                             };

            // SplitRecetas is stored as smallint 1 or 0, which Get(DataRow) turns back into a bool
            // with Convert.ToBoolean.
            var pSplitRecetas = new FbParameter
                                    {
                                        ParameterName = "@SPLITRECETAS",
                                        FbDbType = FbDbType.SmallInt,
                                        Value = (consulta.SplitRecetas)?1:0
                                    };

            var pIsDeleted = new FbParameter
                                 {
                                     ParameterName = "@ISDELETED",
                                     FbDbType = FbDbType.Integer,
                                     Value = (consulta.IsDeleted)
                                 };

            // Cv3ConsultaId is written here, but Get(DataRow) never reads it back, so a freshly
            // loaded Consulta carries whatever default that property has.
            var pCv3ConsultaId = new FbParameter
                                     {
                                         ParameterName = "@CV3_CONSULTAID",
                                         FbDbType = FbDbType.Integer,
                                         Value = consulta.Cv3ConsultaId
                                     };

            cmd.Parameters.Add(pCId);
            cmd.Parameters.Add(pMedicoId);
            cmd.Parameters.Add(pFechaDeConsulta);
            cmd.Parameters.Add(pMotivoConsulta);
            cmd.Parameters.Add(pPeso);
            cmd.Parameters.Add(pPesoRegular);
            cmd.Parameters.Add(pPesoIdeal);
            cmd.Parameters.Add(pTalla);
            cmd.Parameters.Add(pPresionSistolica);
            cmd.Parameters.Add(pPresionDiastolica);
            cmd.Parameters.Add(pPulso);
            cmd.Parameters.Add(pTemperatura);
            cmd.Parameters.Add(pFrecuenciaRespiratoria);
            cmd.Parameters.Add(pFrecuenciaCardiaca);
            cmd.Parameters.Add(pOximetria);
            cmd.Parameters.Add(pSomatometria);
            cmd.Parameters.Add(pSintomas);
            cmd.Parameters.Add(pEstudiosLaboratorios);
            cmd.Parameters.Add(pEstudiosLaboratoriosResults);
            cmd.Parameters.Add(pDiagnostico);
            cmd.Parameters.Add(pTratamiento);
            cmd.Parameters.Add(pAparatosYSistemas);
            cmd.Parameters.Add(pExploracionFisica);

            // Adds one parameter per terapéutica slot, named "@" plus the column name. For
            // example, slot 2 becomes @TERAPEUTICA3. The loop uses the same MaxValue bound and
            // name array as Get(DataRow).
            for (var i = 0; i < consulta.Terapeutica.MaxValue; i++)
            {
                var columnName = _terapeuticaOrderedColumnNames[i];

                var paramName = new FbParameter
                                    {
                                        ParameterName = string.Format("@{0}", columnName),
                                        FbDbType = FbDbType.Char,
                                        Size = 2000,
                                        Value = (consulta.Terapeutica[i])
                                    };
                cmd.Parameters.Add(paramName);

            }

            cmd.Parameters.Add(pObservaciones);
            cmd.Parameters.Add(pNotas);
            cmd.Parameters.Add(pSplitRecetas);
            cmd.Parameters.Add(pIsDeleted);
            cmd.Parameters.Add(pCv3ConsultaId);

            // If the procedure throws, Commit is skipped and the finally block still disconnects.
            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
                tr.Dispose();
            }
            finally
            {
                security.Disconnect();
            }

            return consulta;
        }

        /// <summary>
        /// Soft delete. The flag is set to 1 and the whole object goes through Save, so its other
        /// current field values are written too. Because Save ignores Id 0, removing a consulta
        /// that was never added changes nothing in the database, but the in-memory flag is still
        /// set.
        /// </summary>
        public override void Remove(Consulta consulta)
        {
            consulta.IsDeleted = 1;

            Save(consulta);
        }

        /// <summary>
        /// Creates the row with only the patient and doctor keys. Every other field needs a Save
        /// after this call, once the returned Id is set.
        /// </summary>
        public override Consulta Add(Consulta consulta)
        {
            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            var tr = security.Connection.BeginTransaction();

            var cmd = new FbCommand("SP_CONSULTA_INS_BAS", security.Connection, tr)
                          {
                              CommandType = CommandType.StoredProcedure
                          };

            var pPacienteId = new FbParameter
                                  {
                                      ParameterName = "@PACIENTEID",
                                      FbDbType = FbDbType.Integer,
                                      Value = (consulta.PacienteId),
                                      Direction = ParameterDirection.Input
                                  };

            var pMedicoId = new FbParameter
                                {
                                    ParameterName = "@MEDICOID",
                                    FbDbType = FbDbType.Integer,
                                    Value = (consulta.MedicoId),
                                    Direction = ParameterDirection.Input
                                };

            // No Value is set because the procedure fills CONSULTAID; it is read back after
            // execution.
            var pConsultaId = new FbParameter
                                  {
                                      ParameterName = "@CONSULTAID",
                                      FbDbType = FbDbType.Integer,
                                      Direction = ParameterDirection.Output
                                  };

            cmd.Parameters.Add(pPacienteId);
            cmd.Parameters.Add(pMedicoId);
            cmd.Parameters.Add(pConsultaId);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
                tr.Dispose();

                // The output value is read only after the commit succeeds. The (int) unboxing
                // requires the procedure to return a non-null integer, or it throws.
                consulta.Id = (int)(pConsultaId.Value);
            }
            finally
            {
                security.Disconnect();
            }

            return consulta;
        }

        /// <summary>
        /// Returns the patient's consulta with the latest FECHADECREACION. ISDELETED is not
        /// filtered, so a soft-deleted consulta can be returned. A patient with no consultas gets a
        /// default-constructed Consulta.
        /// </summary>
        public Consulta GetLast(int pacienteId)
        {
            var sql = string.Format("SELECT FIRST 1 * FROM TBL_CONSULTA WHERE PACIENTEID = {0} ORDER BY FECHADECREACION DESC;", pacienteId);

            var ds = GetDataSet(sql);

            var item = new Consulta();

            if (ds.Tables[0].Rows.Count > 0)
            {
                item = Get(ds.Tables[0].Rows[0]);
            }

            return item;
        }

        /// <summary>
        /// Same as GetLast but sorted ascending, so it returns the earliest-created consulta. The
        /// same ISDELETED and no-match behaviour applies.
        /// </summary>
        public Consulta GetFirst(int pacienteId)
        {
            var sql = string.Format("SELECT FIRST 1 * FROM TBL_CONSULTA WHERE PACIENTEID = {0} ORDER BY FECHADECREACION ASC;", pacienteId);

            var ds = GetDataSet(sql);

            var item = new Consulta();

            if (ds.Tables[0].Rows.Count > 0)
            {
                item = Get(ds.Tables[0].Rows[0]);
            }

            return item;
        }

        /// <summary>
        /// Fills the dt_tbl_consulta_search table of a new ds_consulta from the search procedure.
        /// Any filtering by patient, doctor and deleted flag happens inside SP_CONSULTA_SEL_SEARCH.
        /// The command runs without a transaction, and the connection is closed even when Fill
        /// throws, in which case the exception propagates and no data set is returned.
        /// </summary>
        public ds_consulta GetConsultaList(int pacienteId, int medicoId, int isDeleted)
        {
            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            var cmd = new FbCommand("SP_CONSULTA_SEL_SEARCH", security.Connection) { CommandType = CommandType.StoredProcedure };

            var pPacienteId = new FbParameter
                                  {
                                      ParameterName = "@PACIENTEID",
                                      FbDbType = FbDbType.Integer,
                                      Value = (pacienteId),
                                      Direction = ParameterDirection.Input
                                  };

            var pMedicoId = new FbParameter
                                {
                                    ParameterName = "@MEDICOID",
                                    FbDbType = FbDbType.Integer,
                                    Value = (medicoId),
                                    Direction = ParameterDirection.Input
                                };

            var pIsDeleted = new FbParameter
                                 {
                                     ParameterName = "@ISDELETED",
                                     FbDbType = FbDbType.Integer,
                                     Value = isDeleted,
                                     Direction = ParameterDirection.Input
                                 };

            cmd.Parameters.Add(pPacienteId);
            cmd.Parameters.Add(pMedicoId);
            cmd.Parameters.Add(pIsDeleted);

            var ds = new ds_consulta();

            try
            {
                var da = new FbDataAdapter(cmd);

                da.Fill(ds, "dt_tbl_consulta_search");
            }
            finally
            {
                security.Disconnect();
            }

            return ds;
        }
    }
}
