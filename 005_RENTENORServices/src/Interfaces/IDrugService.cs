/*
 * Declares the drug queries DrugService implements on top of ServiceBase: a typed list per
 * patient, plus two per-user DataSets of used drug names and categories.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IDrugService : ServiceBase<Drug, DrugDataProvider>
    {
        public abstract List<Drug> GetByPacienteId(int pacienteId);

        public abstract DataSet GetUsedDrugNamesByUserId(int userId);

        public abstract DataSet GetUsedDrugCategoriesByUserId(int userId);        
    }
}
