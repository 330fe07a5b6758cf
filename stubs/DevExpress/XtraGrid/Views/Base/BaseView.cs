// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView (the view a GridControl shows its data through),
// the event arguments and handlers of the row, focus and column events, and ShowFilterPanelMode.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, where DevExpress defers the view's
        /// initialisation until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Shows the grid's data source again.
        internal virtual void Enlazar()
        {
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle, int listSourceRowIndex, object row, bool isGetData)
        {
            Column = column;
            RowHandle = rowHandle;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }

        public int RowHandle { get; private set; }

        public int ListSourceRowIndex { get; private set; }

        public object Row { get; private set; }

        public bool IsGetData { get; private set; }

        public bool IsSetData { get { return !IsGetData; } }

        public object Value { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }

        public object Value { get; private set; }

        public string DisplayText { get; set; }
    }
}
