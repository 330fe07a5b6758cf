/*
 * Forwards consultation list, first and last queries to the shared ConsultaDataProvider singleton,
 * and fetches a consultation's Enfermedad list from the shared EnfermedadDataProvider; it adds no
 * logic of its own.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ConsultaBasicaService:IConsultaBasicaService
    {
        /// <summary>
        /// Diseases are read by consultation id through a different provider than the consultations
        /// themselves.
        /// </summary>
        public List<Enfermedad> GetEnfermedades(int consultaId)
        {
            return GenericSingleton<EnfermedadDataProvider>.GetInstance().GetByConsultaId(consultaId);
        }

        public override ds_consulta GetConsultaList(int pacienteId, int medicoId, int isDeleted)
        {
            return GenericSingleton<ConsultaDataProvider>.GetInstance().GetConsultaList(pacienteId, medicoId, isDeleted);
        }

        public Consulta GetLast(int pacienteId)
        {
            return GenericSingleton<ConsultaDataProvider>.GetInstance().GetLast(pacienteId);
        }

        public Consulta GetFirst(int pacienteId)
        {
            return GenericSingleton<ConsultaDataProvider>.GetInstance().GetFirst(pacienteId);
        }
    }
}
