// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a ComboBoxEdit.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event Action Cambio;

        public void AddRange(object[] items)
        {
            foreach (var item in items) Items.Add(item);
            Cambio?.Invoke();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Cambio?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Cambio?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Cambio?.Invoke();
        }
    }
}
