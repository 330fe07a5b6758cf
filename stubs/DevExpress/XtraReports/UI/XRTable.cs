// Stand-in for DevExpress.XtraReports.UI.XRTable (a report table, made of rows).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Rows stay apart from Controls here, unlike DevExpress, where rows are controls.
    /// </summary>
    public class XRTable : XRControl
    {
        private readonly XRTableRowCollection _rows = new XRTableRowCollection();

        public XRTableRowCollection Rows
        {
            get { return _rows; }
        }

        internal override IEnumerable<XRControl> Hijos
        {
            get { return _rows; }
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        public void AddRange(XRTableRow[] rows)
        {
            foreach (XRTableRow row in rows)
                Add(row);
        }
    }
}
