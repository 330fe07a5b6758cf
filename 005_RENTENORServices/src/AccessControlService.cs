/*
 * Answers whether usuarioId may use a module for medicoId by passing the module enum as its
 * integer value to a new AccessControlDataProvider created on each call.
 */
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class AccessControlService : IAccessControlService
    {
        public bool CheckAccessControl(AccessControlModule.AccessControlModulesEnum module, int usuarioId, int medicoId)
        {
            var dataProvider = new AccessControlDataProvider();
            return dataProvider.CheckAccessControl((int)module, usuarioId, medicoId);
        }
    }
}
