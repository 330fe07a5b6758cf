/*
 * Groups a culture name, a UI culture name and a display name.
 */
namespace RENTENOR.Core.Models
{
    public class LocalCulture
    {
        public string Culture { get; set; }
        public string CultureUi { get; set; }
        public string Name { get; set; }
    }
}
