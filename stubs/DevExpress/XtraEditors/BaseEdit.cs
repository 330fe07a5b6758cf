// Stand-in for DevExpress.XtraEditors.BaseEdit and IStyleController: the base of the editors. An editor is a
// System.Windows.Forms.Control that holds the real input control (a text box, a list) and keeps EditValue in
// step with it, raising EditValueChanged when the value changes.
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }

    public class BaseEdit : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ToolTip toolTip = new ToolTip();
        private object editValue;
        private string textoDeAyuda;
        private bool desdeInterno;

        private Font fuente;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        // An editor's font is its own or the default one, not the font of the control it stands in (as a bold group box's).
        public override Font Font
        {
            get { return fuente ?? AppearanceObject.FuentePorOmision; }
            set { fuente = value; base.Font = value; }
        }

        public event EventHandler EditValueChanged;

        // The control that takes the user's input.
        protected Control Interno { get; private set; }

        // Set while the editor writes the value into its control, so the control's change does not come back.
        protected bool Actualizando { get; set; }

        public RepositoryItem Properties { get { return PropiedadesBase; } }

        protected virtual RepositoryItem PropiedadesBase { get { return null; } }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!Actualizando)
                {
                    Actualizando = true;
                    try { MostrarValor(value); }
                    finally { Actualizando = false; }
                }
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public IStyleController StyleController { get; set; }

        public string ToolTip
        {
            get { return textoDeAyuda; }
            set
            {
                textoDeAyuda = value;
                toolTip.SetToolTip(this, value);
                if (Interno != null) toolTip.SetToolTip(Interno, value);
            }
        }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public new bool Focus()
        {
            return Interno != null ? Interno.Focus() : base.Focus();
        }

        // Puts the control that takes the input inside the editor and passes its events on.
        protected void Hospedar(Control control)
        {
            Interno = control;
            control.Dock = DockStyle.Fill;
            control.TextChanged += (s, e) => OnTextChanged(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.LostFocus += (s, e) =>
            {
                desdeInterno = true;
                try { OnLostFocus(e); }
                finally { desdeInterno = false; }
            };
            Controls.Add(control);
        }

        // Called by the input control when the user changes the value.
        protected void CambioDelUsuario(object valor)
        {
            if (Actualizando) return;
            Actualizando = true;
            try { EditValue = valor; }
            finally { Actualizando = false; }
        }

        // Shows a value set from code in the input control.
        protected virtual void MostrarValor(object valor)
        {
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Interno != null && Interno.CanFocus) Interno.Focus();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (desdeInterno || Interno == null) base.OnLostFocus(e);
        }
    }
}
