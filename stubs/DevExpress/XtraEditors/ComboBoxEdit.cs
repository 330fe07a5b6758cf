// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a list of the items in Properties.Items, whose EditValue is
// the item picked or the text typed.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            Properties.Items.Cambio += LlenarLista;
            Lista.SelectedIndexChanged += (s, e) => CambioDelUsuario(ValorDeLista());
            Lista.TextChanged += (s, e) => CambioDelUsuario(ValorDeLista());
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return Lista.SelectedIndex; }
            set { Lista.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return Lista.SelectedItem; }
            set { Lista.SelectedItem = value; }
        }

        protected override RepositoryItemPopupBase CrearPropiedades()
        {
            return new RepositoryItemComboBox();
        }

        /// <summary>
        /// A value not among the items leaves a drop-down-list box empty in this stub, while
        /// DevExpress's ComboBoxEdit still shows that value's text.
        /// </summary>
        protected override void MostrarValor(object valor)
        {
            var indice = valor == null ? -1 : Lista.Items.IndexOf(valor);
            Lista.SelectedIndex = indice;
            if (indice < 0 && Lista.DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList) Lista.Text = valor == null ? string.Empty : valor.ToString();
        }

        private object ValorDeLista()
        {
            if (Lista.SelectedIndex >= 0) return Lista.SelectedItem;
            return Lista.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList ? null : Lista.Text;
        }

        private void LlenarLista()
        {
            Lista.Items.Clear();
            foreach (var item in Properties.Items) Lista.Items.Add(item);
        }
    }
}
