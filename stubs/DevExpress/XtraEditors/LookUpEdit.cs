// Stand-in for DevExpress.XtraEditors.LookUpEdit: a list filled from Properties.DataSource, showing the
// DisplayMember, whose EditValue is the ValueMember of the row picked (null when none is picked).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, whose popup lists rows in the columns of Properties.Columns, the rows
    /// show as DisplayMember text in a combo box, and setting DataSource, DisplayMember or
    /// ValueMember rebinds it at once.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private IBindingList listaVigilada;

        public LookUpEdit()
        {
            Properties.CambioDeLista += Enlazar;
            Properties.BuscarFila = BuscarFila;
            Lista.SelectedIndexChanged += (s, e) => CambioDelUsuario(Lista.SelectedIndex < 0 ? null : Lista.SelectedValue);
        }

        public event ListChangedEventHandler ListChanged;

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override RepositoryItemPopupBase CrearPropiedades()
        {
            return new RepositoryItemLookUpEdit();
        }

        /// <summary>
        /// Typing is never allowed here, even with TextEditStyle.Standard, where DevExpress lets
        /// the user type to search the list.
        /// </summary>
        protected override bool PermiteEscribir { get { return false; } }

        protected override void MostrarValor(object valor)
        {
            var fila = valor == null ? null : BuscarFila(valor);
            var filas = ListBindingHelper.GetList(Properties.DataSource) as System.Collections.IList;
            var indice = fila == null || filas == null ? -1 : filas.IndexOf(fila);
            if (indice < Lista.Items.Count) Lista.SelectedIndex = indice;
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        // Binds the list to the data source and shows the value already set.
        private void Enlazar()
        {
            Actualizando = true;
            try
            {
                Lista.DataSource = null;
                Lista.DisplayMember = Properties.DisplayMember;
                Lista.ValueMember = Properties.ValueMember;
                Lista.DataSource = Properties.DataSource;
                MostrarValor(EditValue);
            }
            finally
            {
                Actualizando = false;
            }

            if (listaVigilada != null) listaVigilada.ListChanged -= ListaCambiada;
            listaVigilada = ListBindingHelper.GetList(Properties.DataSource) as IBindingList;
            if (listaVigilada != null) listaVigilada.ListChanged += ListaCambiada;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void ListaCambiada(object sender, ListChangedEventArgs e)
        {
            OnListChanged(e);
        }

        // The row whose value member equals the value, or null.
        private object BuscarFila(object valor)
        {
            var filas = ListBindingHelper.GetList(Properties.DataSource) as System.Collections.IEnumerable;
            if (filas == null) return null;
            foreach (var fila in filas)
            {
                var propiedad = string.IsNullOrEmpty(Properties.ValueMember) ? null : TypeDescriptor.GetProperties(fila).Find(Properties.ValueMember, true);
                var valorDeFila = propiedad == null ? fila : propiedad.GetValue(fila);
                if (Equals(valorDeFila, valor) || (valorDeFila != null && valor != null && valorDeFila.ToString() == valor.ToString()))
                {
                    return fila;
                }
            }
            return null;
        }
    }
}
