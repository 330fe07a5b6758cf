/*
 * Maps TBL_FOTOGRAFIA rows to Fotografia objects and keeps a copy of each photo file under the
 * application's photo folder in step with the table. Add derives the extension and a generated
 * file name, then inserts the row through the SP_FOTO_INS stored procedure, which hands back the
 * new id. It then copies the source file named by NombreOriginal into place. Remove deletes that
 * copied file before soft-deleting the row through Save. Reads filter on ISDELETED = 0 and share
 * the Get(DataRow) mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Fotografia Data Provider.
    /// </summary>
    public class FotografiaDataProvider : BaseDataProvider<Fotografia>
    {
        /// <summary>
        /// Get from Database.
        /// </summary>
        /// <param name="row">Database Row.</param>
        /// <returns>Fotografia.</returns>
        public override Fotografia Get(DataRow row)
        {
            // The id columns use unboxing casts, so they must arrive as Int32; a NULL or another
            // numeric type throws, unlike the text columns, where ToString yields an empty string
            // for NULL.
            var f = new Fotografia
                        {
                            Id = (int)row["FOTOGRAFIAID"],
                            PacienteId = (int)row["PACIENTEID"],
                            Nombre = row["NOMBRE"].ToString(),
                            Archivo = row["ARCHIVO"].ToString(),
                            Extension = row["EXTENSION"].ToString(),
                            NombreOriginal = row["NOMBREORIGINAL"].ToString(),
                            Notas = row["NOTAS"].ToString()
                        };

            // CONSULTAID is optional: a NULL leaves ConsultaId unset, matching Add, which sends
            // NULL when ConsultaId is 0.
            if (!Convert.IsDBNull(row["CONSULTAID"]))
            {
                f.ConsultaId = (int)row["CONSULTAID"];
            }

            try
            {
                f.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                f.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // When present, ISDELETED must unbox as a short.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                f.IsDeleted = (short)row["ISDELETED"];
            }

            return f;
        }

        /// <summary>
        /// Get Fotografia.
        /// </summary>
        /// <param name="id">Fotografia Id.</param>
        /// <returns>Fotografia.</returns>
        public override Fotografia Get(int id)
        {
            // FIRST 1 limits the result to one row; when none matches, an empty Fotografia is
            // returned instead of null.
            string query = "SELECT FIRST 1 * FROM TBL_FOTOGRAFIA " +
                           "WHERE FOTOGRAFIAID = " + id + " " +
                           "AND ISDELETED = 0;";

            DataSet ds = GetDataSet(query);

            var f = new Fotografia();

            if (ds.Tables[0].Rows.Count > 0)
            {
                f = Get(ds.Tables[0].Rows[0]);
            }

            return f;
        }

        /// <summary>
        /// Get Fotografia (List).
        /// </summary>
        /// <returns>List.</returns>
        public override IList<Fotografia> Get()
        {
            // Loads every non-deleted photo and maps each row through Get(DataRow).
            DataSet ds = GetDataSet("SELECT * FROM TBL_FOTOGRAFIA " +
                                    "WHERE ISDELETED = 0;");

            var result = new List<Fotografia>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Fotografia f = Get(row);
                    result.Add(f);
                }
            }

            return result;
        }

        /// <summary>
        /// Save Fotografia.
        /// </summary>
        /// <param name="fotografia">Fotografia.</param>
        /// <returns>Fotografia.</returns>
        public override Fotografia Save(Fotografia fotografia)
        {
            // An Id of 0 means the row was never added, so nothing is written and the object is
            // returned as is.
            if (fotografia.Id == 0)
            {
                return fotografia;
            }

            // The numeric values fill the {0} to {3} placeholders through string.Format below,
            // while the text columns are bound as @ parameters; ISDELETED is written as the quoted
            // literal '{2}'.
            string query = @"UPDATE   TBL_FOTOGRAFIA 
                            SET     PACIENTEID    = {0}
                            ,       CONSULTAID    = {1}
                            ,       NOMBRE        = @NOMBRE
                            ,       ARCHIVO       = @ARCHIVO
                            ,       EXTENSION     = @EXTENSION
                            ,       NOMBREORIGINAL= @NOMBREORIGINAL
                            ,       NOTAS         = @NOTAS
                            ,       ISDELETED     = '{2}'
                        WHERE       FOTOGRAFIAID = {3};";

            string nombre = Functions.RemoveSpecialCharacters(fotografia.Nombre);
            string archivo = Functions.RemoveSpecialCharacters(fotografia.Archivo);
            string extension = Functions.RemoveSpecialCharacters(fotografia.Extension);
            string nombreOriginal = Functions.RemoveSpecialCharacters(fotografia.NombreOriginal);
            string notas = Functions.RemoveSpecialCharacters(fotografia.Notas);

            // Example: PacienteId 7, ConsultaId 0, IsDeleted 1 and Id 12 give PACIENTEID = 7,
            // CONSULTAID = 0, ISDELETED = '1' and WHERE FOTOGRAFIAID = 12; a ConsultaId of 0 is
            // stored as 0 here, not as NULL.
            query = string.Format(query,
                                    fotografia.PacienteId,
                                    fotografia.ConsultaId,
                                    fotografia.IsDeleted,
                                    fotografia.Id);

            // A connection is opened per call; Disconnect runs in the finally block whether or not
            // the UPDATE throws.
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction t = sec.Connection.BeginTransaction();
            var cmd = new FbCommand(query, sec.Connection, t) { CommandType = CommandType.Text };

            cmd.Parameters.AddWithValue("@NOMBRE", nombre ?? string.Empty);
            cmd.Parameters.AddWithValue("@ARCHIVO", archivo ?? string.Empty);
            cmd.Parameters.AddWithValue("@EXTENSION", extension ?? string.Empty);
            cmd.Parameters.AddWithValue("@NOMBREORIGINAL", nombreOriginal ?? string.Empty);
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

            return fotografia;
        }

        /// <summary>
        /// Remove Fotografia.
        /// </summary>
        /// <param name="fotografia">Fotografia.</param>
        public override void Remove(Fotografia fotografia)
        {
            // The flag is set first, then the file is deleted, then Save persists the flag; an
            // exception from the file deletion stops before Save, so the row stays undeleted in
            // the table.
            fotografia.IsDeleted = 1;
            RemoveFotografiaFile(fotografia);
            Save(fotografia);
        }

        /// <summary>
        /// Add Fotografia.
        /// </summary>
        /// <param name="fotografia">Fotografia.</param>
        /// <returns>Fotografia.</returns>
        public override Fotografia Add(Fotografia fotografia)
        {
            // FileInfo.Extension includes the leading dot; for example, a NombreOriginal ending in
            // scan.jpeg gives .jpeg, five characters, which fits the Size = 5 of the EXTENSION
            // parameter.
            var fi = new FileInfo(fotografia.NombreOriginal);

            fotografia.Extension = fi.Extension;
            // Archivo is computed before the insert, so the stored name and the name of the copied
            // file are the same value.
            fotografia.Archivo = Functions.FotoGenerateFileName(fotografia.PacienteId, fotografia.Extension);

            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction t = sec.Connection.BeginTransaction();
            var cmd = new FbCommand("SP_FOTO_INS", sec.Connection) { CommandType = CommandType.StoredProcedure, Transaction = t };

            var p1 = new FbParameter
            {
                ParameterName = "@PACIENTEID",
                FbDbType = FbDbType.Integer,
                Value = fotografia.PacienteId,
                Direction = ParameterDirection.Input
            };

            // A ConsultaId of 0 is sent as DBNull, so a photo without a consultation stores NULL
            // in CONSULTAID.
            var p2 = new FbParameter
            {
                ParameterName = "@CONSULTAID",
                FbDbType = FbDbType.Integer,
                Value = fotografia.ConsultaId == 0 ? DBNull.Value : (object)fotografia.ConsultaId,
                Direction = ParameterDirection.Input
            };

            var p3 = new FbParameter
            {
                ParameterName = "@NOMBRE",
                FbDbType = FbDbType.VarChar,
                Size = 100,
                Value = fotografia.Nombre ?? string.Empty,
                Direction = ParameterDirection.Input
            };

            var p4 = new FbParameter
            {
                ParameterName = "@ARCHIVO",
                FbDbType = FbDbType.VarChar,
                Size = 255,
                Value = fotografia.Archivo,
                Direction = ParameterDirection.Input
            };

            var p5 = new FbParameter
            {
                ParameterName = "@EXTENSION",
                FbDbType = FbDbType.VarChar,
                Size = 5,
                Value = fotografia.Extension,
                Direction = ParameterDirection.Input
            };

            var p6 = new FbParameter
            {
                ParameterName = "@NOMBREORIGINAL",
                FbDbType = FbDbType.VarChar,
                Size = 255,
                Value = fotografia.NombreOriginal,
                Direction = ParameterDirection.Input
            };

            // Output parameter through which SP_FOTO_INS returns the new FOTOGRAFIAID; its value
            // is read after the command runs.
            var p7 = new FbParameter
            {
                ParameterName = "@FOTOGRAFIAID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            cmd.Parameters.Add(p1);
            cmd.Parameters.Add(p2);
            cmd.Parameters.Add(p3);
            cmd.Parameters.Add(p4);
            cmd.Parameters.Add(p5);
            cmd.Parameters.Add(p6);
            cmd.Parameters.Add(p7);

            try
            {
                cmd.ExecuteNonQuery();
                t.Commit();
                t.Dispose();

                // The id is read only after the commit, and the file copy comes last, so the row
                // is already committed when SaveFotografiaFile runs.
                fotografia.Id = (int)p7.Value;

                SaveFotografiaFile(fotografia);
            }
            finally
            {
                sec.Disconnect();
            }

            return fotografia;
        }

        // handle removal of file
        private void RemoveFotografiaFile(Fotografia fotografia)
        {
            // Rebuilds the same destination path that SaveFotografiaFile used, from the
            // application path, the photo folder constant and Archivo; a missing file is skipped
            // without error.
            string destinationPath = GetFotografiaDestinationPath();
            string file = fotografia.Archivo;

            string fullFile = destinationPath + file;

            if (string.IsNullOrEmpty(fullFile))
            {
                return;
            }

            // if the foto was "foto not found" then don't delete the file.        
            if (fullFile.IndexOf("Foto_NotFound") != -1)
            {
                return;
            }

            if (File.Exists(fullFile))
            {
                File.Delete(fullFile);
            }
        }

        // handle destination path
        private string GetFotografiaDestinationPath()
        {
            // Plain concatenation with no separator added, so any separator must already sit at
            // the end of the application path or inside the folder constant; callers then append
            // Archivo directly.
            string folder = Functions.ConstFotografiaFolder;
            var sec = new CvSecurity();
            string path = sec.GetApplicationPath();

            return path + folder;
        }

        // handle saving file
        private void SaveFotografiaFile(Fotografia fotografia)
        {
            string destinationPath = GetFotografiaDestinationPath();
            string file = fotografia.Archivo;

            string destinationFile = destinationPath + file;
            string sourceFile = fotografia.NombreOriginal;

            // When the source file no longer exists, nothing is copied and no error is raised; an
            // existing destination file is overwritten because the overwrite flag is true.
            bool fileExists = File.Exists(sourceFile);

            if (fileExists)
            {
                File.Copy(sourceFile, destinationFile, true);
            }
        }

        /// <summary>
        /// Get by Consulta Id.
        /// </summary>
        /// <param name="id">Consulta Id.</param>
        /// <returns>Fotografia List.</returns>
        public IList<Fotografia> GetByConsultaId(int id)
        {
            // Returns every non-deleted photo linked to the consultation; rows with a NULL
            // CONSULTAID never match.
            string query = string.Format("SELECT * FROM TBL_FOTOGRAFIA " +
                                         "WHERE CONSULTAID = {0} " +
                                         "AND ISDELETED = 0;", id);

            DataSet ds = GetDataSet(query);

            var result = new List<Fotografia>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Fotografia f = Get(row);
                    result.Add(f);
                }
            }

            return result;
        }
    }
}
