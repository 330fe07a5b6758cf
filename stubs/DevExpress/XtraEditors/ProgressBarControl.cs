// Stand-in for DevExpress.XtraEditors.ProgressBarControl and MarqueeProgressBarControl: progress bars; the
// marquee one moves while Properties.Stopped is false.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// BeginInit and EndInit do nothing here, unlike DevExpress, and the marquee bar keeps
    /// EditValue without drawing it.
    /// </summary>
    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly RepositoryItemProgressBar propiedades = new RepositoryItemProgressBar();

        public ProgressBarControl()
        {
            propiedades.Cambio += () => Maximum = propiedades.Maximum;
        }

        public RepositoryItemProgressBar Properties { get { return propiedades; } }

        public object EditValue
        {
            get { return Value; }
            set { Value = System.Convert.ToInt32(value); }
        }
    }

    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly RepositoryItemMarqueeProgressBar propiedades = new RepositoryItemMarqueeProgressBar();

        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            propiedades.Cambio += () => Style = propiedades.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
        }

        public RepositoryItemMarqueeProgressBar Properties { get { return propiedades; } }

        // The text the bar shows.
        public object EditValue { get; set; }
    }
}
