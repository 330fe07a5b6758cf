/*
 * Pestaña "Enfermedades - CIE" de la consulta: los diagnósticos de la consulta, elegidos del
 * catálogo CIE (LK_CIE, CachedCieService) buscando por código o descripción (TBL_ENFERMEDAD).
 * FrmConsultaBasica sólo la carga; cada diagnóstico se guarda o se quita al momento con su botón,
 * con EnfermedadService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaEnfermedadLista : XtraUserControl
    {
        private const int MaximoResultados = 500;

        private readonly EnfermedadService _enfermedadService;
        private Consulta _consulta;
        private IList<Cie> _resultados = new List<Cie>();

        public CtrlConsultaEnfermedadLista()
        {
            InitializeComponent();
            _enfermedadService = new EnfermedadService();
        }

        public void LoadControl(Consulta consulta)
        {
            _consulta = consulta;

            lue_Cie.Properties.Columns.Clear();
            lue_Cie.Properties.ValueMember = "CieId";
            lue_Cie.Properties.DisplayMember = "Descripcion";
            lue_Cie.Properties.NullText = string.Empty;
            lue_Cie.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", 60, "Código"));
            lue_Cie.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 250, "Enfermedad"));
            Buscar();

            LoadGrid();
        }

        private void Buscar()
        {
            string texto = (txtEdit_Buscar.Text ?? string.Empty).Trim();

            IEnumerable<Cie> catalogo = CachedCieService.GetFromCache();
            if (texto.Length > 0)
            {
                catalogo = catalogo.Where(c => (c.Codigo ?? string.Empty).StartsWith(texto, StringComparison.CurrentCultureIgnoreCase)
                                            || (c.Descripcion ?? string.Empty).IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }

            _resultados = catalogo.Take(MaximoResultados).ToList();
            lue_Cie.EditValue = null;
            lue_Cie.Properties.DataSource = _resultados;
        }

        private void LoadGrid()
        {
            var dt = new DataTable("TABLE");
            dt.Columns.Add("ENFERMEDADID", typeof(int));
            dt.Columns.Add("CODIGO", typeof(string));
            dt.Columns.Add("ENFERMEDAD", typeof(string));
            dt.Columns.Add("OBSERVACIONES", typeof(string));

            foreach (Enfermedad enfermedad in _enfermedadService.GetByConsultaId(_consulta.Id))
            {
                Cie cie = enfermedad.Cie ?? new Cie();
                dt.Rows.Add(enfermedad.Id, cie.Codigo, cie.Descripcion, enfermedad.Observaciones);
            }

            gridControl_Enfermedades.DataSource = dt;
            gridView_Enfermedades.Columns["ENFERMEDADID"].Visible = false;
            gridView_Enfermedades.Columns["CODIGO"].Caption = "Código";
            gridView_Enfermedades.Columns["ENFERMEDAD"].Caption = "Enfermedad";
            gridView_Enfermedades.Columns["OBSERVACIONES"].Caption = "Observaciones";
            gridView_Enfermedades.BestFitColumns();
        }

        private void BtnBuscarClick(object sender, EventArgs e)
        {
            Buscar();
        }

        private void TxtEditBuscarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Buscar();
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            Cie cie = lue_Cie.EditValue == null ? null : _resultados.FirstOrDefault(c => c.CieId == lue_Cie.EditValue.ToString());
            if (cie == null)
            {
                MessageBox.Show("Seleccione la enfermedad del catálogo CIE.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DateTime fechaVacia = DateTime.Parse(RENTENOR.Data.Functions.DefaultDate);

            try
            {
                _enfermedadService.Save(new Enfermedad
                {
                    ConsultaId = _consulta.Id,
                    PacienteId = _consulta.PacienteId,
                    Cie = cie,
                    Codigo = cie.Codigo,
                    Activa = true,
                    Observaciones = txtEdit_Observaciones.Text ?? string.Empty,
                    FechaDeDiagnostico = DateTime.Today,
                    Curada = fechaVacia,
                    InicioTratamiento = fechaVacia,
                    FinalTratamiento = fechaVacia
                });

                txtEdit_Observaciones.Text = string.Empty;
                LoadGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar la enfermedad.\n\n{0}", ex.Message), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Enfermedades.GetDataRow(gridView_Enfermedades.FocusedRowHandle);
            if (row == null)
                return;

            DialogResult result = MessageBox.Show(string.Format("¿Desea quitar la enfermedad {0} de la consulta?", row["ENFERMEDAD"]), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            try
            {
                _enfermedadService.Remove((int)row["ENFERMEDADID"]);
                LoadGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al quitar la enfermedad.\n\n{0}", ex.Message), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
