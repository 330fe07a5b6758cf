// Stand-in for DevExpress.XtraReports.UI.XRControl, the base of every report control and band. It keeps
// what the designer sets; the preview reads its Text, its data bindings and its child controls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component, ISupportInitialize
    {
        private readonly XRControlCollection _controls = new XRControlCollection();
        private readonly XRBindingCollection _dataBindings = new XRBindingCollection();
        private readonly StylePriority _stylePriority = new StylePriority();

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }

        public XRControlCollection Controls
        {
            get { return _controls; }
        }

        public XRBindingCollection DataBindings
        {
            get { return _dataBindings; }
        }

        public StylePriority StylePriority
        {
            get { return _stylePriority; }
        }

        public event PrintEventHandler BeforePrint;

        /// <summary>
        /// Los controles que contiene, en su orden (una tabla da sus filas; una fila, sus celdas).
        /// </summary>
        internal virtual IEnumerable<XRControl> Hijos
        {
            get { return _controls; }
        }

        /// <summary>
        /// Lanza BeforePrint; devuelve false si un manejador canceló la impresión del control.
        /// </summary>
        internal bool AntesDeImprimir()
        {
            var e = new PrintEventArgs();
            if (BeforePrint != null)
                BeforePrint(this, e);
            return !e.Cancel;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
                Add(control);
        }
    }
}
