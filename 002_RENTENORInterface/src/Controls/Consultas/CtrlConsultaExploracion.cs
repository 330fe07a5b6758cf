/*
 * Pestaña "Exploración" de la consulta: la exploración física y las observaciones
 * (TBL_CONSULTA). SaveExploracion copia lo escrito a la consulta, que FrmConsultaBasica guarda.
 */
using System;
using RENTENOR.Core.Entities;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaExploracion : XtraUserControl
    {
        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaExploracion()
        {
            InitializeComponent();
        }

        public void LoadControl(Consulta consulta)
        {
            memoEdit_ExploracionFisica.Text = consulta.ExploracionFisica;
            memoEdit_Observaciones.Text = consulta.Observaciones;

            GlobalModifiedData = false;
        }

        public Consulta SaveExploracion(Consulta consulta)
        {
            consulta.ExploracionFisica = memoEdit_ExploracionFisica.Text;
            consulta.Observaciones = memoEdit_Observaciones.Text;

            GlobalModifiedData = false;
            return consulta;
        }

        private void DatosModificados(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
