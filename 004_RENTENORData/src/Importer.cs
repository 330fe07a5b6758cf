/*
 * Opens and closes one OLE DB Jet connection to an Access database file given by path. The
 * connection is created on the first Connect, and later calls reopen it only when it is closed.
 */
using System.Data;
using System.Data.OleDb;

namespace RENTENOR.Data
{
    public class Importer
    {
        public OleDbConnection Conn { get; private set; }

        public void Connect(string dbPath)
        {
            if (Conn == null) Conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbPath + @""";Jet OLEDB:Database Password=JET_PASSWORD_PLACEHOLDER;");
            if (Conn.State == ConnectionState.Closed) Conn.Open();
        }

        public void Disconnect()
        {
            if (Conn.State != ConnectionState.Closed) Conn.Close();
        }
    }
}
