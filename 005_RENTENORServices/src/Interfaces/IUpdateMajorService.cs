/*
 * Lists the earlier major versions found installed and upgrades from one of them.
 */
using System.Collections.Generic;
using RENTENOR.Core.Models;

namespace RENTENOR.Services.Interfaces
{
    public interface IUpdateMajorService
    {
        List<int> GetMajorPreviousVersionInstalled();

        MajorUpgradeResult UpgradeVersion(int fromVersion);
    }
}
