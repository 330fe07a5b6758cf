// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (with its option and appearance classes and
// DrawFocusRectStyle): shows the GridControl's data source in the columns defined (or, when none are, one
// per field of the source), through a BindingSource that applies ActiveFilterString and the sort orders.
// Row handles are the positions of the rows shown. With ColumnAutoWidth the visible columns share the grid's width by their
// widths (after BestFitColumns, by the widths their contents need).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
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
        // Columns made from the data source itself are made again when the source or its member changes; the
        // column of a field the source still has keeps what was set on it.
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

        /// <summary>
        /// FocusRectStyle and PaintStyleName are only kept. Nothing here reads them, so the focus
        /// rectangle and the painting stay those of the DataGridView.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public string PaintStyleName { get; set; }

        public int RowHeight { get; set; } = -1;

        /// <summary>
        /// The string is handed to BindingSource.Filter, so it takes effect only when the bound
        /// list filters itself, such as a DataTable or DataView. On a plain list of objects it is
        /// stored and no row is hidden, where DevExpress filters any source with its own criteria
        /// language.
        /// </summary>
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
            if (Grid == null) return;
            Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // The widths the contents need become the columns' widths: all are read before the first one shares the grid anew.
            var medidas = Columns.Where(c => c.Columna != null && c.Columna.DataGridView != null).Select(c => Tuple.Create(c, c.Columna.Width)).ToList();
            foreach (var medida in medidas) medida.Item1.Width = medida.Item2;
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            // Only column headers, row headers and cells are told apart here. Any other spot keeps
            // GridHitInfo's default HitTest and InvalidRowHandle, while DevExpress also reports
            // areas such as the empty space below the rows.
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
            // The DataGridView lets go of the rows while the source changes: it would keep its position past the end
            // of a shorter list.
            ((DataGridView)GridControl).DataSource = null;
            fuente.DataSource = GridControl.DataSource;
            fuente.DataMember = GridControl.DataMember;
            if ((columnasDeLaFuente || Columns.Count == 0) && GridControl.DataSource != null)
            {
                var anteriores = Columns.ToList();
                Columns.Clear();
                columnasDeLaFuente = true;
                foreach (System.ComponentModel.PropertyDescriptor propiedad in fuente.GetItemProperties(null))
                {
                    var columna = anteriores.Find(c => c.FieldName == propiedad.Name);
                    if (columna == null)
                    {
                        columna = new GridColumn { FieldName = propiedad.Name, Name = "col" + propiedad.Name, View = this };
                        columna.VisibleIndex = Columns.Count;
                    }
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

        // A comparison that can't be made on the rows (a text compared with a number column) is false, and the
        // other terms still apply; a filter that can't be evaluated at all matches no row.
        private void Filtrar()
        {
            if (!fuente.SupportsFiltering) return;
            try
            {
                fuente.Filter = filtro.Length == 0 ? null : Regex.Replace(filtro, @"\[(\w+)\]\s*(=|<>|<=|>=|<|>|LIKE)\s*'((?:[^']|'')*)'", Comparacion, RegexOptions.IgnoreCase);
            }
            catch (System.Data.EvaluateException)
            {
                fuente.Filter = "1 = 0";
            }
        }

        private string Comparacion(Match comparacion)
        {
            var propiedad = fuente.GetItemProperties(null).Find(comparacion.Groups[1].Value, true);
            if (propiedad == null || propiedad.PropertyType == typeof(string)) return comparacion.Value;
            try
            {
                Convert.ChangeType(comparacion.Groups[3].Value.Replace("''", "'"), Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType, CultureInfo.InvariantCulture);
                return comparacion.Value;
            }
            catch (SystemException)
            {
                return "1 = 0";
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
            c.FillWeight = c.Width;
            c.ReadOnly = !columna.OptionsColumn.AllowEdit;
            if (!columna.AppearanceCell.BackColor.IsEmpty) c.DefaultCellStyle.BackColor = columna.AppearanceCell.BackColor;
            Repartir();
        }

        // Mono's DataGridView shares its width among its Fill columns (by FillWeight) only when it lays itself out: a width
        // set on a column, or a column shown or hidden, stays as it is until the grid's size or scroll bars change.
        private void Repartir()
        {
            if (Grid != null && Grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) Grid.PerformLayout();
        }

        // Sorts the rows by the columns that have a sort order. A list of objects, that doesn't sort itself, is shown
        // through a sorted copy.
        internal void Ordenar(GridColumn columna)
        {
            if (fuente.DataSource == null) return;
            // Only bound columns that show a field of the source take part in sorting. A SortOrder
            // on an unbound column is kept but never applied, whereas DevExpress also sorts
            // unbound columns.
            var columnas = Columns
                .Where(c => c.SortOrder != ColumnSortOrder.None && c.UnboundType == UnboundColumnType.Bound && c.Columna != null && c.Columna.DataPropertyName.Length > 0)
                .ToList();
            var lista = GridControl.DataSource as IList;
            // DevExpress sorts any list through its own data layer. Here a list that can't sort
            // itself is swapped for a sorted array, so items added to or removed from the original
            // list show only after DataSource is set again or RefreshDataSource runs.
            if (!fuente.SupportsSorting && lista != null && columnas.Count > 0)
            {
                var filas = lista.Cast<object>();
                foreach (var c in Enumerable.Reverse(columnas))
                {
                    var propiedad = fuente.GetItemProperties(null).Find(c.FieldName, true);
                    filas = c.SortOrder == ColumnSortOrder.Descending ? filas.OrderByDescending(propiedad.GetValue) : filas.OrderBy(propiedad.GetValue);
                }
                var copia = Array.CreateInstance(ListBindingHelper.GetListItemType(lista), lista.Count);
                filas.ToArray().CopyTo(copia, 0);
                fuente.DataSource = copia;
            }
            if (!fuente.SupportsSorting) return;
            var orden = string.Join(", ", columnas.Select(c => c.FieldName + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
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

        /// <summary>
        /// Runs only when the view is first bound to a grid and when that grid's handle is created.
        /// A later change to OptionsBehavior, OptionsView, OddRow or RowHeight shows nothing until
        /// then, where DevExpress applies it at once.
        /// </summary>
        private void AplicarOpciones()
        {
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty)
                Grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            if (RowHeight > 0) Grid.RowTemplate.Height = RowHeight;
            Grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Repartir();
        }

        private void Formatear(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var columna = Columns.FirstOrDefault(c => c.Columna == Grid.Columns[e.ColumnIndex]);
            if (columna == null) return;
            // FormatString is applied whatever FormatType says, whereas DevExpress ignores it
            // while FormatType is None.
            e.CellStyle.Format = columna.DisplayFormat.FormatString;
            // Unbound values are only asked for (IsGetData true) each time a cell is formatted. An
            // edit in an unbound cell is never passed back with IsSetData, as DevExpress does.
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
        /// <summary>
        /// ShowGroupPanel, ShowFilterPanelMode and the options of GridOptionsCustomization and
        /// GridOptionsFilter are only kept. No group panel, grouping, filter panel or filter editor
        /// exists here, while DevExpress shows a group panel by default.
        /// </summary>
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
