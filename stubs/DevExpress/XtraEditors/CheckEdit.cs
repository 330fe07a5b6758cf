// Stand-in for DevExpress.XtraEditors.CheckEdit: a check box whose caption is Properties.Caption and whose
// EditValue is its checked state (bool).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly RepositoryItemCheckEdit propiedades = new RepositoryItemCheckEdit();
        private readonly CheckBox casilla = new CheckBox();

        public CheckEdit()
        {
            propiedades.Cambio += () =>
            {
                casilla.Text = propiedades.Caption;
                casilla.Enabled = !propiedades.ReadOnly;
                casilla.CheckAlign = propiedades.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                casilla.TextAlign = propiedades.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            };
            casilla.CheckedChanged += (s, e) =>
            {
                CambioDelUsuario(casilla.Checked);
                OnCheckedChanged(e);
            };
            Hospedar(casilla);
            Size = new Size(75, 19);
            base.EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        public bool Checked
        {
            get { return casilla.Checked; }
            set { casilla.Checked = value; }
        }

        public override string Text
        {
            get { return propiedades.Caption; }
            set { propiedades.Caption = value; }
        }

        protected override void MostrarValor(object valor)
        {
            casilla.Checked = valor is bool ? (bool)valor : valor != null && valor != DBNull.Value && Convert.ToBoolean(valor);
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
        }
    }
}
