/*
 * Generic CRUD base where every operation resolves the shared TN provider through GenericSingleton
 * and delegates to it, so all services for one entity type work against the same provider
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ServiceBase<T, TN> where T : BaseEntity where TN : BaseDataProvider<T>, new()
    {
        public virtual T Get(int id)
        {
            return GenericSingleton<TN>.GetInstance().Get(id);
        }

        public virtual IList<T> Get()
        {
            return GenericSingleton<TN>.GetInstance().Get();
        }

        public virtual T Save(T entity)
        {
            // An Id of 0 marks a new entity: it goes to Add first, and the entity Add returns is
            // then passed to Save as well.
            if (entity.Id == 0)
            {
                TN dataProvider = GenericSingleton<TN>.GetInstance();
                entity = dataProvider.Add(entity);
            }

            return GenericSingleton<TN>.GetInstance().Save(entity);
        }

        public virtual void Remove(T entity)
        {
            GenericSingleton<TN>.GetInstance().Remove(entity);
        }

        public virtual void Remove(int id)
        {
            // Ids of zero or below are rejected before any lookup; a positive Id is fetched with
            // Get and that result is handed to Remove.
            if (id <= 0)
            {
                throw new Exception(string.Format("Invalid Id. Id '{0}' cannot be deleted.", id));
            }

            T entity = Get(id);

            GenericSingleton<TN>.GetInstance().Remove(entity);
        }

        public virtual DataSet ToDataSet<T>(IList<T> list)
        {
            return GenericSingleton<TN>.GetInstance().ToDataSet(list);
        }
    }
}
