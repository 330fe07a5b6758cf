/*
 * Usuario service base declaring checks, additions and deletions of a usuario's access to a
 * medico's expedientes, with deletion reporting its outcome as a bool.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IUsuarioService : ServiceBase<Usuario, UsuarioDataProvider>
    {
        public abstract bool UsuarioHasAccessToMedicosExpedientes(int usuarioId, int medicoId);

        public abstract void AddUsuarioAcceso(int usuarioId, int medicoId);

        public abstract bool DeleteUsuarioAcceso(int usuarioId, int medicoId);
    }
}
