/*
 * Contract for a data provider over one BaseEntity type: map a row, fetch one or all, add, save,
 * soft-remove, run queries into a DataSet, and turn a list into one.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public interface IBaseDataProvider<T> where T : BaseEntity
    {
        T Get(DataRow row);

        T Get(int id);

        IList<T> Get();

        T Save(T entity);

        void Remove(T entity);

        T Add(T entity);

        DataSet GetDataSet(string sql);

        DataSet GetDataSet(string sql, IList<FbParameter> parameters);

        DataSet ToDataSet<TItem>(IList<TItem> list);
    }
}
