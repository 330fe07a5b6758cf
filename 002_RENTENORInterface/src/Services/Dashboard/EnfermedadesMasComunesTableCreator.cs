/*
 * Binds a read-only grid of the most common diseases for a doctor and date range, sorted by count
 * with the highest first. The data source provider is created once per instance. Each Get call
 * queries it again, passing 20 as its last argument.
 */
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RENTENOR.Interface.Services.Dashboard
{
    public class EnfermedadesMasComunesTableCreator
    {
        private readonly EnfermedadesMasComunesDataSourceProvider _enfermedadesMasComunesDataSourceProvider;

        public EnfermedadesMasComunesTableCreator()
        {
            _enfermedadesMasComunesDataSourceProvider = new EnfermedadesMasComunesDataSourceProvider();
        }

        public GridControl Get(GridRequest request)
        {
            GridControl grid = request.Grid;
            GridView view = request.GridView;
            grid.DataSource = null;

            // The result is bound on the GridControl, while the columns are configured on the
            // GridView that comes with the same request.
            grid.DataSource =_enfermedadesMasComunesDataSourceProvider.Get(request.MedicoId, request.StartDate,
                request.EndDate, 20);

            // Columns are looked up by field name, so these lines depend on the bound rows
            // exposing fields named Enfermedad and Count.
            view.Columns["Enfermedad"].Caption = "Enfermedad";
            view.Columns["Enfermedad"].Width = 150;
            view.Columns["Enfermedad"].OptionsColumn.AllowEdit = false;
            
            view.Columns["Count"].Caption = "Cantidad";
            view.Columns["Count"].Width = 50;
            view.Columns["Count"].OptionsColumn.AllowEdit = false;
            // The descending sort on Count puts the most frequent disease in the first row.
            view.Columns["Count"].SortOrder = ColumnSortOrder.Descending;

            return grid;
        }
    }
}
