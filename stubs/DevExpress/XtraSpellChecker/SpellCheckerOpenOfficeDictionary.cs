// Stand-in for DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary (DevExpress can't be had here).
// It holds what the code sets on it: the paths of an OpenOffice dictionary (.dic) and its affix
// file (.aff) and the culture; it loads nothing itself.
using System.Globalization;

namespace DevExpress.XtraSpellChecker
{
    public class SpellCheckerOpenOfficeDictionary
    {
        public string DictionaryPath { get; set; }

        public string GrammarPath { get; set; }

        public CultureInfo Culture { get; set; }
    }
}
