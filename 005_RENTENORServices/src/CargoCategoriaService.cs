/*
 * Concrete CargoCategoria service using only the inherited ServiceBase CRUD operations.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class CargoCategoriaService:ICargoCategoriaService
    {
    }
}
