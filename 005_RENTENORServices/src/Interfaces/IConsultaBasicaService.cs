/*
 * Consulta CRUD plus an abstract consultation list filtered by patient, doctor and an integer
 * deleted flag.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IConsultaBasicaService : ServiceBase<Consulta, ConsultaDataProvider>
    {
        public abstract ds_consulta GetConsultaList(int pacienteId, int medicoId, int isDeleted);
    }
}
