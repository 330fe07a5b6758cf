using System;
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class IncapacidadService : IIncapacidadService
    {
        public string GetNextFolio()
        {
            var folio = GenericSingleton<IncapacidadDataProvider>.GetInstance().GetLastFolio();

            var nextFolio = string.Empty;

            if (!string.IsNullOrEmpty(folio))
            {
                var indexOf = folio.IndexOf("IN-");

                // Only a folio that starts with "IN-" and is exactly nine characters long is
                // parsed; any other shape leaves nextFolio empty. Convert.ToInt32 throws if the
                // six characters are not an integer.
                if (indexOf == 0 && folio.Length == 9)
                {
                    var folioNo = folio.Substring(3, 6);
                    var result = Convert.ToInt32(folioNo);

                    result++;

                    // Pads back to six digits by digit count. For example, IN-000041 parses to 41
                    // and increments to 42; that has two digits, so the result is IN-000042. At
                    // 1000000 the count is seven, no case matches, and an empty string is
                    // returned.
                    switch (result.ToString().Length)
                    {
                        case 1:
                            nextFolio = "IN-00000" + result;
                            break;
                        case 2:
                            nextFolio = "IN-0000" + result;
                            break;
                        case 3:
                            nextFolio = "IN-000" + result;
                            break;
                        case 4:
                            nextFolio = "IN-00" + result;
                            break;
                        case 5:
                            nextFolio = "IN-0" + result;
                            break;
                        case 6:
                            nextFolio = "IN-" + result;
                            break;
                    }
                }
            }
            else
            {
                // With no stored folio, numbering starts at 1.
                nextFolio = "IN-000001";
            }

            return nextFolio;
        }

        public override List<Incapacidad> GetByPacienteId(int pacienteId)
        {
            return GenericSingleton<IncapacidadDataProvider>.GetInstance().GetByPacienteId(pacienteId);
        }

        public override Incapacidad GetByFolio(string folio)
        {
            var incapacidad = GenericSingleton<IncapacidadDataProvider>.GetInstance().GetByFolio(folio);

            // A folio that is not found yields a new, empty Incapacidad rather than null.
            if (incapacidad == null)
                return new Incapacidad();

            return incapacidad;
        }
    }
}
