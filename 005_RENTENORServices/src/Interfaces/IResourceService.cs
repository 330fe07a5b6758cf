/*
 * Abstract resource service over ResourceDataProvider. It adds a per-user colour held as an int,
 * the colours on offer, and conversion between Color and that int.
 */
using System.Collections.Generic;
using System.Drawing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IResourceService : ServiceBase<Resource, ResourceDataProvider>
    {
        public abstract int GetResourceColor(int userId);

        public abstract void SetResourceColor(int userId, int color);

        public abstract List<Color> GetAvailableColors();

        public abstract int ConvertColorToInt(Color color);

        public abstract Color ConvertIntToColor(int colorId);
    }
}
