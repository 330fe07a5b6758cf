using RENTENOR.Core.Services.Branding;
using Xunit;

namespace RENTENOR.Tests
{
    public class BrandingTests
    {
        // El nombre del producto forma el nombre del archivo de configuracion ("RENTENOR 6.exe.Config").
        [Fact]
        public void ProductoYVersionSalenDelEnsamblado()
        {
            Assert.Equal("RENTENOR", StealthBrandingService.ProductName);
            Assert.Equal("6", StealthBrandingService.GetMajorSoftwareVersion());
            Assert.Equal("6.8.0", StealthBrandingService.GetTextSoftwareVersion());
        }
    }
}
