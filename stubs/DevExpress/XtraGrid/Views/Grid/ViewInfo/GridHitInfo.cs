// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest and GridHitInfo: what lies under a point of
// the grid.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnButton, RowIndicator, RowCell, Row, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }

        public int RowHandle { get; internal set; }

        public Columns.GridColumn Column { get; internal set; }

        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
    }
}
