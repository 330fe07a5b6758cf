// Stand-in for DevExpress.XtraEditors.TextEdit: a text box whose EditValue follows what the user types.
// Derived editors (memo, spin, date, time) turn the text into their value and back.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit propiedades;

        public TextEdit()
        {
            propiedades = CrearPropiedades();
            propiedades.Cambio += AplicarPropiedades;
            Caja = new TextBoxMaskBox();
            Caja.TextChanged += (s, e) => CambioDelUsuario(Interpretar(Caja.Text));
            Hospedar(Caja);
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        // The text box where the user types.
        protected TextBoxMaskBox Caja { get; private set; }

        public override string Text
        {
            get { return Caja.Text; }
            set
            {
                Caja.Text = value;
                // As in the control, a text set from code is the editor's value even when the box already shows it.
                if (EditValue == null && value != null) CambioDelUsuario(Interpretar(Caja.Text));
            }
        }

        protected virtual RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemTextEdit();
        }

        // The value that the typed text stands for.
        protected virtual object Interpretar(string texto)
        {
            return texto;
        }

        // The text that shows a value.
        protected virtual string Formatear(object valor)
        {
            return valor == null ? string.Empty : valor.ToString();
        }

        protected override void MostrarValor(object valor)
        {
            Caja.Text = Formatear(valor);
        }

        protected virtual void AplicarPropiedades()
        {
            Caja.ReadOnly = propiedades.ReadOnly;
            Caja.MaxLength = propiedades.MaxLength > 0 ? propiedades.MaxLength : 32767;
            if (!propiedades.Appearance.BackColor.IsEmpty) Caja.BackColor = propiedades.Appearance.BackColor;
            if (propiedades.Appearance.ForeColor != Color.Empty) Caja.ForeColor = propiedades.Appearance.ForeColor;
            if (propiedades.Appearance.Font != null) Caja.Font = propiedades.Appearance.Font;
        }
    }
}
