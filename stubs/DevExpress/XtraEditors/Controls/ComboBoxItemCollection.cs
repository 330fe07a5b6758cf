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
            Avisar();
        }

        private int actualizaciones;

        public void BeginUpdate()
        {
            actualizaciones++;
        }

        public void EndUpdate()
        {
            if (actualizaciones > 0) actualizaciones--;
            Avisar();
        }

        private void Avisar()
        {
            if (actualizaciones == 0) Cambio?.Invoke();
        }

        /// <summary>
        /// Replacing an item by index raises no Cambio here, because SetItem is not overridden, so
        /// the editor keeps showing the old item. DevExpress refreshes the editor on any change.
        /// </summary>
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Avisar();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Avisar();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Avisar();
        }
    }
}
