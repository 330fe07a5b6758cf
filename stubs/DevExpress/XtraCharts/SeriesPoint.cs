// Stand-in for DevExpress.XtraCharts.SeriesPoint (one point of a series: an argument and its values) and
// a series' points.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument);
            Values = values;
        }

        public SeriesPoint(object argument, params object[] values)
            : this(argument, values.Select(v => Convert.ToDouble(v)).ToArray())
        {
        }

        public string Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly Series _series;

        internal SeriesPointCollection(Series series)
        {
            _series = series;
        }

        public void AddRange(SeriesPoint[] points)
        {
            foreach (SeriesPoint point in points)
                Add(point);
        }

        /// <summary>
        /// Removing or replacing a point does not call Cambio here, so the list of points is not
        /// refreshed, unlike DevExpress, where the chart redraws after any change.
        /// </summary>
        protected override void InsertItem(int index, SeriesPoint item)
        {
            base.InsertItem(index, item);
            _series.Cambio();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Cambio();
        }
    }
}
