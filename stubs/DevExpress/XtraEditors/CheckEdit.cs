// Stand-in for DevExpress.XtraEditors.CheckEdit: a check box whose caption is Properties.Caption and whose
// EditValue is its checked state (bool). The caption is drawn on one line beside the box, as the control does:
// Mono's CheckBox would wrap a caption a little wider than the room its padding leaves, and hide the second line.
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
        private readonly Casilla casilla = new Casilla();

        public CheckEdit()
        {
            propiedades.Cambio += () =>
            {
                casilla.Caption = propiedades.Caption;
                casilla.Invalidate();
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

        // The check box without text of its own; its caption is drawn in the rest of its width, on one line.
        private class Casilla : CheckBox
        {
            public string Caption { get; set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var caja = SystemInformation.MenuCheckSize.Width + 3;
                var area = CheckAlign == ContentAlignment.MiddleRight ? new Rectangle(0, 0, Width - caja, Height) : new Rectangle(caja, 0, Width - caja, Height);
                var formato = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.NoClipping;
                // A caption that fills its room starts at its beginning.
                if (TextAlign == ContentAlignment.MiddleRight && TextRenderer.MeasureText(Caption, Font, area.Size, formato).Width < area.Width)
                    formato |= TextFormatFlags.Right;
                TextRenderer.DrawText(e.Graphics, Caption, Font, area, Enabled ? ForeColor : SystemColors.GrayText, formato);
            }
        }
    }
}
