// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (with its option and appearance classes and
// DrawFocusRectStyle): shows the GridControl's data source in the columns defined (or, when none are, one
// per field of the source), through a BindingSource that applies ActiveFilterString and the sort orders.
// Row handles are the positions of the rows shown.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly BindingSource fuente = new BindingSource();
        private GridControl enlazado;
        private string filtro = string.Empty;
        private int filaAnterior = InvalidRowHandle;
        // Columns made from the data source itself are made again when the source or its member changes.
        private bool columnasDeLaFuente;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior();
            OptionsView = new GridOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsFilter = new GridOptionsFilter();
            Appearance = new GridViewAppearances();
            ActiveFilter = new ViewFilter(this);
        }

        public GridView(GridControl ownerGrid)
            : this()
        {
            GridControl = ownerGrid;
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event EventHandler ColumnFilterChanged;

        public event MouseEventHandler MouseDown;

        public GridColumnCollection Columns { get; private set; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public GridOptionsFilter OptionsFilter { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        public ViewFilter ActiveFilter { get; private set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public string PaintStyleName { get; set; }

        public int RowHeight { get; set; } = -1;

        public string ActiveFilterString
        {
            get { return filtro; }
            set
            {
                filtro = value ?? string.Empty;
                Filtrar();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }

        public int FocusedRowHandle
        {
            get { return Grid == null || Grid.CurrentRow == null ? InvalidRowHandle : Grid.CurrentRow.Index; }
            set
            {
                if (Grid == null) return;
                if (value < 0 || value >= Grid.Rows.Count)
                {
                    Grid.CurrentCell = null;
                    return;
                }
                var celda = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (celda != null) Grid.CurrentCell = celda;
            }
        }

        private DataGridView Grid { get { return GridControl; } }

        public object GetRow(int rowHandle)
        {
            if (Grid == null || rowHandle < 0 || rowHandle >= Grid.Rows.Count) return null;
            return Grid.Rows[rowHandle].DataBoundItem;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            var vista = GetRow(rowHandle) as DataRowView;
            return vista == null ? null : vista.Row;
        }

        public void BestFitColumns()
        {
            if (Grid != null) Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { RowHandle = InvalidRowHandle };
            if (Grid == null) return info;
            var hit = Grid.HitTest(point.X, point.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = hit.RowIndex;
                    break;
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = hit.RowIndex;
                    break;
            }
            if (hit.ColumnIndex >= 0) info.Column = Columns.FirstOrDefault(c => c.Columna == Grid.Columns[hit.ColumnIndex]);
            return info;
        }

        internal override void Enlazar()
        {
            if (GridControl == null) return;
            Conectar();
            fuente.DataSource = GridControl.DataSource;
            fuente.DataMember = GridControl.DataMember;
            if (columnasDeLaFuente)
            {
                Columns.Clear();
                columnasDeLaFuente = false;
            }
            if (Columns.Count == 0 && GridControl.DataSource != null)
            {
                columnasDeLaFuente = true;
                foreach (System.ComponentModel.PropertyDescriptor propiedad in fuente.GetItemProperties(null))
                {
                    var columna = new GridColumn { FieldName = propiedad.Name, Name = "col" + propiedad.Name, View = this };
                    columna.VisibleIndex = Columns.Count;
                    Columns.Add(columna);
                }
            }
            Filtrar();
            CrearColumnas();
            ((DataGridView)GridControl).DataSource = GridControl.DataSource == null ? null : fuente;
            Ordenar(null);
        }

        // A column the caller adds of its own keeps the columns made from the source through later bindings.
        internal void ConservarColumnas()
        {
            columnasDeLaFuente = false;
        }

        // A filter that can't be evaluated on the rows (a text compared with a number column) matches no row.
        private void Filtrar()
        {
            if (!fuente.SupportsFiltering) return;
            try
            {
                fuente.Filter = filtro.Length == 0 ? null : filtro;
            }
            catch (System.Data.EvaluateException)
            {
                fuente.Filter = "1 = 0";
            }
        }

        // Builds the columns of the DataGridView from the columns of the view.
        internal void CrearColumnas()
        {
            if (Grid == null) return;
            Grid.Columns.Clear();
            var propiedades = fuente.DataSource == null ? null : fuente.GetItemProperties(null);
            foreach (var columna in Columns)
            {
                var propiedad = propiedades == null || columna.FieldName == null ? null : propiedades.Find(columna.FieldName, true);
                var tipo = propiedad == null ? typeof(object) : propiedad.PropertyType;
                DataGridViewColumn nueva;
                if (columna.ColumnEdit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(tipo) || tipo == typeof(byte[]))
                    nueva = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else if (tipo == typeof(bool))
                    nueva = new DataGridViewCheckBoxColumn();
                else
                    nueva = new DataGridViewTextBoxColumn();
                nueva.Name = columna.FieldName;
                if (columna.UnboundType == UnboundColumnType.Bound && propiedad != null) nueva.DataPropertyName = columna.FieldName;
                columna.Columna = nueva;
                Grid.Columns.Add(nueva);
            }
            foreach (var columna in Columns) AplicarColumna(columna);
            var orden = 0;
            foreach (var columna in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                columna.Columna.DisplayIndex = orden++;
            }
        }

        internal void AplicarColumna(GridColumn columna)
        {
            var c = columna.Columna;
            if (c == null || c.DataGridView == null) return;
            c.HeaderText = columna.Caption;
            c.Visible = columna.Visible;
            c.Width = Math.Max(columna.Width, 5);
            c.ReadOnly = !columna.OptionsColumn.AllowEdit;
            c.DefaultCellStyle.Format = columna.DisplayFormat.FormatString;
            if (!columna.AppearanceCell.BackColor.IsEmpty) c.DefaultCellStyle.BackColor = columna.AppearanceCell.BackColor;
        }

        // Sorts the rows by the columns that have a sort order.
        internal void Ordenar(GridColumn columna)
        {
            if (!fuente.SupportsSorting || fuente.DataSource == null) return;
            var orden = string.Join(", ", Columns
                .Where(c => c.SortOrder != ColumnSortOrder.None && c.UnboundType == UnboundColumnType.Bound && c.Columna != null && c.Columna.DataPropertyName.Length > 0)
                .Select(c => c.FieldName + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
            fuente.Sort = orden.Length == 0 ? null : orden;
        }

        private void Conectar()
        {
            if (enlazado == GridControl) return;
            enlazado = GridControl;
            Grid.CurrentCellChanged += (s, e) =>
            {
                var fila = FocusedRowHandle;
                if (fila == filaAnterior) return;
                var anterior = filaAnterior;
                filaAnterior = fila;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, fila));
            };
            Grid.CellFormatting += Formatear;
            Grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            Grid.HandleCreated += (s, e) => AplicarOpciones();
            AplicarOpciones();
        }

        private void AplicarOpciones()
        {
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty)
                Grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            if (RowHeight > 0) Grid.RowTemplate.Height = RowHeight;
            if (OptionsView.ColumnAutoWidth) Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void Formatear(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var columna = Columns.FirstOrDefault(c => c.Columna == Grid.Columns[e.ColumnIndex]);
            if (columna == null) return;
            if (columna.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                var datos = new CustomColumnDataEventArgs(columna, e.RowIndex, fuente.IndexOf(GetRow(e.RowIndex)), GetRow(e.RowIndex), true);
                CustomUnboundColumnData(this, datos);
                e.Value = datos.Value;
                e.FormattingApplied = !(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn);
            }
            if (CustomColumnDisplayText != null && Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                var texto = e.Value == null ? string.Empty : string.IsNullOrEmpty(columna.DisplayFormat.FormatString) || !(e.Value is IFormattable)
                    ? e.Value.ToString() : ((IFormattable)e.Value).ToString(columna.DisplayFormat.FormatString, null);
                var args = new CustomColumnDisplayTextEventArgs(columna, e.Value, texto);
                CustomColumnDisplayText(this, args);
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
        }
    }

    public class ViewFilter
    {
        private readonly GridView view;

        internal ViewFilter(GridView view)
        {
            this.view = view;
        }

        public void Clear()
        {
            view.ActiveFilterString = string.Empty;
        }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }
}
