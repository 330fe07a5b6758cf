/*
 * Base class for Firebird-backed providers of BaseEntity-derived types. Subclasses supply the row
 * mapping and the get, save, add and remove operations, and they call the shared helpers here.
 * GetDataSet runs one SQL text or stored procedure on a freshly opened connection. ToDataSet turns
 * a typed list into a one-table DataSet by reflection. The Nullable*ToString helpers render values
 * as SQL literal text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public abstract class BaseDataProvider<T> : IBaseDataProvider<T> where T : BaseEntity
    {
        /// <summary>
        /// Left unquoted, so when spliced into a statement it reads as the SQL NULL keyword rather
        /// than a string literal.
        /// </summary>
        private const string NullStringValue = "null";

        /// <summary>
        /// Maps one result row to an entity; the subclasses reuse it inside both other Get
        /// overloads.
        /// </summary>
        public abstract T Get(DataRow row);

        public abstract T Get(int id);

        public abstract IList<T> Get();

        public abstract T Save(T entity);

        public abstract void Remove(T entity);

        public abstract T Add(T entity);

        public DataSet GetDataSet(string sql)
        {
            // With an empty list, the parameter loop in the other overload adds nothing.
            var parameters = new List<FbParameter>();
            return GetDataSet(sql, parameters);
        }

        public DataSet GetDataSet(string sql, IList<FbParameter> parameters)
        {
            var dataSet = new DataSet();
            CvSecurity cvSecurity = new CvSecurity();
            try
            {
                // Each call opens its own connection, and the finally block disconnects it even
                // when Fill throws.
                cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
                // Names starting with SP_ or RP_ run as stored procedures and everything else runs
                // as text. For example, SP_CARGO_UPD_CARGO_LINEA is a procedure and a SELECT is
                // text. The check is case-sensitive, so sp_ runs as text.
                CommandType commandType = sql.StartsWith("SP_") || sql.StartsWith("RP_") ? CommandType.StoredProcedure : CommandType.Text;
                FbCommand cmd = new FbCommand(sql, cvSecurity.Connection) { CommandType = commandType };
                if (parameters.Count > 0)
                {
                    foreach (FbParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                }

                FbDataAdapter adapter = new FbDataAdapter(cmd);
                // Fill adds one table per result set, which is why callers read Tables[0].
                adapter.Fill(dataSet);
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return dataSet;
        }

        public DataSet ToDataSet<TItem>(IList<TItem> list)
        {
            Type itemType = typeof(TItem);
            var dataSet = new DataSet();
            var table = new DataTable("TABLE");
            dataSet.Tables.Add(table);

            foreach (PropertyInfo property in itemType.GetProperties())
            {
                // A Nullable<T> property is reduced to T, so an int? property gets an int column;
                // an enum property gets a string column.
                Type underlyingType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                Type columnType = underlyingType;
                if (underlyingType.BaseType != null && underlyingType.BaseType.FullName != null)
                {
                    columnType = Type.GetType(underlyingType.BaseType.FullName) == typeof(Enum) ? Type.GetType("System.String") : underlyingType;
                }

                // If a property name is already a column, no second column is added.
                if (!table.Columns.Contains(property.Name))
                {
                    table.Columns.Add(property.Name, columnType);
                }
            }

            foreach (TItem item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in itemType.GetProperties())
                {
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                    // DateTime cells that Functions.IsDefaultDate accepts are replaced by DBNull.
                    if (row[property.Name].GetType() == typeof(DateTime) && Functions.IsDefaultDate(DateTime.Parse(row[property.Name].ToString())))
                    {
                        row[property.Name] = DBNull.Value;
                    }
                }

                table.Rows.Add(row);
            }

            return dataSet;
        }

        protected string NullableIntToString(int? nullableInt)
        {
            if (nullableInt.HasValue)
            {
                return nullableInt.Value.ToString();
            }

            return NullStringValue;
        }

        protected string NullableDateTimeToString(DateTime? nullableDateTime)
        {
            if (nullableDateTime.HasValue)
            {
                return string.Format("'{0}'", nullableDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            return NullStringValue;
        }

        protected string NullableDecimalToString(decimal? nullableDecimal)
        {
            if (nullableDecimal.HasValue)
            {
                // Invariant culture keeps the separator a dot, so 12.5 stays 12.5 even where the
                // culture would write 12,5.
                return nullableDecimal.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return NullStringValue;
        }

        /// <summary>
        /// Turns true into 1 and false into 0, for SQL that stores flags as integers.
        /// </summary>
        public int SqlQueryBoolToInt(bool @bool)
        {
            if (@bool)
            {
                return 1;
            }

            return 0;
        }
    }
}
