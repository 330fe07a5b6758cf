/*
 * Supplies the application icon and caches it in a static field. By default it is the cvIcon
 * resource, or ELIcon256 when the branding product name equals ExpedienteLite.
 */
using System.Drawing;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Interface.Properties;

namespace RENTENOR.Interface.Services
{
    public static class BrandingService
    {
        private static Icon _icon;
        private static readonly object BatonIcon = new object();

        public static Icon Icon
        {
            get
            {
                // Once a value is set, later reads skip the lock and return the cached icon.
                if (_icon == null)
                    lock (BatonIcon)
                    {
                        _icon = Resources.cvIcon;
                        if (StealthBrandingService.ProductName == StealthBrandingService.Product.ExpedienteLite)
                            _icon = Resources.ELIcon256;
                    }

                return _icon;
            }
        }
    }
}
