// Stand-in for DevExpress.XtraCharts.SeriesLabelBase (the labels a series puts on its points).
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesLabelBase : ISupportInitialize
    {
        public bool LineVisible { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
