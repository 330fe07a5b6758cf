// Stand-in for DevExpress.XtraReports.UI.Band, a horizontal strip of a report that holds controls.
// Orden places the band in the preview: margins, headers, the detail rows, footers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        public float HeightF { get; set; }

        internal abstract int Orden { get; }
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands)
                Add(band);
        }
    }
}
