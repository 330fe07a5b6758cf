/*
 * Stores a per-user color as an integer on the user's Resource record and converts between
 * System.Drawing colors and that integer. Reads and writes go through one ResourceDataProvider,
 * and the conversions use OLE color values via ColorTranslator.
 */
using System.Collections.Generic;
using System.Drawing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ResourceService : IResourceService
    {
        private readonly ResourceDataProvider _resourceDataProvider;

        public ResourceService()
        {
            _resourceDataProvider = new ResourceDataProvider();
        }

        public override int GetResourceColor(int userId)
        {
            var result = 0;

            var resource = _resourceDataProvider.GetByUsuarioId(userId);
            // A user with no Resource record reads as color 0.
            if (resource != null)
            {
                result = resource.Color;
            }

            return result;
        }

        public override void SetResourceColor(int userId, int color)
        {
            var resource = _resourceDataProvider.GetByUsuarioId(userId);
            // With no Resource record the color is not saved and no record is created.
            if (resource != null)
            {
                resource.Color = color;
                _resourceDataProvider.Save(resource);
            }
        }

        public override List<Color> GetAvailableColors()
        {
            // A new list of five fixed colors is built on each call.
            var colorList = new List<Color>()
            {
                Color.CornflowerBlue, 
                Color.Crimson, 
                Color.DarkCyan,
                Color.DarkSeaGreen, 
                Color.LightBlue,
            };

            return colorList;
        }

        public override int ConvertColorToInt(Color color)
        {
            // The color is first mapped through its KnownColor. For a plain RGB color, ToOle puts
            // red in the low byte, then green, then blue; for example R=1, G=2, B=3 gives
            // 0x030201.
            return ColorTranslator.ToOle(Color.FromKnownColor(color.ToKnownColor()));
        }

        public override Color ConvertIntToColor(int colorId)
        {
            return ColorTranslator.FromOle(colorId);
        }
    }
}
