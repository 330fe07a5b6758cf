/*
 * Maintains editable lookup lists selected by the Listado enum: reading a list as a DataSet,
 * adding a value, saving a value by id, deleting by id, and asking whether deletion is allowed for
 * that list type. Every call passes straight through to one ListadoDataProvider made at
 * construction, and each bool result is the provider's.
 */
using System.Data;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ListadoService : IListadoService
    {
        private readonly ListadoDataProvider _listadoDataProvider;

        public ListadoService()
        {
            _listadoDataProvider = new ListadoDataProvider();
        }

        public DataSet GetListado(Listado type)
        {
            return _listadoDataProvider.GetListado(type);
        }

        public bool Save(Listado type, int id, string value)
        {
            return _listadoDataProvider.Save(type, id, value);
        }

        public bool Add(Listado type, string value)
        {
            return _listadoDataProvider.Add(type, value);
        }

        public bool Delete(Listado type, int id)
        {
            return _listadoDataProvider.Delete(type, id);
        }

        public bool CanBeDeleted(Listado type)
        {
            return _listadoDataProvider.CanBeDeleted(type);
        }
    }
}
