using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Provedor que encapsula los accesos a datos de Parametro.
    /// </summary>
    public class ParametroDataProvider : BaseDataProvider<Parametro>
    {
        /// <summary>
        /// Obtiene un nuevo objeto a partir del registro correspondiente en base de datos.
        /// </summary>
        /// <param name="row">Registro de la base de datos.</param>
        /// <returns>El objeto creado.</returns>
        public override Parametro Get(DataRow row)
        {
            var parametro = new Parametro
            {
                ParametroId             = Convert.ToInt16(row["PARAMETROID"]),
                Nombre                  = row["PARAMETRO"].ToString()
            };
            try
            {
                parametro.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                parametro.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            if (!Convert.IsDBNull(row["ISDELETED"]))
                parametro.IsDeleted = Convert.ToInt16(row["ISDELETED"]);
            if (!Convert.IsDBNull(row["CV3_PARAMETROID"]))
                parametro.Cv3ParametroId = Convert.ToInt16(row["CV3_PARAMETROID"]);
            /// Retornar el objeto obtenido
            return parametro;
        }

        /// <summary>
        /// Obtiene un nuevo objeto a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador del objeto a obtener.</param>
        /// <returns>El objeto pedido.</returns>
        public override Parametro Get(Int32 id)
        {
            var sql = $"SELECT FIRST 1 * FROM LK_PARAMETRO WHERE PARAMETROID = {id} AND ISDELETED = 0;";
            var ds = GetDataSet(sql);
            var parametro = new Parametro();
            if (ds.Tables[0].Rows.Count > 0)
                parametro = Get(ds.Tables[0].Rows[0]);
            return parametro;
        }

        /// <summary>
        /// Obtiene una lista del objeto solicitado.
        /// </summary>
        /// <returns>Lista de objetos solicitados.</returns>
        public override IList<Parametro> Get()
        {
            var ds = GetDataSet("SELECT * FROM LK_PARAMETRO WHERE ISDELETED = 0;");
            var parametros = new List<Parametro>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var parametro = Get(dr);
                    parametros.Add(parametro);
                }
            }
            return parametros;
        }

        /// <summary>
        /// Guarda los cambios en un objeto dado.
        /// </summary>
        /// <param name="parametro">Objeto a almacenar.</param>
        /// <returns>El objeto con los cambios efectuados.</returns>
        public override Parametro Save(Parametro parametro)
        {
            if (parametro.ParametroId == 0)
                return parametro; /// Tiene que guardar primero
            var sql = @"UPDATE    LK_PARAMETRO 
                 SET        PARAMETRO           = '{0}',
                            CV3_PARAMETROID     = {1},                            
                            ISDELETED           = {2}
                WHERE       PARAMETROID         = {3};";
            var nombre = Functions.RemoveSpecialCharacters(parametro.Nombre);
            sql = string.Format(sql, nombre, parametro.Cv3ParametroId, parametro.IsDeleted, parametro.ParametroId);
			var conn = new CvSecurity();
			conn.Connect(CvSecurity.Database.MiConsultorio);
			var trans = conn.Connection.BeginTransaction();
			var cmd = new FbCommand(sql, conn.Connection, trans)
			{
				CommandType = CommandType.Text
			};
			try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                trans.Dispose();
            }
            finally
            {
                conn.Disconnect();
            }
            return parametro;
        }

        /// <summary>
        /// Elimina un objeto dado de la base de datos.
        /// </summary>
        /// <param name="parametro">Objeto a eliminar.</param>
        public override void Remove(Parametro parametro)
        {
            parametro.IsDeleted = 1; /// Se elimina solo dandole a esta variable el valor 1
            Save(parametro);
        }

        /// <summary>
        /// Crea un nuevo objeto en base de datos a partir de uno dado parcialmente lleno.
        /// </summary>
        /// <param name="parametro">Objeto con datos parciales.</param>
        /// <returns>El objeto con los cambios efectuados.</returns>
        public override Parametro Add(Parametro parametro)
        {
            var conn = new CvSecurity();
            conn.Connect(CvSecurity.Database.MiConsultorio);
            var cmd = new FbCommand("SELECT GEN_ID(LK_PARAMETRO_PARAMETROID_GEN,1) AS ID FROM rdb$database; ", conn.Connection)
            {
                CommandType = CommandType.Text
            };
            try
            {
                using (var reader = cmd.ExecuteReader())
                if(reader.Read())
                {
                    var id = Convert.ToInt16(reader["ID"]);
                    reader.Close();
                    // Create string for command sql
                    var sql = "INSERT INTO LK_PARAMETRO (PARAMETROID, PARAMETRO) VALUES ({0},'{1}');";
                    var nombre = Functions.RemoveSpecialCharacters(parametro.Nombre);
                    sql = string.Format(sql, id, nombre);
                    // Create trans and excute command sql
					var trans = conn.Connection.BeginTransaction();
					cmd = new FbCommand(sql, conn.Connection, trans)
					{
						CommandType = CommandType.Text
					};
					cmd.ExecuteNonQuery();
					trans.Commit();
                    trans.Dispose();
                    // Asignar el nuevo id generado
                    parametro.ParametroId = id;
                }
            }
            finally
            {
                conn.Disconnect();
            }
            return parametro;
        }

        /// <summary>
        ///     Gets a <see cref="Parametro"/> by its Cv3ParametroId.
        /// </summary>
        /// <param name="cv3ParametroId">The Cv3ParametroId to search.</param>
        public Parametro GetByCv3ParametroId(int cv3ParametroId)
        {
            var parametros = (List<Parametro>) Get();
            return
                parametros.Find(x => x.Cv3ParametroId == cv3ParametroId);
        }
    }
}
