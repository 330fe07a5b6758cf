// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl: a checked list box of CheckedListBoxItem, whose
// item value and text are read by position.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress they mark the start and end
        /// of setting properties during initialization.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly CheckedListBoxItemCollection items;

        public CheckedListBoxControl()
        {
            items = new CheckedListBoxItemCollection(this);
        }

        public new CheckedListBoxItemCollection Items { get { return items; } }

        public IStyleController StyleController { get; set; }

        public object GetItemValue(int index)
        {
            var item = base.Items[index];
            var checkedItem = item as CheckedListBoxItem;
            return checkedItem != null ? checkedItem.Value : item;
        }

        public string GetItemText(int index)
        {
            return GetItemText(base.Items[index]);
        }
    }
}
