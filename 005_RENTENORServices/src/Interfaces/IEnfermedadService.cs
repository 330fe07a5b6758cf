/*
 * Abstract illness service built on ServiceBase with EnfermedadDataProvider. It adds lookup by
 * patient or by consultation, and DataSets for the severity, illness-state and allergy-type
 * drop-downs.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IEnfermedadService : ServiceBase<Enfermedad, EnfermedadDataProvider>
    {
        public abstract Enfermedad GetByPacienteId(int pacienteId);

        public abstract IList<Enfermedad> GetByConsultaId(int consultaId);

        public abstract DataSet GetSeveridadDropDown();

        public abstract DataSet GetEstadoDeLaEnfermedadDropDown();

        public abstract DataSet GetTipoDeAlergiaDropDown();
    }
}
