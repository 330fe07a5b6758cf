/*
 * Agrega una droga al estilo de vida del paciente (pestaña "Estilo de Vida"): nombre, categoría,
 * toxicidad, dependencia, otros nombres, fechas de inicio y fin, y observaciones. Los nombres y
 * las categorías que el usuario ya usó (DrugService) se ofrecen en las listas. Al aceptar, Type es
 * ActionType.Save y Drug trae la droga capturada, que CtrlLifeStyle guarda con el paciente.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Pacientes
{
    public partial class FrmDrug : XtraForm
    {
        public enum ActionType
        {
            Save,
            Cancel
        }

        private readonly DrugService _drugService;

        public ActionType Type { get; private set; }
        public Drug Drug { get; private set; }

        public FrmDrug(int usuarioId)
        {
            InitializeComponent();
            BrandUi();

            _drugService = new DrugService();
            Type = ActionType.Cancel;

            LoadLista(cbo_Name, _drugService.GetUsedDrugNamesByUserId(usuarioId));
            LoadLista(cbo_Category, _drugService.GetUsedDrugCategoriesByUserId(usuarioId));
            dateEdit_StartDate.EditValue = null;
            dateEdit_EndDate.EditValue = null;
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private static void LoadLista(ComboBoxEdit comboBoxEdit, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var valor = row[0].ToString();
                if (valor != string.Empty)
                {
                    comboBoxEdit.Properties.Items.Add(valor);
                }
            }
        }

        private static DateTime GetFecha(DateEdit dateEdit)
        {
            return dateEdit.EditValue == null ? DateTime.Parse(Data.Functions.DefaultDate) : Convert.ToDateTime(dateEdit.EditValue);
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            if (cbo_Name.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Escriba el nombre de la droga.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Drug = new Drug
            {
                Name = cbo_Name.Text.Trim(),
                Category = cbo_Category.Text.Trim(),
                Toxiticy = txtEdit_Toxiticy.Text,
                Dependence = txtEdit_Dependence.Text,
                OtherNames = txtEdit_OtherNames.Text,
                StartDate = GetFecha(dateEdit_StartDate),
                EndDate = GetFecha(dateEdit_EndDate),
                Observaciones = memoEdit_Observaciones.Text
            };
            Type = ActionType.Save;
            DialogResult = DialogResult.OK;
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            Type = ActionType.Cancel;
            DialogResult = DialogResult.Cancel;
        }
    }
}
