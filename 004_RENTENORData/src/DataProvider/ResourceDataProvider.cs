/*
 * Maps TBL_RESOURCE rows, the resources used for appointments, to Resource entities, writes them
 * back, and keeps the TBL_RESOURCE_ID_GEN generator in step with the table. Reads go through the
 * base class's GetDataSet and pass every row to Get(DataRow); GetByUsuarioId and
 * UpdateGeneratorToLastResource work on the full list from Get(). Add takes a key from the
 * generator and inserts only key and user id, so the other columns are written later by Save,
 * which updates by UNIQUEID and rolls back if it fails. Remove sets the deleted flag and calls
 * Save.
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
    /// <summary>
    /// Proveedor de datos para el Resource.
    /// Se utiliza para citas.
    /// </summary>
    public class ResourceDataProvider : BaseDataProvider<Resource>
    {
        public override Resource Get(DataRow row)
        {
            Resource resource = new Resource
            {
                Id = (int)row["UNIQUEID"],
                UsuarioId = (int)row["USUARIOID"],
                ResourceName = row["RESOURCENAME"].ToString()
            };

            if (!Convert.IsDBNull(row["COLOR"]))
            {
                // COLOR is cast directly to int; a null leaves the entity's default colour.
                resource.Color = (int)row["COLOR"];
            }

            if (!Convert.IsDBNull(row["IMAGE"]))
            {
                // IMAGE and CUSTOMERFIELD1 are read through Convert.ToByte, so stored numbers must
                // fall within 0 to 255 or the conversion throws.
                resource.Image = Convert.ToByte(row["IMAGE"]);
            }

            if (!Convert.IsDBNull(row["CUSTOMERFIELD1"]))
            {
                resource.CustomerField1 = Convert.ToByte(row["CUSTOMERFIELD1"]);
            }



            //Fecha de creacion
            try
            {
                // Any conversion failure, including a null creation date, falls back to
                // Functions.DefaultDate.
                resource.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                resource.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                resource.IsDeleted = (short)row["ISDELETED"];
            }

            return resource;
        }

        public override Resource Get(int id)
        {
            // Looks up by UNIQUEID among non-deleted rows; when nothing matches, an empty Resource
            // is returned instead of null.
            string query = string.Format("SELECT FIRST 1 * FROM TBL_RESOURCE WHERE UNIQUEID = {0} AND ISDELETED = 0;", id);

            DataSet dataSet = GetDataSet(query);
            Resource resource = new Resource();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                //Invocar getResources con el row
                resource = Get(dataSet.Tables[0].Rows[0]);
            }

            return resource;
        }

        public override IList<Resource> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_RESOURCE WHERE ISDELETED = 0;");
            List<Resource> resources = new List<Resource>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Resource resource = Get(row);
                    resources.Add(resource);
                }
            }
            return resources;

        }

        public override Resource Save(Resource resource)
        {
            // An Id of 0 marks a resource not yet inserted, and Save returns it without writing
            // anything.
            if (resource.Id == 0) // Si el resource no tiene un identificador valido
            {
                return resource;
            }

            //Replace caracteres
            string resourceName = Functions.RemoveSpecialCharacters(resource.ResourceName);
            byte customerField1 = resource.CustomerField1;
            

            //Generar el query
            string query = @"UPDATE    TBL_RESOURCE 	  
                SET 	    USUARIOID = {0},
                            RESOURCENAME = @RESOURCENAME,
                            COLOR = {1},
                            IMAGE = '{2}',                            
                            CUSTOMERFIELD1 = '{3}',
                            ISDELETED = '{4}'
                WHERE       UNIQUEID = '{5}';";

            // Every value except the name is formatted into the SQL text; the cleaned name travels
            // as the @RESOURCENAME parameter, with null stored as an empty string.
            query = string.Format(query, resource.UsuarioId, resource.Color, resource.Image, customerField1, resource.IsDeleted, resource.Id);


            //Guarda los cambios en la DB
            CvSecurity conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction fbTran = conn.Connection.BeginTransaction();

            FbCommand fbComando = new FbCommand(query, conn.Connection, fbTran);
            fbComando.CommandType = CommandType.Text;
            fbComando.Parameters.AddWithValue("@RESOURCENAME", resourceName ?? string.Empty);

            try
            {
                //Funcion sql
                fbComando.ExecuteNonQuery();

                fbTran.Commit();
                fbTran.Dispose();
            }
            catch
            {
                // On failure the transaction is rolled back and disposed before the exception is
                // rethrown to the caller.
                fbTran.Rollback();
                fbTran.Dispose();
                throw;
            }
            finally
            {
                conn.Disconnect();
            }

            return resource;
        }

        public override void Remove(Resource resource)
        {
            // Soft delete: the row keeps its UNIQUEID with ISDELETED = 1 and disappears from both
            // Get overloads.
            resource.IsDeleted = 1;
            Save(resource);
        }

        public override Resource Add(Resource resource)
        {
            CvSecurity conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID advances the generator by 1 and returns the new key from Firebird's one-row
            // rdb$database table.
            FbCommand fbComando = new FbCommand("SELECT GEN_ID(TBL_RESOURCE_ID_GEN,1) AS ID FROM rdb$database; ", conn.Connection);
            fbComando.CommandType = CommandType.Text;

            try
            {
                using (FbDataReader reader = fbComando.ExecuteReader())

                if (reader.Read())
                {
                    int id = Convert.ToInt32(reader["ID"]);
                    // The reader is closed as soon as the key is read, before the insert runs on
                    // the same connection.
                    reader.Close();

                    // Only UNIQUEID and USUARIOID are inserted; name, colour, image and the other
                    // fields must be written afterwards through Save.
                    string query = @"INSERT INTO TBL_RESOURCE (UNIQUEID, USUARIOID) 
                                        VALUES ({0}, {1});";

                    query = string.Format(query, id, resource.UsuarioId);

                    FbTransaction fbTran = conn.Connection.BeginTransaction();

                    fbComando = new FbCommand(query, conn.Connection, fbTran);
                    fbComando.CommandType = CommandType.Text;

                    //Funcion sql
                    fbComando.ExecuteNonQuery();

                    fbTran.Commit();
                    fbTran.Dispose();

                    // The key is copied to the entity only after commit; if no row came back, the
                    // entity keeps its previous Id.
                    resource.Id = id;
                }
            }
            finally
            {
                conn.Disconnect();
            }
            return resource;
        }

        /// <summary>
        /// Obtener el resource correspondiente al usuario.
        /// Un usuario solo puede tener un resource.
        /// </summary>
        /// <returns>Resource resourceCorrespondiente</returns>
        public Resource GetByUsuarioId(int usuarioId)
        {
            // The cast relies on Get() returning a List; Find gives the first resource with that
            // user id, or null when none matches.
            List<Resource> resources = (List<Resource>)this.Get();

            //Despues de obtener todos los resources, se utliza Find 
            //para encontrar el resource correspondiente.
            return resources.Find(r => r.UsuarioId == usuarioId);
        }

        /// <summary>
        /// Actualizar el generador de los resource a partir del ultimo resource.
        /// </summary>
        public void UpdateGeneratorToLastResource()
        {
            // Does nothing when there are no non-deleted resources; the last list element serves
            // only as a null check.
            IList<Resource> resources = this.Get();
            int cantidadDeResources = resources.Count;

            if (cantidadDeResources > 0)
            {
                Resource resource = resources[resources.Count - 1];

                if (resource != null)
                {
                    // MAX runs over every row, deleted ones included, because soft-deleted rows
                    // still hold their keys.
                    int ultimoId = Convert.ToInt32(GetDataSet("SELECT MAX(UNIQUEID) FROM TBL_RESOURCE;").Tables[0].Rows[0][0]);

                    CvSecurity conn = new CvSecurity();
                    conn.Connect(CvSecurity.Database.MiConsultorio);

                    // Restarts the generator at the highest existing key, e.g. 12 when the largest
                    // UNIQUEID is 12.
                    string query = string.Format("ALTER SEQUENCE TBL_RESOURCE_ID_GEN RESTART WITH {0};", ultimoId);

                    FbCommand fbComando = new FbCommand(query, conn.Connection);
                    fbComando.CommandType = CommandType.Text;

                    try
                    {
                        fbComando.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Disconnect();
                    }

                }
            }
        }

    }
}
