/*
 * Carries a changed property's name and its old and new values as objects; the setters are
 * internal, so outside this assembly the values are fixed at construction.
 */
using System;

namespace RENTENOR.Core.Events
{
    public class PropertyChangeEventArgs : EventArgs
    {
        public string PropertyName { get; internal set; }
        public object OldValue { get; internal set; }
        public object NewValue { get; internal set; }

        public PropertyChangeEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
