// Stand-in for DevExpress.XtraGrid.Columns.GridColumn, GridColumnCollection, OptionsColumn and FormatInfo:
// a column of a GridView, shown as a column of the DataGridView beneath.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string caption;
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
        }

        internal GridView View { get; set; }

        // The column of the DataGridView that shows this one.
        internal DataGridViewColumn Columna { get; set; }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get { return caption ?? FieldName; } set { caption = value; Cambiar(); } }

        /// <summary>
        /// Setting Visible leaves VisibleIndex as it was, so a column made visible this way with no
        /// index still reads -1 while it is shown, and CrearColumnas places it after the indexed
        /// ones. In DevExpress a visible column always has an index of 0 or more.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; Cambiar(); } }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Cambiar();
            }
        }

        public int Width { get { return width; } set { width = value; Cambiar(); } }

        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; if (View != null) View.Ordenar(this); } }

        public UnboundColumnType UnboundType { get; set; }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; if (View != null) View.CrearColumnas(); } }

        public OptionsColumn OptionsColumn { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        private void Cambiar()
        {
            if (View != null) View.AplicarColumna(this);
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName || c.Name == fieldName); }
        }

        public GridColumn AddField(string fieldName)
        {
            var columna = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Visible = false };
            view.ConservarColumnas();
            Add(columna);
            return columna;
        }

        public new void Add(GridColumn column)
        {
            base.Add(column);
            column.View = view;
            view.CrearColumnas();
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var column in columns)
            {
                base.Add(column);
                column.View = view;
            }
            view.CrearColumnas();
        }
    }
}
