/*
 * Stores per-user settings keyed by user id and category: each lookup uses a fresh
 * ConfiguracionUsuarioDataProvider, and writes go through the inherited Save, which adds the
 * record first when its Id is 0. Stored values are always upper-cased.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ConfigurationUsuarioService:IConfigurationUsuarioService
    {
        public override ConfigUsuario Get(int usuarioId, ConfigUsuarioCategoria categoria)
        {
            var dataProvider = new ConfiguracionUsuarioDataProvider();
            return dataProvider.Get(usuarioId, categoria);
        }

        public override void Remove(int usuarioId, ConfigUsuarioCategoria categoria)
        {
            var dataProvider = new ConfiguracionUsuarioDataProvider();
            var resultado = dataProvider.Get(usuarioId, categoria);
            // Removing a user and category pair that has no stored setting does nothing.
            if (resultado != null)
            {
                dataProvider.Remove(resultado);
            }
        }

        public override ConfigUsuario GetOrSetIfDoesntExist(int usuarioId, ConfigUsuarioCategoria categoria, string valor)
        {
            ConfigUsuario cu;
            var loadData = Get(usuarioId, categoria);
            // An existing setting is returned as stored and valor is ignored; otherwise valor is
            // saved upper-cased, so "si" is stored and returned as "SI".
            if (loadData != null)
                cu = loadData;
            else
            {
                //Save
                var data = new ConfigUsuario { UsuarioId = usuarioId, CategoriaId = categoria, Valor = valor.ToUpper() };
                cu = Save(data);
            }
            return cu;
        }

        public override void Save(int usuarioId, ConfigUsuarioCategoria categoria, string value)
        {
            ConfigUsuario usuario = Get(usuarioId, categoria);
            // An existing record keeps its Id and only its value changes; otherwise a new record
            // with Id 0 is built, which the base Save adds first. A null value throws on ToUpper.
            if (usuario != null)
            {
                usuario.Valor = value.ToUpper();
            }
            else
            {
                usuario = new ConfigUsuario {UsuarioId = usuarioId, CategoriaId = categoria, Valor = value.ToUpper()};
            }

            Save(usuario);
        }
    }
}
