/*
 * Pestaña "Parametros" de la consulta: los signos vitales y la somatometría de TBL_CONSULTA (peso,
 * talla, presión arterial, pulso, temperatura, frecuencias respiratoria y cardiaca, oximetría), el
 * peso ideal que da la tabla LK_PESO_IDEAL (PesoIdealService) para la talla y el género del
 * paciente, y otros parámetros del catálogo LK_PARAMETRO con su valor (TBL_PARAMETRO).
 * Los parámetros agregados o quitados quedan pendientes hasta SaveParametros, que los escribe con
 * ConsultaParametroService y copia los signos vitales a la consulta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaParametros : XtraUserControl
    {
        private readonly ConsultaParametroService _consultaParametroService;
        /// <summary>
        /// Catalog loaded by LoadControl and searched by BtnAgregarParametroClick, so LoadControl
        /// must run before a parameter can be added.
        /// </summary>
        private IList<Parametro> _catalogo;
        /// <summary>
        /// Working list behind the grid: each grid row's INDICE is its position here, so LoadGrid
        /// must be rerun after every add or remove to keep them aligned. Entries with Id 0 are
        /// additions that have not been saved yet.
        /// </summary>
        private List<ConsultaParametro> _parametros = new List<ConsultaParametro>();
        /// <summary>
        /// Removals held until SaveParametros; entries with Id 0 were never stored, so they are
        /// dropped without a call to the service.
        /// </summary>
        private readonly List<ConsultaParametro> _eliminados = new List<ConsultaParametro>();
        /// <summary>
        /// Empty when the patient is not found; passed as is to GetAllTallas.
        /// </summary>
        private string _genero;

        /// <summary>
        /// Set true by adding, removing and DatosModificados; reset to false at the end of
        /// LoadControl and SaveParametros.
        /// </summary>
        public bool global_modifiedData;

        public CtrlConsultaParametros()
        {
            InitializeComponent();
            _consultaParametroService = new ConsultaParametroService();
        }

        /// <summary>
        /// Fills the editors from the consulta, binds the lookup to a freshly read catalog and
        /// copies consulta.Parametros into the working list. Clearing _eliminados keeps removals
        /// from a previous consulta out of the next save.
        /// </summary>
        public void LoadControl(Consulta consulta)
        {
            Paciente paciente = new PacienteService().Get(consulta.PacienteId);
            _genero = paciente == null ? string.Empty : paciente.Genero;

            // Escribir turns 0 into an empty box, so a stored zero and a missing value look the
            // same.
            txtEdit_Peso.Text = Escribir(consulta.Peso);
            txtEdit_Talla.Text = Escribir(consulta.Talla);
            txtEdit_PesoRegular.Text = Escribir(consulta.PesoRegular);
            txtEdit_PesoIdeal.Text = Escribir(consulta.PesoIdeal);
            txtEdit_PresionSistolica.Text = Escribir(consulta.PresionSistolica);
            txtEdit_PresionDiastolica.Text = Escribir(consulta.PresionDiastolica);
            txtEdit_Pulso.Text = Escribir(consulta.Pulso);
            txtEdit_Temperatura.Text = Escribir(consulta.Temperatura);
            txtEdit_FrecuenciaRespiratoria.Text = Escribir(consulta.FrecuenciaRespiratoria);
            txtEdit_FrecuenciaCardiaca.Text = Escribir(consulta.FrecuenciaCardiaca);
            txtEdit_Oximetria.Text = Escribir(consulta.Oximetria);
            txtEdit_Somatometria.Text = consulta.Somatometria;
            lbl_RangosPesoIdeal.Text = string.Empty;

            _catalogo = GenericSingleton<ParametroDataProvider>.GetInstance().Get();
            lue_Parametro.Properties.Columns.Clear();
            lue_Parametro.Properties.DataSource = _catalogo;
            lue_Parametro.Properties.ValueMember = "ParametroId";
            lue_Parametro.Properties.DisplayMember = "Nombre";
            lue_Parametro.Properties.NullText = string.Empty;
            lue_Parametro.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", 150, "Parámetro"));

            // ToList makes a separate list, so adds and removes do not touch consulta.Parametros
            // until SaveParametros assigns it back.
            _parametros = consulta.Parametros.ToList();
            _eliminados.Clear();
            LoadGrid();

            global_modifiedData = false;
        }

        /// <summary>
        /// Empty or unparsable boxes are stored as 0, and the int fields are truncated, e.g. a
        /// pulse of "72.9" becomes 72. Removals run before additions. The same consulta instance is
        /// returned with a fresh copy of the working list.
        /// </summary>
        public Consulta SaveParametros(Consulta consulta)
        {
            consulta.Peso = LeerDecimal(txtEdit_Peso.Text);
            consulta.Talla = LeerDecimal(txtEdit_Talla.Text);
            consulta.PesoRegular = LeerDecimal(txtEdit_PesoRegular.Text);
            consulta.PesoIdeal = LeerDecimal(txtEdit_PesoIdeal.Text);
            consulta.PresionSistolica = (int)LeerDecimal(txtEdit_PresionSistolica.Text);
            consulta.PresionDiastolica = (int)LeerDecimal(txtEdit_PresionDiastolica.Text);
            consulta.Pulso = (int)LeerDecimal(txtEdit_Pulso.Text);
            consulta.Temperatura = LeerDecimal(txtEdit_Temperatura.Text);
            consulta.FrecuenciaRespiratoria = (int)LeerDecimal(txtEdit_FrecuenciaRespiratoria.Text);
            consulta.FrecuenciaCardiaca = (int)LeerDecimal(txtEdit_FrecuenciaCardiaca.Text);
            consulta.Oximetria = LeerDecimal(txtEdit_Oximetria.Text);
            consulta.Somatometria = txtEdit_Somatometria.Text;

            // Only entries with Id > 0 exist in storage.
            foreach (ConsultaParametro eliminado in _eliminados.Where(p => p.Id > 0))
                _consultaParametroService.Remove(eliminado);
            _eliminados.Clear();

            // Id 0 marks entries added since LoadControl; they get the consulta's Id just before
            // Save. Loaded entries are not saved again.
            foreach (ConsultaParametro parametro in _parametros.Where(p => p.Id == 0))
            {
                parametro.ConsultaId = consulta.Id;
                _consultaParametroService.Save(parametro);
            }

            consulta.Parametros = _parametros.ToList();

            global_modifiedData = false;
            return consulta;
        }

        /// <summary>
        /// Zero gives an empty string; otherwise up to two decimals, e.g. 70.00 gives "70" and
        /// 1.678 gives "1.68".
        /// </summary>
        private static string Escribir(decimal valor)
        {
            return valor == 0 ? string.Empty : valor.ToString("0.##");
        }

        /// <summary>
        /// Parses with the current culture; "" or "abc" gives 0, which SaveParametros writes as the
        /// value.
        /// </summary>
        private static decimal LeerDecimal(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, out valor) ? valor : 0;
        }

        /// <summary>
        /// Rebuilds the whole table each time. The hidden INDICE column is how
        /// BtnEliminarParametroClick finds the list entry. Every entry needs OParametro set,
        /// because its Nombre is read here.
        /// </summary>
        private void LoadGrid()
        {
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("PARAMETRO", typeof(string));
            dt.Columns.Add("VALOR", typeof(string));

            for (int i = 0; i < _parametros.Count; i++)
                dt.Rows.Add(i, _parametros[i].OParametro.Nombre, _parametros[i].ParametroValue);

            gridControl_Parametros.DataSource = dt;
            gridView_Parametros.Columns["INDICE"].Visible = false;
            gridView_Parametros.Columns["PARAMETRO"].Caption = "Parámetro";
            gridView_Parametros.Columns["VALOR"].Caption = "Valor";
            gridView_Parametros.BestFitColumns();
        }

        /// <summary>
        /// Needs a talla above 0. It lists every range returned for that talla and gender, then
        /// proposes the midpoint of the middle row.
        /// </summary>
        private void BtnPesoIdealClick(object sender, EventArgs e)
        {
            decimal talla = LeerDecimal(txtEdit_Talla.Text);
            if (talla <= 0)
            {
                MessageBox.Show("Escriba la talla del paciente (en metros) para obtener su peso ideal.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IList<PesoIdeal> tallas = new PesoIdealService().GetAllTallas(talla, _genero);
            if (tallas.Count == 0)
            {
                lbl_RangosPesoIdeal.Text = "No hay peso ideal en la tabla para esa talla.";
                return;
            }

            // Rows are joined with three spaces, e.g. "1.70: 58 - 64.5 kg".
            lbl_RangosPesoIdeal.Text = string.Join("   ", tallas.Select(t => string.Format("{0}: {1:0.#} - {2:0.#} kg", t.Talla, t.Minimo, t.Maximo)).ToArray());

            // La complexión mediana es la de en medio (la tabla viene ordenada por el mínimo).
            PesoIdeal mediana = tallas[tallas.Count / 2];
            // With 3 rows this takes index 1. With 2 rows it also takes index 1, the second row.
            // For a minimum of 56 and a maximum of 62, the box shows "59".
            txtEdit_PesoIdeal.Text = Escribir((mediana.Minimo + mediana.Maximo) / 2);
        }

        /// <summary>
        /// EditValue is converted to Int16 to compare with ParametroId; an id not in the catalog is
        /// ignored silently. Nothing stops the same parameter being added twice, and the value text
        /// may be empty. The new entry relies on a default Id of 0, so SaveParametros treats it as
        /// new.
        /// </summary>
        private void BtnAgregarParametroClick(object sender, EventArgs e)
        {
            if (lue_Parametro.EditValue == null)
            {
                MessageBox.Show("Seleccione el parámetro del catálogo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Parametro parametro = _catalogo.FirstOrDefault(p => p.ParametroId == Convert.ToInt16(lue_Parametro.EditValue));
            if (parametro == null)
                return;

            _parametros.Add(new ConsultaParametro { OParametro = parametro, ParametroValue = txtEdit_ParametroValor.Text });

            lue_Parametro.EditValue = null;
            txtEdit_ParametroValor.Text = string.Empty;
            global_modifiedData = true;
            LoadGrid();
        }

        /// <summary>
        /// FocusedRowHandle gives no DataRow when nothing is focused, so the method returns. The
        /// entry moves to _eliminados, and its removal waits for SaveParametros.
        /// </summary>
        private void BtnEliminarParametroClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Parametros.GetDataRow(gridView_Parametros.FocusedRowHandle);
            if (row == null)
                return;

            ConsultaParametro parametro = _parametros[(int)row["INDICE"]];
            _parametros.Remove(parametro);
            _eliminados.Add(parametro);

            global_modifiedData = true;
            LoadGrid();
        }

        /// <summary>
        /// Only raises the modified flag; nothing is read or validated here.
        /// </summary>
        private void DatosModificados(object sender, EventArgs e)
        {
            global_modifiedData = true;
        }
    }
}
