// Stand-in for DevExpress.XtraEditors.ListBoxControl: a list box filled from DataSource with DisplayMember
// and ValueMember.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public IStyleController StyleController { get; set; }
    }
}
