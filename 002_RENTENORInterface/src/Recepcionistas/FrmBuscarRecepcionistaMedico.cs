/*
 * Lists the doctors assigned to the signed-in receptionist in the grid of the shared search form
 * and keeps the focused doctor's id in SelectedRecordId. The constructor runs LoadForm, which sets
 * the user, fills and shapes the grid, then counts the rows. LoadData must follow SetUser because
 * it reads the receptionist's id. Typing in the search box filters by exact id or by part of a
 * name, and each filter or focus change refreshes the selected id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Shared;
using RENTENOR.Interface.Services;
using RENTENOR.Services;

namespace RENTENOR.Interface.Recepcionistas
{
    public partial class FrmBuscarRecepcionistaMedico : FrmSharedBuscar
    {
        /// <summary>
        /// Null when the user passed in is not a Recepcionista, in which case LoadData throws on
        /// the id.
        /// </summary>
        private Recepcionista _recepcionista;
        public FrmBuscarRecepcionistaMedico(Usuario usuario)
        {
            InitializeComponent();
            BrandUi();

            LoadForm(usuario);
        }
        /// <summary>
        /// LoadDefauts reads the grid's row count, so it must come after LoadData.
        /// </summary>
        public override sealed void LoadForm(Usuario usuario)
        {
            SetUser(usuario);
            LoadData();
            LoadFoto();
            LoadDefauts();

        }

        public override void SetUser(Usuario usuario)
        {
            _recepcionista = usuario as Recepcionista;
        }

        /// <summary>
        /// The service DataSet is trimmed before binding. Columns.Remove throws when a named column
        /// is absent, so the returned table must contain every column removed here.
        /// </summary>
        public override void LoadData()
        {
            var recepcionistaService = new RecepcionistaService();
            DataSet ds = recepcionistaService.GetMedicoLista(_recepcionista.RecepcionistaId);

            ds.Tables["TABLE"].Columns.Remove("MEDICONO");
            ds.Tables["TABLE"].Columns.Remove("USUARIOID");
            ds.Tables["TABLE"].Columns.Remove("DIRECCION");
            ds.Tables["TABLE"].Columns.Remove("CIUDAD");
            ds.Tables["TABLE"].Columns.Remove("COLONIA");
            ds.Tables["TABLE"].Columns.Remove("DELEGACION");
            ds.Tables["TABLE"].Columns.Remove("ESTADO");
            ds.Tables["TABLE"].Columns.Remove("CODIGOPOSTAL");
            ds.Tables["TABLE"].Columns.Remove("TELEFONOOFICINA");
            ds.Tables["TABLE"].Columns.Remove("TELEFONOMOVIL");
            ds.Tables["TABLE"].Columns.Remove("TELEFONOEXTRA");
            ds.Tables["TABLE"].Columns.Remove("FOTOGRAFIA");
            ds.Tables["TABLE"].Columns.Remove("EXTRA1");
            ds.Tables["TABLE"].Columns.Remove("EXTRA2");
            ds.Tables["TABLE"].Columns.Remove("EXTRA3");
            ds.Tables["TABLE"].Columns.Remove("NOTAS");
            ds.Tables["TABLE"].Columns.Remove("CONSULTORIOID");
            ds.Tables["TABLE"].Columns.Remove("FECHADECREACION");
            ds.Tables["TABLE"].Columns.Remove("ESPECIALIDAD");
            ds.Tables["TABLE"].Columns.Remove("CEDULAPROFESIONAL");
            ds.Tables["TABLE"].Columns.Remove("CV3_MEDICOID");


            // The column lookups below index the view by field name, so binding has to come first.
            gridControl_Buscar.DataSource = ds;
            gridControl_Buscar.DataMember = "TABLE";

            gridView_Buscar.Columns["NOMBRE"].Caption = "NOMBRE";
            gridView_Buscar.Columns["NOMBRE"].Width = 50;

            gridView_Buscar.Columns["APELLIDO"].Caption = "APELLIDO PATERNO";
            gridView_Buscar.Columns["APELLIDO"].Width = 65;

            gridView_Buscar.Columns["SEGUNDOAPELLIDO"].Caption = "APELLIDO MATERNO";
            gridView_Buscar.Columns["SEGUNDOAPELLIDO"].Width = 65;

            gridView_Buscar.Columns["TELEFONODOMICILIO"].Caption = "TELEFONO";
            gridView_Buscar.Columns["TELEFONODOMICILIO"].Width = 45;            

            // MEDICOID is hidden but kept in the table because SelectRecord and the search filter
            // both read it.
            gridView_Buscar.Columns["MEDICOID"].Visible = false;
            gridView_Buscar.Columns["SEGUNDONOMBRE"].Visible = false;
            gridView_Buscar.Columns["EMAIL"].Visible = false;
            gridView_Buscar.Columns["ISDELETED"].Visible = false;
            

            // Sets the initial selection from whichever row has focus after binding.
            SelectRecord();
        }

        /// <summary>
        /// Falls back to 0 when no row has focus, for example with an empty list or a filter that
        /// matches nothing.
        /// </summary>
        public override void SelectRecord()
        {
            DataRow dataRow = gridView_Buscar.GetDataRow(gridView_Buscar.FocusedRowHandle);
            SelectedRecordId = dataRow != null ? Convert.ToInt32(dataRow["MEDICOID"]) : 0;
        }

        public override void LoadFoto()
        {
        }  

        /// <summary>
        /// Both labels start at the full row count; the search handler later updates only the
        /// visible count.
        /// </summary>
        void LoadDefauts()
        {
            NumberOfTotalRecords = gridView_Buscar.RowCount;
            lbl_NoOfTotalRec.Text = NumberOfTotalRecords.ToString();
            lbl_NoOfVisibleRec.Text = NumberOfTotalRecords.ToString();
        }

        private void GridViewBuscarFocusedRowChanged(object sender, EventArgs e)
        {
            SelectRecord();
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        /// <summary>
        /// Doubles each single quote so the typed text cannot close the string literal, then
        /// matches MEDICOID exactly or any of the three name fields as a substring. Typing "12"
        /// matches doctor id 12 and any name containing "12"; typing "O'Ha" is inserted as 'O''Ha'.
        /// </summary>
        public override void TxtBuscarEditValueChanged(object sender, EventArgs e)
        {
            string strFilter = txt_Buscar.Text;
            string strEscaped = (strFilter ?? "").Replace("'", "''");
            string strFinalFilter = "[MEDICOID] = '" + strEscaped + "'";
            strFinalFilter += " OR [NOMBRE] LIKE '%" + strEscaped + "%'";
            strFinalFilter += " OR [APELLIDO] LIKE '%" + strEscaped + "%'";
            strFinalFilter += " OR [SEGUNDOAPELLIDO] LIKE '%" + strEscaped + "%'";

            // Empty text clears the filter instead of applying LIKE '%%'; this method refreshes
            // the selected id only when a filter is applied.
            if (strFilter != "")
            {
                gridView_Buscar.ActiveFilterString = strFinalFilter;
                SelectRecord();
            }
            else
            {
                gridView_Buscar.ActiveFilter.Clear();
            }
            // Shows the row count left after the filter, while the total label keeps the
            // unfiltered count.
            lbl_NoOfVisibleRec.Text = gridView_Buscar.RowCount.ToString();
        }
    }
}
