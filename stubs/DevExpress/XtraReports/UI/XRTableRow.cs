// Stand-in for DevExpress.XtraReports.UI.XRTableRow (a row of a report table, made of cells).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Cells stay apart from Controls here, unlike DevExpress, where cells are controls.
    /// </summary>
    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection _cells = new XRTableCellCollection();

        public double Weight { get; set; }

        public XRTableCellCollection Cells
        {
            get { return _cells; }
        }

        internal override IEnumerable<XRControl> Hijos
        {
            get { return _cells; }
        }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        public void AddRange(XRTableCell[] cells)
        {
            foreach (XRTableCell cell in cells)
                Add(cell);
        }
    }
}
