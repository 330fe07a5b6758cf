/*
 * Reads the product name and version numbers from the file version resource of the assembly that
 * contains this class, and derives a display version string and a domain name from them. Each
 * value lives in a static field filled on first use: its getter checks whether the field is null
 * or empty, and if so takes that value's own lock object and computes it, so later calls return
 * the cached string. GetFileVersionInfo is the shared source for ProductName and the major and
 * minor getters. GetTextSoftwareVersion builds on those two getters, and DomainName builds on
 * ProductName. No cached value is ever cleared.
 */
using System.Diagnostics;
using System.Reflection;

namespace RENTENOR.Core.Services.Branding
{
    public class StealthBrandingService
    {
        /// <summary>
        /// Holds the two product names that ProductName is compared against; they are public static
        /// fields, not readonly, so other code can reassign them.
        /// </summary>
        public class Product
        {
            public static string ConsultorioVirtual = "Consultorio Virtual";
            public static string ExpedienteLite = "ExpedienteLite";
        }

        /// <summary>
        /// There is one lock object per cached value, so filling one field does not wait on another
        /// field's lock.
        /// </summary>
        private static readonly object _batonProductName = new object();
        private static readonly object _batonFileVersionInfo = new object();
        private static readonly object _batonSoftwareMajorVersion = new object();
        private static readonly object _batonSoftwareMinorVersion = new object();
        private static readonly object _batonSoftwareTextVersion = new object();
        private static readonly object _batonDomainName = new object();

        /// <summary>
        /// Null until GetFileVersionInfo first runs; after that, every getter reads the same
        /// instance.
        /// </summary>
        private static FileVersionInfo _fileVersionInfo;

        private static string _productName;
        private static string _softwareMajorVersion;
        private static string _softwareMinorVersion;
        private static string _softwareTextVersion;
        private static string _domainName;

        /// <summary>
        /// The Name of the current product (product is now a runtime string parameter)
        /// <para>eg. Consultorio Virtual 6</para>
        /// <para>eg. ExpedienteLite</para>
        /// </summary>
        public static string ProductName
        {
            get
            {
                // If the version resource has an empty ProductName, the field stays empty, so the
                // lookup and the lock repeat on every call.
                if (string.IsNullOrEmpty(_productName))
                {
                    lock (_batonProductName)
                    {
                        var fileVersionInfo = GetFileVersionInfo();
                        _productName = fileVersionInfo.ProductName;
                    }
                }
                return _productName;
            }
        }

        /// <summary>
        /// This Should Not Be Used Anywhere.
        /// <para>It should only be used for showing the version in UI</para>
        /// <para>eg. 6.8.0</para>
        /// </summary>
        public static string GetTextSoftwareVersion()
        {
            if (string.IsNullOrEmpty(_softwareTextVersion))
            {
                lock (_batonSoftwareTextVersion)
                {
                    // Composes the string from the major and minor getters with a fixed third part
                    // of zero: a product version of 7.2.x yields "7.2.0".
                    _softwareTextVersion = string.Format("{0}.{1}.{2}",
                        GetMajorSoftwareVersion(),
                        GetMinorSoftwareVersion(),
                        0);
                }
            }

            return _softwareTextVersion;
        }


        /// <summary>
        /// Version number for the Product. 
        /// This usually contains a single digit: 6, 7, etc.
        /// </summary>
        public static string GetMajorSoftwareVersion()
        {
            if (string.IsNullOrEmpty(_softwareMajorVersion))
            {
                // The version info is fetched before taking this value's lock; GetFileVersionInfo
                // uses its own lock.
                var fileVersionInfo = GetFileVersionInfo();
                lock (_batonSoftwareMajorVersion)
                {
                    // ProductMajorPart is an int, so the cached text is its decimal form; a value
                    // of 0 gives "0", which is non-empty and stays cached.
                    _softwareMajorVersion = fileVersionInfo.ProductMajorPart.ToString();
                }
            }

            return _softwareMajorVersion;
        }

        /// <summary>
        /// Usually a single digit denoting official release. Determines Official Releases from Beta Releases.
        /// </summary>
        public static string GetMinorSoftwareVersion()
        {
            if (string.IsNullOrEmpty(_softwareMinorVersion))
            {
                var fileVersionInfo = GetFileVersionInfo();
                lock (_batonSoftwareMinorVersion)
                {
                    // As with the major part, only the second number of the product version is
                    // kept.
                    _softwareMinorVersion = fileVersionInfo.ProductMinorPart.ToString();
                }
            }

            return _softwareMinorVersion;
        }

        private static FileVersionInfo GetFileVersionInfo()
        {
            if (_fileVersionInfo == null)
            {
                lock (_batonFileVersionInfo)
                {
                    // GetExecutingAssembly returns the assembly holding this class, so the version
                    // comes from this library's file, not from the application that loads it.
                    var currentAssembly = Assembly.GetExecutingAssembly();
                    _fileVersionInfo = FileVersionInfo.GetVersionInfo(currentAssembly.Location);
                }
            }

            return _fileVersionInfo;
        }

        /// <summary>
        /// The domain name of the product. This is dependent on the Product's parameter.
        /// </summary>
        public static string DomainName
        {
            get
            {
                if (string.IsNullOrEmpty(_domainName))
                {
                    lock (_batonDomainName)
                    {
                        // String equality against one of Product's fields selects which of the two
                        // fixed domains is cached; any other product name, including an empty one,
                        // falls to the else branch.
                        if (ProductName == Product.ExpedienteLite)
                        {
                            _domainName = "secondary-edition.example";
                        }
                        else
                        {
                            _domainName = "main-edition.example";
                        }
                    }
                }

                return _domainName;
            }
        }
    }
}
