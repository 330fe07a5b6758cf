/*
 * Abstract service for Software entities over SoftwareDataProvider that adds no members.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ISoftwareDataService : ServiceBase<Software, SoftwareDataProvider>
    {
    }
}
