// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItem and RadioGroupItemCollection: the value and
// description of one option of a RadioGroup.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event Action Cambio;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Items.Add(item);
            Cambio?.Invoke();
        }

        /// <summary>
        /// Removing or replacing an item raises no Cambio here, so a listener is not told of it.
        /// DevExpress refreshes the radio group on any change.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Cambio?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Cambio?.Invoke();
        }
    }
}
