/*
 * Reads and edits the entries of a Listado list: load, save by id, add, delete, and whether
 * deleting is allowed.
 */
using System.Data;
using RENTENOR.Core.Enums;

namespace RENTENOR.Services.Interfaces
{
    public interface IListadoService
    {
        DataSet GetListado(Listado type);

        bool Save(Listado type, int id, string value);

        bool Add(Listado type, string value);

        bool Delete(Listado type, int id);

        bool CanBeDeleted(Listado type);
    }
}
