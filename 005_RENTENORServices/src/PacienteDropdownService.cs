/*
 * Supplies fixed housing options for patient dropdowns; each call builds a new list, so changes a
 * caller makes never reach other callers.
 */
using System.Collections.Generic;
using RENTENOR.Data;

namespace RENTENOR.Services
{
    public class PacienteDropdownService
    {
        /// <summary>
        /// Id 1 is always an empty entry so a dropdown can show no selection; ids 2 to 8 are
        /// housing kinds.
        /// </summary>
        public IList<ListadoDropDown> GetVivienda()
        {
            var data = new List<ListadoDropDown>()
            {
                new ListadoDropDown(1, string.Empty),
                new ListadoDropDown(2, "Apartamento"),
                new ListadoDropDown(3, "Casa"),
                new ListadoDropDown(4, "Compartida"),
                new ListadoDropDown(5, "Habitación"),
                new ListadoDropDown(6, "Quinta"),
                new ListadoDropDown(7, "Rancho"),
                new ListadoDropDown(8, "Otra")
            };
            return data;
        }

        /// <summary>
        /// Same layout: Id 1 is blank, and ids 2 to 4 describe tenure.
        /// </summary>
        public IList<ListadoDropDown> GetViviendaTipo()
        {
            var data = new List<ListadoDropDown>()
            {
                new ListadoDropDown(1, string.Empty),
                new ListadoDropDown(2, "Alquilada"),
                new ListadoDropDown(3, "Propia"),
                new ListadoDropDown(4, "Otra")
            };
            return data;
        }
    }
}
