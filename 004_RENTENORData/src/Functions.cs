/*
 * Static helpers shared by the data layer: relative folder names for photos, templates and user
 * files, random numbers and strings, unique-looking file names for patient photos and files,
 * turning image bytes into an Image through a temp file, theme and culture lists, and age
 * calculation. The file-name builders depend on RandomNumber, which draws from the shared Random
 * that GetRandomChar also uses. IsDefaultDate is the
 * single rule for treating year 1 and year 1900 dates as empty, and both the DateTime extension
 * and AgeGetAgeYear route through it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RENTENOR.Core.Models;
using RENTENOR.Data.Extensions;

namespace RENTENOR.Data
{
    public class Functions
    {
        /// <summary>
        /// Created on first use by RandomGen and then reused by every RandomNumber and GetRandomChar
        /// call, so successive values come from one sequence.
        /// </summary>
        private static Random _randomGen;

        public static int UpdateSoftwareCacheIntervalDays => 14;
        /// <summary>
        /// These folder paths are set once in the static constructor. They are relative and end
        /// with a backslash, so callers can append a file name directly.
        /// </summary>
        public static string ConstFotoFolder { get; private set; }
        public static string ConstFotografiaFolder { get; private set; }
        public static string ConstTemplates { get; private set; }
        public static string ConstUserFileFolder { get; private set; }
        public static string ConstFileNameFotoNotFound => "Foto_NotFound.jpg";
        public static string DefaultDate { get; private set; }

        static Functions()
        {
            // Kept as text; IsDefaultDate treats any date in year 1900 as empty, which matches
            // this value.
            DefaultDate = "01/01/1900 12:00:00 AM";

            ConstTemplates = @"Templates\";
            ConstFotografiaFolder = @"Fotos\Consultas\";
            ConstFotoFolder = @"Fotos\Pacientes\";
            ConstUserFileFolder = @"Archivos\Pacientes\";
        }

        private static Random RandomGen => _randomGen ?? (_randomGen = new Random());

        /// <summary>
        /// Returns an empty string for null. Otherwise it drops every single quote and then every
        /// double hyphen, and all other characters pass through. Example: "O'Brien--x" becomes
        /// "OBrienx", and "---" becomes "-".
        /// </summary>
        public static string RemoveSpecialCharacters(string theString)
        {
            if (theString == null)
            {
                return string.Empty;
            }

            //Remover las comillas del nombre: ' SQL las interpreta como caracteres especiales
            theString = theString.Replace("'", "");
            theString = theString.Replace("--", "");
            return theString;
        }

        /// <summary>
        /// Takes one value from the shared Random.
        /// maxValue is exclusive, so (10000, 99999) yields 10000 to 99998. Successive calls
        /// continue one sequence.
        /// </summary>
        public static int RandomNumber(int minValue, int maxValue)
        {
            return RandomGen.Next(minValue, maxValue);
        }

        /// <summary>
        /// Concatenates length characters from GetRandomChar; a length of zero or less gives an
        /// empty string.
        /// </summary>
        public static string GetRandomString(int length, bool includeSpecialCharacters, bool includeNumbers)
        {
            string result = string.Empty;

            for (int i = 1; i <= length; i++)
            {
                result += GetRandomChar(includeSpecialCharacters, includeNumbers);
            }

            return result;
        }

        /// <summary>
        /// Draws a code from the shared Random and redraws until it leaves the block excluded for
        /// the chosen mode. Next's upper bound is exclusive, so every mode draws codes up to 121.
        /// </summary>
        private static char GetRandomChar(bool includeSpecialCharacters, bool includeNumbers)
        {
            bool exit = true;
            int i = 0;

            if (includeNumbers && includeSpecialCharacters)
            {
                // With both flags any code from 33 to 121 is accepted without a redraw.
                i = RandomGen.Next(33, 122); //32 espacio en blanco

                //32 a 47  -> ASCI # ' * + , - . /
                //48 a 57  -> ASCI NUMEROS
                //58 a 64  -> ASCI # @ etc (Todos)
                //65 a 90  -> ASCI MAYUSCULAS a,z
                //91 a 96  -> ASCI sE2pecial
                //97 a 122 -> ASCI minusculaS
            }
            else if (includeNumbers)
            {
                // Numbers only: draws 48 to 121 and rejects 58 to 64, leaving digits, letters and
                // the 91 to 96 block.
                while (exit)
                {
                    i = RandomGen.Next(48, 122);
                    exit = i >= 58 && i <= 64;
                }
            }
            else if (includeSpecialCharacters)
            {
                // Special characters only: draws 33 to 121 and rejects the digits 48 to 57.
                while (exit)
                {
                    i = RandomGen.Next(33, 122); //32 espacio en blanco
                    exit = i >= 48 && i <= 57;
                }
            }
            else
            {
                // Neither flag: draws 65 to 121 and rejects 91 to 96, leaving letters only.
                while (exit)
                {
                    i = RandomGen.Next(65, 122);
                    exit = i >= 91 && i <= 96;
                }
            }

            // Every code is below 128, so ConvertFromUtf32 yields a one-character string that
            // Convert.ToChar accepts.
            return Convert.ToChar(char.ConvertFromUtf32(i));
        }

        /// <summary>
        /// The dot is added here, unlike in FotoGenerateFileName, so fileExtension is passed
        /// without it.
        /// </summary>
        private static string RandomFileName(string fileExtension)
        {
            return $"{Guid.NewGuid()}.{fileExtension}";
        }

        /// <summary>
        /// The name joins the patient id, today's short date with slashes removed and a five-digit
        /// RandomNumber with underscores. fileExtension is appended as given, so it must carry its
        /// own dot. Example: id 42 and ".jpg" give "42_&lt;date digits&gt;_&lt;number&gt;.jpg". The
        /// date part follows the current culture's short date pattern.
        /// </summary>
        public static string FotoGenerateFileName(int pacienteId, string fileExtension)
        {
            string result = Convert.ToString(pacienteId) + "_";
            result = result + DateTime.Today.ToShortDateString().Replace("/", "") + "_";
            result += RandomNumber(10000, 99999);
            result += fileExtension;

            return result;
        }

        public static string UserFileGenerateFileName(int pacienteId, string originalName)
        {
            // Uses the same id, date and random prefix as FotoGenerateFileName. The original name
            // follows a final underscore, kept whole with its extension.
            return $"{pacienteId}_{(DateTime.Today.ToShortDateString().Replace("/", ""))}_{RandomNumber(10000, 99999)}_{originalName}";
        }

        /// <summary>
        /// Writes the bytes to a new file in the application's Temp folder and decodes the image
        /// from that stream. The file name is the absolute value of the first four bytes of a new
        /// GUID read as an int. Any failure is swallowed and null is returned. That includes an
        /// existing file of that name, because CreateNew refuses to overwrite, a null blob, and
        /// bytes that are not an image.
        /// </summary>
        public static Image ConvertByteToImage(byte[] blob)
        {
            Guid id = System.Guid.NewGuid();
            Byte[] b = id.ToByteArray();
            int index = BitConverter.ToInt32(b, 0);
            if (index < 0) index *= -1;


            CvSecurity oCvSecurity = new CvSecurity();
            // The Temp folder follows GetApplicationPath, so in network mode it lies under the
            // server share.
            string tempPath = $@"{oCvSecurity.GetApplicationPath()}Temp\";
            if (!System.IO.Directory.Exists(tempPath))
            {
                System.IO.Directory.CreateDirectory(tempPath);
            }

            string fileName = $"{tempPath}{index}.jpg";
            Image img = null;

            System.IO.FileStream fs = null;
            try
            {
                fs = System.IO.File.Open(fileName, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                fs.Write(blob, 0, blob.Length);
                img = Image.FromStream(new System.IO.MemoryStream(blob));
            }
            catch {

            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                    try { System.IO.File.Delete(fileName); } catch { }
                }
            }
            return img;
        }
        #region Apariencia y Localizacion

        /// <summary>
        /// Skin names are sorted with the default string comparer. A new list is built on each
        /// call, so callers may change it.
        /// </summary>
        public static List<string> GetThemeList()
        {
            List<string> culturas = new List<string>
            {
                "The Asphalt World", "Black", "Blue", "iMaginary", "Caramel", "Money Twins", "McSkin", "Seven", "Office 2007 Blue",
                "Office 2007 Pink", "Office 2007 Black", "Office 2007 Green"
            };
            culturas.Sort();
            return culturas;
        }

        /// <summary>
        /// Each entry uses the same code for Culture and CultureUi. The list keeps the order
        /// written here and is rebuilt on each call.
        /// </summary>
        public static List<LocalCulture> GetLocalizationList()
        {
            List<LocalCulture> localelist = new List<LocalCulture>
            {
                new LocalCulture {Culture = "es-MX", CultureUi = "es-MX", Name = "México"},
                new LocalCulture {Culture = "es-AR", CultureUi = "es-AR", Name = "Argentina"},
                new LocalCulture {Culture = "es-CL", CultureUi = "es-CL", Name = "Chile"},
                new LocalCulture {Culture = "es-CO", CultureUi = "es-CO", Name = "Colombia"},
                new LocalCulture {Culture = "es-CR", CultureUi = "es-CR", Name = "Costa Rica"},
                new LocalCulture {Culture = "es-EC", CultureUi = "es-EC", Name = "Ecuador"},
                new LocalCulture {Culture = "es-GT", CultureUi = "es-GT", Name = "Guatemala"},
                new LocalCulture {Culture = "es-HN", CultureUi = "es-HN", Name = "Honduras"},
                new LocalCulture {Culture = "es-PA", CultureUi = "es-PA", Name = "Panama"},
                new LocalCulture {Culture = "es-PY", CultureUi = "es-PY", Name = "Paraguay"},
                new LocalCulture {Culture = "es-PE", CultureUi = "es-PE", Name = "Peru"},
                new LocalCulture {Culture = "es-PR", CultureUi = "es-PR", Name = "Puerto Rico"},
                new LocalCulture {Culture = "es-DO", CultureUi = "es-DO", Name = "Republica Dominicana"},
                new LocalCulture {Culture = "es-VE", CultureUi = "es-VE", Name = "Venezuela"}
            };
            return localelist;
        }

        #endregion

        #region Valid File

        /// <summary>
        /// Expects the extension with its leading dot, as Path.GetExtension returns it. The
        /// comparison ignores case, so ".JPG" passes and "jpg" fails.
        /// </summary>
        public static bool PictureHasValidFormat(string extension)
        {
            if (string.IsNullOrEmpty(extension))
            {
                return false;
            }

            string filter = extension.ToLower();
            List<string> validExtensions = new List<string>() { ".jpg", ".png", ".bmp", ".gif" };
            return validExtensions.Contains(filter);
        }

        #endregion

        /// <summary>
        /// Maps only the exact uppercase codes M and F; lowercase letters, other codes, null and
        /// empty all give an empty string.
        /// </summary>
        public static string GetSexo(string code)
        {
            string result = string.Empty;

            if (string.IsNullOrEmpty(code))
            {
                return result;
            }
            switch (code)
            {
                case "M":
                    result = "Masculino";
                    break;
                case "F":
                    result = "Femenino";
                    break;
                default:
                    result = string.Empty;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Null gives an empty string; otherwise the non-nullable overload computes the text.
        /// </summary>
        public static string AgeGetAge(DateTime? startDate)
        {
            if (!startDate.HasValue)
                return string.Empty;

            return Functions.AgeGetAge(startDate.Value);
        }

        /// <summary>
        /// Counts whole years, dropping one when this year's birthday hasn't come yet, moves the
        /// start date forward by those years, then counts months the same way. Example: born 15
        /// August, today 10 March of a later year. The birthday is still ahead, so years drops by
        /// one and the shifted date is last 15 August. Then months = 12 - 8 + 3 = 7, and since 15
        /// March is after today months becomes 6. The result is "&lt;years&gt; años 6 meses " with
        /// a trailing space.
        /// </summary>
        public static string AgeGetAge(DateTime startDate)
        {
            //http://www.dotnetspider.com/resources/3927-How-calculate-age-years-months-days.aspx
            DateTime today = DateTime.Now;

            // get the difference in years
            int years = today.Year - startDate.Year;
            // subtract another year if we're before the
            // birth day in the current year
            if (today < startDate.AddYears(years) && years != 0)
                years--;

            startDate = startDate.AddYears(years);

            int months;
            if (startDate.Year == today.Year)
            {
                months = today.Month - startDate.Month;
            }
            else
            {
                months = 12 - startDate.Month + today.Month;
            }

            // subtract another month if we're before the
            // "day-of-month" in the current month
            if (today < startDate.AddMonths(months) && months != 0)
                months--;

            startDate.AddMonths(months);

            return ($"{years} años {months} meses ");
        }

        /// <summary>
        /// Returns -1 for dates that IsDefaultDate treats as empty, such as any date in year 1 or
        /// 1900. Otherwise it counts whole years by the same steps as AgeGetAge, and only the years
        /// are returned.
        /// </summary>
        public static int AgeGetAgeYear(DateTime startDate)
        {
            if (startDate.IsDefaultDate())
            {
                return -1;
            }

            //http://www.dotnetspider.com/resources/3927-How-calculate-age-years-months-days.aspx
            DateTime today = DateTime.Now;

            // get the difference in years
            int years = today.Year - startDate.Year;
            // subtract another year if we're before the
            // birth day in the current year
            if (today < startDate.AddYears(years) && years != 0)
                years--;

            startDate = startDate.AddYears(years);

            int months;
            if (startDate.Year == today.Year)
            {
                months = today.Month - startDate.Month;
            }
            else
            {
                months = 12 - startDate.Month + today.Month;
            }

            // subtract another month if we're before the
            // "day-of-month" in the current month
            if (today < startDate.AddMonths(months) && months != 0)
                months--;

            startDate.AddMonths(months);

            return years;
        }

        /// <summary>
        /// Compara una fecha dada contra DateTime.default (01/01/0001 12:00:00 a.m.) o DateTime.Parse("01/01/1900 12:00:00 AM") para ver si es la fecha default
        ///
        /// En las operaciones de Firebird se esta usando "01/01/1900 12:00:00 AM" como fecha NULL por tal razón hay que comparar para mantener consistencia
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsDefaultDate(DateTime date)
        {
            #region SQLServer

            try
            {
                // DateTime.Parse uses the current culture, so these literals can fail to parse;
                // the catch then compares the short date text instead.
                if (date.CompareTo(DateTime.Parse("01/01/0001 12:00:00 a.m.")) == 0)
                {
                    return true;
                }
            }
            catch
            {
                if (date.ToShortDateString() == "01/01/0001")
                {
                    return true;
                }
            }

            #endregion

            #region Firebird

            try
            {
                if (date.CompareTo(DateTime.Parse("01/01/1900 12:00:00 AM")) == 0)
                {
                    return true;
                }
            }
            catch
            {
                if (date.ToShortDateString() == "01/01/1900")
                {
                    return true;
                }
            }

            // This last check ignores month, day and time: any date in year 1 or 1900 counts as
            // default, including a real date in 1900.
            if (date.Year == 1 || date.Year == 1900)
            {
                return true;
            }

            #endregion

            return false;
        }
    }
}
