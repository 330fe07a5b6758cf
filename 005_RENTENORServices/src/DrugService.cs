/*
 * Provides drug lookups by patient and per-user usage of drug names and categories. Each method
 * passes its argument unchanged to the one DrugDataProvider created with the service and returns
 * that provider's result as it is.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class DrugService : IDrugService
    {
        private readonly DrugDataProvider _drugDataProvider;

        public DrugService()
        {
            _drugDataProvider = new DrugDataProvider();
        }

        public override List<Drug> GetByPacienteId(int pacienteId)
        {
            return _drugDataProvider.GetByPacienteId(pacienteId);
        }

        public override DataSet GetUsedDrugNamesByUserId(int userId)
        {            
            // Returns the provider's raw DataSet; the table layout is set by DrugDataProvider, not
            // here.
            return _drugDataProvider.GetUsedDrugNamesByUserId(userId);
        }

        public override DataSet GetUsedDrugCategoriesByUserId(int userId)
        {            
            return _drugDataProvider.GetUsedDrugCategoriesByUserId(userId);
        }
    }
}
