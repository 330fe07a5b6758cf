/*
 * Shows a read-only notice that a receptionist cannot be deleted. It binds the doctors in the
 * given DataSet's "TABLE" to a disabled list, shown by full name with MEDICOID as the value;
 * Aceptar only closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Services;

namespace RENTENOR.Interface.Recepcionistas
{
    public partial class FrmRecepcionistaEliminar : DevExpress.XtraEditors.XtraForm
    {
        public FrmRecepcionistaEliminar(Recepcionista recepcionista, DataSet dataSetMedicos)
        {

            InitializeComponent();
            BrandUi();

            LoadMedicos(dataSetMedicos);
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private void LoadMedicos(DataSet dataSetMedicos)
        {
            listBoxControl_Medicos.DataSource = null;
            listBoxControl_Medicos.DataSource = dataSetMedicos.Tables["TABLE"];
            listBoxControl_Medicos.DisplayMember = "NOMBREAPELLIDOS";
            listBoxControl_Medicos.ValueMember = "MEDICOID";
            // No doctor is preselected in the disabled list.
            listBoxControl_Medicos.SelectedIndex = -1;
            listBoxControl_Medicos.Refresh();

        } 

        void BtnAceptarClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
