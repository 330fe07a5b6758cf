/*
 * Exposes the medicamento list as a DataSet by delegating to one MedicamentoListaDataProvider
 * created when the service is constructed.
 */
using System.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class MedicamentoListaService : IMedicamentoListaService
    {
        private readonly MedicamentoListaDataProvider _medicamentoListaDataProvider;

        public MedicamentoListaService()
        {
            _medicamentoListaDataProvider = new MedicamentoListaDataProvider();
        }

        public override DataSet GetDataSet()
        {
            return _medicamentoListaDataProvider.GetDataSet();
        }
    }
}
