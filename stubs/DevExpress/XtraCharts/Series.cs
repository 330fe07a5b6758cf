// Stand-in for DevExpress.XtraCharts.Series (a named series of points drawn as one kind of chart), its
// template settings (SeriesBase) and a chart's series.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class SeriesBase
    {
        private readonly PointOptions _pointOptions = new PointOptions();
        private readonly PointOptions _legendPointOptions = new PointOptions();

        public SeriesLabelBase Label { get; set; }

        public PointOptions PointOptions
        {
            get { return _pointOptions; }
        }

        public PointOptions LegendPointOptions
        {
            get { return _legendPointOptions; }
        }
    }

    public class Series : SeriesBase
    {
        private readonly SeriesPointCollection _points;

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Bar || viewType == ViewType.StackedBar ? new BarSeriesView() : new SeriesViewBase();
            _points = new SeriesPointCollection(this);
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; private set; }

        public SeriesPointCollection Points
        {
            get { return _points; }
        }

        /// <summary>
        /// Avisa a la colección que la contiene (y a su gráfica) que sus puntos cambiaron.
        /// </summary>
        internal Action Cambio = delegate { };

        /// <summary>
        /// Los valores del punto, escritos con el formato de valores de la serie.
        /// </summary>
        internal string TextoDeValores(SeriesPoint punto)
        {
            double total = _points.Sum(p => p.Values.FirstOrDefault());
            return string.Join(", ", punto.Values.Select(v => PointOptions.ValueNumericOptions.Escribir(v, total)));
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Cambio = delegate { };

        public void AddRange(Series[] series)
        {
            foreach (Series item in series)
                Add(item);
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Cambio = () => Cambio();
            Cambio();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Cambio();
        }
    }
}
