// Stand-in for DevExpress.XtraEditors.PopupBaseEdit: the base of the editors that open a list; the list is a
// System.Windows.Forms.ComboBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, the list opens as the ComboBox's own drop-down rather than in a separate
    /// popup window.
    /// </summary>
    public class PopupBaseEdit : BaseEdit
    {
        private readonly RepositoryItemPopupBase propiedades;

        public PopupBaseEdit()
        {
            propiedades = CrearPropiedades();
            propiedades.Cambio += AplicarPropiedades;
            Lista = new ListaDelEditor(this) { IntegralHeight = false };
            Hospedar(Lista);
            Size = new Size(100, 20);
        }

        public new RepositoryItemPopupBase Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        // The list the user picks from.
        protected ComboBox Lista { get; private set; }

        public override string Text
        {
            get { return Lista.Text; }
            set { Lista.Text = value; }
        }

        protected virtual RepositoryItemPopupBase CrearPropiedades()
        {
            return new RepositoryItemPopupBase();
        }

        protected virtual void AplicarPropiedades()
        {
            Lista.Enabled = !propiedades.ReadOnly;
            Lista.MaxDropDownItems = propiedades.DropDownRows > 0 ? propiedades.DropDownRows : 8;
            if (propiedades.PopupWidth > Lista.Width) Lista.DropDownWidth = propiedades.PopupWidth;
            if (!propiedades.Appearance.BackColor.IsEmpty) Lista.BackColor = propiedades.Appearance.BackColor;
            Lista.DropDownStyle = propiedades.TextEditStyle == TextEditStyles.Standard && PermiteEscribir ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        // Whether the user may type text of his own.
        protected virtual bool PermiteEscribir { get { return true; } }

        // A list that shows the editor's value again once it gets its data (when it joins a form).
        private sealed class ListaDelEditor : ComboBox
        {
            private readonly PopupBaseEdit editor;

            public ListaDelEditor(PopupBaseEdit editor)
            {
                this.editor = editor;
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                var antes = editor.Actualizando;
                editor.Actualizando = true;
                try
                {
                    base.OnBindingContextChanged(e);
                    if (DataSource != null) editor.MostrarValor(editor.EditValue);
                }
                finally
                {
                    editor.Actualizando = antes;
                }
            }
        }
    }
}
