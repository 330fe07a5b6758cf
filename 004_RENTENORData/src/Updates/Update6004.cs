/*
 * Actualizacion de seguridad 6004: a cada usuario sin PASSWORDHASH le genera una sal aleatoria
 * (PASSWORDSALT) y guarda en PASSWORDHASH el SHA-256 de sal + contrasena, en Base64. CONTRASENA
 * queda como esta. Cualquier error se propaga: UpdateSqlDataProvider lo reporta.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.Updates
{
    /// <summary>
    /// Runs as one schema update step. Running it again only touches users whose PASSWORDHASH is
    /// still null or empty, so rows that already have a hash are left alone.
    /// </summary>
    public class Update6004
    {
        public void Execute()
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                var usuarios = new DataTable();
                var select = new FbCommand("SELECT USUARIOID, CONTRASENA FROM TBL_USUARIO WHERE PASSWORDHASH IS NULL OR PASSWORDHASH = ''", cvs.Connection);
                // Fill reads every matching row into memory before the transaction begins, so the
                // updates below run with no reader open on the connection.
                new FbDataAdapter(select).Fill(usuarios);

                FbTransaction t = cvs.Connection.BeginTransaction();
                foreach (DataRow row in usuarios.Rows)
                {
                    // Each user gets a new salt, so equal passwords give different hashes. The
                    // salt is stored beside the hash so the same input can be rebuilt later.
                    string salt = Functions.GetRandomString(16, false, true);
                    var command = new FbCommand("UPDATE TBL_USUARIO SET PASSWORDHASH = @PASSWORDHASH, PASSWORDSALT = @PASSWORDSALT WHERE USUARIOID = @USUARIOID", cvs.Connection, t);
                    command.Parameters.AddWithValue("@PASSWORDHASH", GetHash(salt, row["CONTRASENA"].ToString()));
                    command.Parameters.AddWithValue("@PASSWORDSALT", salt);
                    command.Parameters.AddWithValue("@USUARIOID", Convert.ToInt32(row["USUARIOID"]));
                    command.ExecuteNonQuery();
                }
                // The commit runs only after every row's update has executed; an earlier exception
                // skips it and goes straight to Disconnect.
                t.Commit();
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        private static string GetHash(string salt, string contrasena)
        {
            using (var sha = SHA256.Create())
            {
                // The salt comes first and the password after it, encoded as UTF-8; the 32-byte
                // digest becomes a 44-character Base64 string.
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + contrasena)));
            }
        }
    }
}
