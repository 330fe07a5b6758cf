// Stand-in for DevExpress.XtraEditors.RadioGroup: one radio button per item of Properties.Items, laid out
// down the control when it is tall enough and across it otherwise. EditValue is the value of the item
// picked (null when none) and SelectedIndex its position.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, which lays items out by Properties.Columns, the buttons form one column
    /// when the control is at least 20 pixels tall per item and one row otherwise, so 3 items need
    /// a height of 60 to stack.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private readonly RepositoryItemRadioGroup propiedades = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> botones = new List<RadioButton>();
        private int seleccionado = -1;

        public RadioGroup()
        {
            propiedades.Items.Cambio += CrearBotones;
            Size = new Size(100, 96);
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        public int SelectedIndex
        {
            get { return seleccionado; }
            set
            {
                if (value < -1 || value >= propiedades.Items.Count) value = -1;
                EditValue = value < 0 ? null : propiedades.Items[value].Value;
            }
        }

        protected override void MostrarValor(object valor)
        {
            Seleccionar(IndiceDe(valor));
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            Seleccionar(IndiceDe(EditValue));
            base.OnEditValueChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (botones.Count == 0) return;
            var vertical = ClientSize.Height >= botones.Count * 20;
            var ancho = vertical ? ClientSize.Width - 4 : (ClientSize.Width - 4) / botones.Count;
            var alto = vertical ? (ClientSize.Height - 4) / botones.Count : ClientSize.Height - 4;
            for (var i = 0; i < botones.Count; i++)
            {
                botones[i].Bounds = vertical ? new Rectangle(2, 2 + i * alto, ancho, alto) : new Rectangle(2 + i * ancho, 2, ancho, alto);
            }
        }

        private int IndiceDe(object valor)
        {
            for (var i = 0; i < propiedades.Items.Count; i++)
            {
                var v = propiedades.Items[i].Value;
                if (Equals(v, valor) || (v != null && valor != null && v.ToString() == valor.ToString())) return i;
            }
            return -1;
        }

        private void Seleccionar(int indice)
        {
            for (var i = 0; i < botones.Count; i++)
            {
                botones[i].Checked = i == indice;
            }
            if (indice == seleccionado) return;
            seleccionado = indice;
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        private void CrearBotones()
        {
            foreach (var boton in botones) Controls.Remove(boton);
            botones.Clear();
            foreach (var item in propiedades.Items)
            {
                var indice = botones.Count;
                var boton = new RadioButton { Text = item.Description, AutoCheck = false };
                boton.Click += (s, e) =>
                {
                    CambioDelUsuario(propiedades.Items[indice].Value);
                    OnClick(e);
                };
                botones.Add(boton);
                Controls.Add(boton);
            }
            Seleccionar(IndiceDe(EditValue));
            PerformLayout();
        }
    }
}
