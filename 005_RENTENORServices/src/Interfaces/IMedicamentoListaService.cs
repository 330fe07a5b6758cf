/*
 * MedicamentoLista service base that adds one abstract method returning the list as a DataSet.
 */
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IMedicamentoListaService : ServiceBase<MedicamentoLista, MedicamentoListaDataProvider>
    {
        public abstract DataSet GetDataSet();
    }
}
