// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: a box showing the checked items of
// Properties.Items; clicking it opens the list to check them. EditValue is the checked values joined by
// Properties.SeparatorChar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : BaseEdit
    {
        private readonly RepositoryItemCheckedComboBoxEdit propiedades = new RepositoryItemCheckedComboBoxEdit();
        private readonly TextBox caja = new TextBox { ReadOnly = true, BackColor = SystemColors.Window };
        private readonly CheckedListBox lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown desplegable = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBoxEdit()
        {
            propiedades.Items = new CheckedListBoxItemCollection(lista);
            desplegable.Items.Add(new ToolStripControlHost(lista) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
            // The list opens on a click in the read-only text box, because this stub draws no
            // drop-down button. In DevExpress the list opens from the editor's button.
            caja.Click += (s, e) => Desplegar();
            lista.ItemCheck += (s, e) => BeginInvoke(new Action(() => CambioDelUsuario(Unir())));
            Hospedar(caja);
            Size = new Size(100, 20);
            base.EditValue = string.Empty;
        }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        protected override void MostrarValor(object valor)
        {
            var valores = new List<string>();
            foreach (var parte in Convert.ToString(valor).Split(propiedades.SeparatorChar)) valores.Add(parte.Trim());
            for (var i = 0; i < lista.Items.Count; i++)
            {
                lista.SetItemChecked(i, valores.Contains(Valor(i)));
            }
            caja.Text = Convert.ToString(valor);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            caja.Text = Convert.ToString(EditValue);
            base.OnEditValueChanged(e);
        }

        private string Valor(int indice)
        {
            var item = lista.Items[indice] as CheckedListBoxItem;
            return Convert.ToString(item != null ? item.Value : lista.Items[indice]);
        }

        private string Unir()
        {
            var marcados = new List<string>();
            foreach (int indice in lista.CheckedIndices) marcados.Add(Valor(indice));
            return string.Join(propiedades.SeparatorChar + " ", marcados);
        }

        private void Desplegar()
        {
            if (propiedades.ReadOnly || lista.Items.Count == 0) return;
            var host = (ToolStripControlHost)desplegable.Items[0];
            host.Size = new Size(Math.Max(Width, 120), Math.Min(lista.Items.Count, 8) * lista.ItemHeight + 6);
            desplegable.Show(this, new Point(0, Height));
        }
    }
}
