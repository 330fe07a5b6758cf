/*
 * Decides whether a user may use a given module for a given doctor.
 */
using RENTENOR.Core.Enums;

namespace RENTENOR.Services.Interfaces
{
    public interface IAccessControlService
    {
        bool CheckAccessControl(AccessControlModule.AccessControlModulesEnum module, int usuarioId, int medicoId);
    }
}
