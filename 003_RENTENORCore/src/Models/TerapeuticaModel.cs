/*
 * Holds exactly five text slots addressed by index 0 to 4; MaxValue reports that count, and slots
 * never written read as null.
 */
using System;

namespace RENTENOR.Core.Models
{
    /// <summary>
    /// A model for holding multiple Terapeutica text
    /// </summary>
    public class TerapeuticaModel
    {
        private readonly string[] _terapeuticaCollection = new string[5];

        public int MaxValue
        {
            get { return _terapeuticaCollection.Length; }
        }

        public string this[int number]
        {
            get
            {
                if (number >= 0 && number < _terapeuticaCollection.Length)
                {
                    return _terapeuticaCollection[number];
                }
                // Reading outside 0 to 4 throws; for example, index 5 or -1 raises
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException("Invalid index for terapeutica");
            }
            set
            {
                // Writes outside 0 to 4 are silently dropped instead of throwing, unlike reads.
                if (number >= 0 && number < _terapeuticaCollection.Length)
                {
                    _terapeuticaCollection[number] = value;
                }
            }
        }
    }
}
