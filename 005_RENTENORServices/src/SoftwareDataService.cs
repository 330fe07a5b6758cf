/*
 * Reads and writes the Software record through SoftwareDataProvider, treating the first stored row
 * as the current one. ResetCache backdates that row's LastRefreshedDate so the refresh interval
 * counts as expired.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class SoftwareDataService : ISoftwareDataService
    {
        private readonly SoftwareDataProvider _softwareDataProvider;

        public SoftwareDataService()
        {
            _softwareDataProvider = new SoftwareDataProvider();
        }

        public override Software Get(int id)
        {
            return _softwareDataProvider.Get(id);
        }

        public Software GetFirst()
        {
            var list = _softwareDataProvider.Get();

            // With no rows, a new Software is returned instead of null.
            if (list.Count >= 1)
                return list[0];

            return new Software();
        }

        public override Software Save(Software software)
        {
            return _softwareDataProvider.Save(software);
        }

        public void ResetCache()
        {
            var software = GetFirst();

            // Nothing is stored yet, so there is no date to backdate.
            if (software.Id <= 0)
                return;

            // Goes one day past the interval. With an interval of 7, days is -8 and the date
            // becomes eight days ago, already older than the interval allows.
            var days = (Functions.UpdateSoftwareCacheIntervalDays + 1) * -1;
            software.LastRefreshedDate = System.DateTime.Now.AddDays(days);
            var dataProvider = new SoftwareDataProvider();
            dataProvider.Save(software);
        }
    }
}
