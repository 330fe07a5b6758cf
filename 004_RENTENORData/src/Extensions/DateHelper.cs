/*
 * DateTime extensions that format dates as Firebird text, in the culture stored in configuration,
 * and as sortable timestamps, and that forward the empty-date test to Functions.IsDefaultDate. The
 * culture-based methods read the culture key through a new configuration manager on every call.
 */
using RENTENOR.Core;
using RENTENOR.Data;
using RENTENOR.Data.Interfaces;
using System;
using System.Globalization;

namespace RENTENOR.Data.Extensions
{
    public static class DateHelper
    {
        public static string ToFirebirdCompatible(this DateTime dt)
        {
            // The fixed en-US culture keeps the output independent of machine settings; the full
            // year and seconds are kept.
            return dt.ToString("MM-dd-yyyy HH:mm:ss", new CultureInfo("en-US", false));
        }

        [Obsolete]
        public static string ToLocalizeShortDate(this DateTime dt)
        {
            var configurationManager = new CvConfigurationManager();
            string item = configurationManager.Get(CvConfigurationKey.Culture);

            return dt.ToString("dd/MM/yyyy", new CultureInfo(item, false));
        }

        public static string ToRealLocalizeShortDate(this DateTime dt)
        {
            var configurationManager = new CvConfigurationManager();
            string culture = configurationManager.Get(CvConfigurationKey.Culture);
            var specificCulture = new CultureInfo(culture, false);
            // Both the pattern and the formatting come from the configured culture, so separators
            // in the result follow that culture.
            return dt.ToString(specificCulture.DateTimeFormat.ShortDatePattern, specificCulture);
        }

        public static string ToWrittenShortDate(this DateTime dt)
        {
            var configurationManager = new CvConfigurationManager();
            string item = configurationManager.Get(CvConfigurationKey.Culture);

            return dt.ToString("dd MMMM yyyy", new CultureInfo(item, false));
        }

        public static string GetTimestamp(this DateTime value)
        {
            // Eighteen digits from year down to ten-thousandths of a second, so these timestamps
            // sort as text in time order.
            return value.ToString("yyyyMMddHHmmssffff");
        }

        public static bool IsDefaultDate(this DateTime date)
        {
            return Functions.IsDefaultDate(date);
        }
    }
}
