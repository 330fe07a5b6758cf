/*
 * Extends ConfigUsuario CRUD with abstract operations keyed by a user id and a
 * ConfigUsuarioCategoria, so settings are read, written and removed per user and category rather
 * than by record Id.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IConfigurationUsuarioService:ServiceBase<ConfigUsuario, ConfiguracionUsuarioDataProvider>
    {
        public abstract ConfigUsuario Get(int usuarioId, ConfigUsuarioCategoria categoria);
        public abstract void Remove(int usuarioId, ConfigUsuarioCategoria categoria);
        
        public abstract ConfigUsuario GetOrSetIfDoesntExist(int usuarioId, ConfigUsuarioCategoria categoria, string valor);
        
        public abstract void Save(int usuarioId, ConfigUsuarioCategoria categoria, string value);
    }
}
