/*
 * Maps rows of TBL_CONSULTORIO to Consultorio objects and writes them back to a Firebird database.
 * Reads call GetDataSet with queries that keep only rows whose ISDELETED is 0, and every row
 * becomes an object through Get(DataRow), which both the by-id and list reads use. Add draws a new
 * id from a generator and inserts only the id and name. Save skips records whose Id is 0, so a
 * record must go through Add before Save can write its other fields through SP_CONSULTORIO_UPD.
 * Remove only flags the record and then calls Save, and each write opens its own CvSecurity
 * connection and disconnects it in a finally block.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class ConsultorioDataProvider : BaseDataProvider<Consultorio>
    {
        /// <summary>
        /// Builds one Consultorio from a row of TBL_CONSULTORIO. Text columns use ToString, so a
        /// DBNull value becomes an empty string rather than null. The id is cast straight to int,
        /// so that column must hold a non-null Int32 or the cast throws.
        /// </summary>
        public override Consultorio Get(DataRow row)
        {
            var item = new Consultorio
            {
                Id = (int)row["CONSULTORIOID"],
                Nombre = row["NOMBRE"].ToString(),
                Descripcion = row["DESCRIPCION"].ToString(),
                Direccion1 = row["DIRECCION1"].ToString(),
                Direccion2 = row["DIRECCION2"].ToString(),
                Colonia = row["COLONIA"].ToString(),
                Delegacion = row["DELEGACION"].ToString(),
                Ciudad = row["CIUDAD"].ToString(),
                Estado = row["ESTADO"].ToString(),
                CodigoPostal = row["CODIGOPOSTAL"].ToString(),
                Telefono1 = row["TELEFONO1"].ToString(),
                Telefono2 = row["TELEFONO2"].ToString(),
                Telefono3 = row["TELEFONO3"].ToString(),
                Telefono4 = row["TELEFONO4"].ToString(),
                Rfc = row["RFC"].ToString()
            };

            // Picture
            if (row["Logo"] != System.DBNull.Value) item.Logo = Functions.ConvertByteToImage((byte[])row["Logo"]);

            // These also turn DBNull into an empty string. The lower-case "Logo" lookup above
            // still finds LOGO because DataRow column names fall back to a case-insensitive match.
            item.Observaciones = row["OBSERVACIONES"].ToString();
            item.Website = row["WEBSITE"].ToString();
            item.Email = row["EMAIL"].ToString();

            // Convert.ToDateTime throws on DBNull or on a value it cannot convert, and the catch
            // then substitutes the parsed Functions.DefaultDate, so a row never fails here because
            // of its creation date.
            try
            {
                item.FechaDeCreacion = System.Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = System.DateTime.Parse(Functions.DefaultDate);
            }

            // When ISDELETED is null, IsDeleted keeps whatever value the new object already holds.
            if (!System.Convert.IsDBNull(row["ISDELETED"])) item.IsDeleted = (short)row["ISDELETED"];

            return item;
        }

        /// <summary>
        /// Returns the first non-deleted row with this id. When no row matches, the result is a
        /// freshly constructed Consultorio rather than null.
        /// </summary>
        public override Consultorio Get(int id)
        {
            // Se copia en cada una de las clases DataProvider
            string query = $"SELECT FIRST 1 * FROM TBL_CONSULTORIO WHERE CONSULTORIOID = {id} AND ISDELETED = 0;";
            // The id is formatted into the text, so for id 7 the query ends with "CONSULTORIOID =
            // 7 AND ISDELETED = 0;".
            var dataSet = GetDataSet(query);
            var consultorio = new Consultorio();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                consultorio = Get(dataSet.Tables[0].Rows[0]);
            }

            return consultorio;
        }

        /// <summary>
        /// Returns every non-deleted row in table order. An empty table gives an empty list, never
        /// null.
        /// </summary>
        public override IList<Consultorio> Get()
        {
            const string query = "SELECT * FROM TBL_CONSULTORIO WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(query);

            var list = new List<Consultorio>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var item = Get(row);
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// Sends every field of an existing record to SP_CONSULTORIO_UPD inside one transaction and
        /// returns the same object unchanged.
        /// </summary>
        public override Consultorio Save(Consultorio consultorio)
        {
            // Id 0 marks a record that has no row yet. It is returned untouched with no database
            // call, so Add must run first.
            if (consultorio.Id == 0) return consultorio;
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            var t = cvs.Connection.BeginTransaction();
            var cmd = new FbCommand("SP_CONSULTORIO_UPD", cvs.Connection, t) { CommandType = CommandType.StoredProcedure };
            // Each parameter is a typed input whose Size mirrors the width declared for that value
            // in the call.
            var cmdCONSULTORIOID = new FbParameter { ParameterName = "@CONSULTORIOID", FbDbType = FbDbType.Integer, Size = 18, Value = consultorio.Id, Direction = ParameterDirection.Input };
            var cmdNOMBRE = new FbParameter { ParameterName = "@NOMBRE", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Nombre, Direction = ParameterDirection.Input };
            var cmdDESCRIPCION = new FbParameter { ParameterName = "@DESCRIPCION", FbDbType = FbDbType.VarChar, Size = 125, Value = consultorio.Descripcion, Direction = ParameterDirection.Input };
            var cmdDIRECCION1 = new FbParameter { ParameterName = "@DIRECCION1", FbDbType = FbDbType.VarChar, Size = 150, Value = consultorio.Direccion1, Direction = ParameterDirection.Input };
            var cmdDIRECCION2 = new FbParameter { ParameterName = "@DIRECCION2", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Direccion2, Direction = ParameterDirection.Input };
            var cmdCOLONIA = new FbParameter { ParameterName = "@COLONIA", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Colonia, Direction = ParameterDirection.Input };
            var cmdDELEGACION = new FbParameter { ParameterName = "@DELEGACION", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Delegacion, Direction = ParameterDirection.Input };
            var cmdCIUDAD = new FbParameter { ParameterName = "@CIUDAD", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Ciudad, Direction = ParameterDirection.Input };
            var cmdESTADO = new FbParameter { ParameterName = "@ESTADO", FbDbType = FbDbType.VarChar, Size = 50, Value = consultorio.Estado, Direction = ParameterDirection.Input };
            var cmdCODIGOPOSTAL = new FbParameter { ParameterName = "@CODIGOPOSTAL", FbDbType = FbDbType.VarChar, Size = 10, Value = consultorio.CodigoPostal, Direction = ParameterDirection.Input };
            var cmdTELEFONO1 = new FbParameter { ParameterName = "@TELEFONO1", FbDbType = FbDbType.VarChar, Size = 20, Value = consultorio.Telefono1, Direction = ParameterDirection.Input };
            var cmdTELEFONO2 = new FbParameter { ParameterName = "@TELEFONO2", FbDbType = FbDbType.VarChar, Size = 20, Value = consultorio.Telefono2, Direction = ParameterDirection.Input };
            var cmdTELEFONO3 = new FbParameter { ParameterName = "@TELEFONO3", FbDbType = FbDbType.VarChar, Size = 20, Value = consultorio.Telefono3, Direction = ParameterDirection.Input };
            var cmdTELEFONO4 = new FbParameter { ParameterName = "@TELEFONO4", FbDbType = FbDbType.VarChar, Size = 20, Value = consultorio.Telefono4, Direction = ParameterDirection.Input };
            var cmdRFC = new FbParameter { ParameterName = "@RFC", FbDbType = FbDbType.VarChar, Size = 25, Value = consultorio.Rfc, Direction = ParameterDirection.Input };

            // The logo is written into a memory stream in its own RawFormat, so the stored bytes
            // keep the image's original encoding.
            var stream = new MemoryStream();
            if (consultorio.Logo != null) consultorio.Logo.Save(stream, consultorio.Logo.RawFormat);
            // A missing logo is sent as DBNull, which Get(DataRow) reads back as a null Logo.
            var cmdLOGO = new FbParameter { ParameterName = "@LOGO", FbDbType = FbDbType.Binary, Value = (consultorio.Logo != null) ? (object)stream.ToArray() : System.DBNull.Value, Direction = ParameterDirection.Input };

            var cmdOBSERVACIONES = new FbParameter { ParameterName = "@OBSERVACIONES", FbDbType = FbDbType.VarChar, Size = 500, Value = consultorio.Observaciones, Direction = ParameterDirection.Input };
            var cmdWEBSITE = new FbParameter { ParameterName = "@WEBSITE", FbDbType = FbDbType.VarChar, Size = 75, Value = consultorio.Website, Direction = ParameterDirection.Input };
            var cmdEMAIL = new FbParameter { ParameterName = "@EMAIL", FbDbType = FbDbType.VarChar, Size = 100, Value = consultorio.Email, Direction = ParameterDirection.Input };
            // IsDeleted is always sent, which lets Remove reuse this method for soft deletion.
            var cmdISDELETED = new FbParameter { ParameterName = "@ISDELETED", FbDbType = FbDbType.SmallInt, Value = consultorio.IsDeleted, Direction = ParameterDirection.Input };

            cmd.Parameters.Add(cmdCONSULTORIOID);
            cmd.Parameters.Add(cmdNOMBRE);
            cmd.Parameters.Add(cmdDESCRIPCION);
            cmd.Parameters.Add(cmdDIRECCION1);
            cmd.Parameters.Add(cmdDIRECCION2);
            cmd.Parameters.Add(cmdCOLONIA);
            cmd.Parameters.Add(cmdDELEGACION);
            cmd.Parameters.Add(cmdCIUDAD);
            cmd.Parameters.Add(cmdESTADO);
            cmd.Parameters.Add(cmdCODIGOPOSTAL);
            cmd.Parameters.Add(cmdTELEFONO1);
            cmd.Parameters.Add(cmdTELEFONO2);
            cmd.Parameters.Add(cmdTELEFONO3);
            cmd.Parameters.Add(cmdTELEFONO4);
            cmd.Parameters.Add(cmdRFC);
            cmd.Parameters.Add(cmdLOGO);
            cmd.Parameters.Add(cmdOBSERVACIONES);
            cmd.Parameters.Add(cmdWEBSITE);
            cmd.Parameters.Add(cmdEMAIL);
            cmd.Parameters.Add(cmdISDELETED);
            try
            {
                // If execution throws, the commit is skipped and the exception propagates, while
                // the finally block still disconnects.
                cmd.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
            }
            finally
            {
                // Siempre  hay que desconectarse cuanto se termina de trabajar, para no gastar el recurso de conexiones
                cvs.Disconnect();
            }
            return consultorio;
        }

        /// <summary>
        /// Soft delete: the row stays in the table, but the ISDELETED = 0 filter in both Get
        /// queries hides it afterward. For an object with Id 0, only the in-memory flag changes,
        /// because Save returns early.
        /// </summary>
        public override void Remove(Consultorio consultorio)
        {
            // Se copia en cada una de las clases DataProvider
            consultorio.IsDeleted = 1;
            Save(consultorio);
        }

        /// <summary>
        /// Creates a new row holding only the generated id and a cleaned name, then stores that id
        /// on the passed object and returns it.
        /// </summary>
        public override Consultorio Add(Consultorio consultorio)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);

            // Each call advances the generator by one. If it stands at 41, this returns 42, which
            // becomes the new CONSULTORIOID. Firebird generators are not transactional, so the
            // number stays consumed even if the insert later fails.
            const string generatorSql = "SELECT GEN_ID(TBL_CONSULTORIO_ID_GEN,1) AS ID FROM rdb$database; ";
            var generatorCmd = new FbCommand(generatorSql, cvs.Connection) { CommandType = CommandType.Text };
            FbDataReader generatorReader = null;
            try
            {
                generatorReader = generatorCmd.ExecuteReader();
                // If no id is read, the object is returned unchanged, and the finally block below
                // still releases the reader, command and connection.
                if (!generatorReader.Read()) return consultorio;
                
                var consultorioId = System.Convert.ToInt32(generatorReader["ID"]);
                
                var query = @"INSERT INTO TBL_CONSULTORIO (CONSULTORIOID, NOMBRE) 
                                        VALUES (@CONSULTORIOID, @NOMBRE);";
                // Only the id and this cleaned name are inserted. The other fields reach the table
                // only through a later Save.
                var nombre = Functions.RemoveSpecialCharacters(consultorio.Nombre);
                var fbTransaction = cvs.Connection.BeginTransaction();
                var cmd = new FbCommand(query, cvs.Connection, fbTransaction) { CommandType = CommandType.Text };
                cmd.Parameters.AddWithValue("@CONSULTORIOID", consultorioId);
                // A null name becomes an empty string.
                cmd.Parameters.AddWithValue("@NOMBRE", nombre ?? string.Empty);

                cmd.ExecuteNonQuery();
                fbTransaction.Commit();
                fbTransaction.Dispose();

                // The id is assigned only after the commit succeeds, so a failed insert leaves the
                // object's Id as it was.
                consultorio.Id = consultorioId;
            }
            finally
            {
                // The reader is released before the connection closes, and the null check covers
                // the case where ExecuteReader threw before assignment.
                generatorReader?.Dispose();
                generatorCmd.Dispose();
                cvs.Disconnect();
            }
            return consultorio;
        }
    }
}
