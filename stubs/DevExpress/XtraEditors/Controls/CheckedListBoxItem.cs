// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItem and CheckedListBoxItemCollection: the items
// of a CheckedListBoxControl, kept in the item list of the System.Windows.Forms.CheckedListBox beneath.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return Description ?? (Value == null ? string.Empty : Value.ToString());
        }
    }

    public class CheckedListBoxItemCollection
    {
        private readonly CheckedListBox lista;
        private readonly ListBox.ObjectCollection items;

        internal CheckedListBoxItemCollection(CheckedListBox lista)
        {
            this.lista = lista;
            items = lista.Items;
        }

        public int Count { get { return items.Count; } }

        public object this[int index] { get { return items[index]; } }

        public void Add(object item)
        {
            items.Add(item);
        }

        /// <summary>
        /// The enabled argument is ignored in this stub, so the item can always be checked. In
        /// DevExpress a disabled item cannot be checked.
        /// </summary>
        public void Add(object value, CheckState checkState, bool enabled)
        {
            var indice = items.Add(new CheckedListBoxItem(value, null));
            lista.SetItemCheckState(indice, checkState);
        }

        public void AddRange(object[] range)
        {
            items.AddRange(range);
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}
