/*
 * Serves user lookups, login checks and user-to-Medico access grants. Each call is forwarded to
 * the shared UsuarioDataProvider instance obtained from GenericSingleton, and only the
 * name-and-password Get adds logic of its own.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class UsuarioService : IUsuarioService
    {
        public override bool UsuarioHasAccessToMedicosExpedientes(int usuarioId, int medicoId)
        {
            return GenericSingleton<UsuarioDataProvider>.GetInstance().UsuarioHasAccessToMedicosExpedientes(usuarioId, medicoId);
        }

        public override void AddUsuarioAcceso(int usuarioId, int medicoId)
        {
            GenericSingleton<UsuarioDataProvider>.GetInstance().AddUsuarioAcceso(usuarioId, medicoId);
        }

        public override bool DeleteUsuarioAcceso(int usuarioId, int medicoId)
        {
            return GenericSingleton<UsuarioDataProvider>.GetInstance().DeleteUsuarioAcceso(usuarioId, medicoId);
        }

        public IList<Usuario> Get(UsuarioTipo usuarioTipo)
        {
            return GenericSingleton<UsuarioDataProvider>.GetInstance().Get(usuarioTipo);
        }

        /// <summary>
        /// Busca el usuario por nombre y compara la contraseña con CONTRASENA, guardada como la
        /// guarda UsuarioDataProvider.Save (sin comillas ni dobles guiones). Si no coincide regresa
        /// un usuario nuevo (Id = 0).
        /// </summary>
        public Usuario Get(string nombreDeUsuario, string contrasena)
        {
            var usuario = GenericSingleton<UsuarioDataProvider>.GetInstance().Get(nombreDeUsuario);

            // Requiring Id > 0 means a lookup that found no saved user never passes, whatever its
            // Contrasena field holds.
            if (usuario.Id > 0 && usuario.Contrasena == Functions.RemoveSpecialCharacters(contrasena))
            {
                return usuario;
            }

            // Callers tell a failed login by its Id, not by null. An unknown name and a wrong
            // password give the same result.
            return new Usuario();
        }

        public DataSet GetUserTipoList()
        {
            return GenericSingleton<UsuarioDataProvider>.GetInstance().GetUserTipoList();
        }
    }
}
