/*
 * Lists the receptionists linked to the current doctor in a DevExpress grid, filters them by typed
 * text, and keeps the focused row's ID in SelectedRecordId. The constructor runs designer setup
 * and branding, then LoadForm. LoadForm must call SetUser before LoadData, because LoadData reads
 * _medico. LoadData trims the dataset's columns, binds the grid and selects the focused row.
 * LoadDefauts then copies the grid's row count into both count labels, and each edit of the search
 * box rebuilds the filter and refreshes the visible count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Shared;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Interface.Medicos
{
  public class FrmBuscarRecepcionista : FrmSharedBuscar
  {
    private Medico _medico;
    private IContainer components;

    public FrmBuscarRecepcionista(Usuario usuario)
    {
      InitializeComponent();
      BrandUi();
      LoadForm(usuario);
    }

    public sealed override void LoadForm(Usuario usuario)
    {
      SetUser(usuario);
      LoadData();
      LoadFoto();
      LoadDefauts();
    }

    public override void SetUser(Usuario usuario)
    {
      // The as cast gives null for any user that is not a Medico, and LoadData reads
      // _medico.MedicoId.
      _medico = usuario as Medico;
    }


    public override void LoadData()
    {
      IMedicoService medicoService = new MedicoService();
      DataSet dsRecepcionista = medicoService.GetRecepcionistaLista(_medico.MedicoId);

      // DataColumnCollection.Remove throws ArgumentException for a name the table lacks, so the
      // service result must contain every one of these columns.
      dsRecepcionista.Tables["TABLE"].Columns.Remove("RECEPCIONISTANO");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("USUARIOID");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("DIRECCION");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("CIUDAD");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("COLONIA");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("DELEGACION");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("ESTADO");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("CODIGOPOSTAL");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("TELEFONOOFICINA");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("TELEFONOMOVIL");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("TELEFONOEXTRA");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("FOTOGRAFIA");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("EXTRA1");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("EXTRA2");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("EXTRA3");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("NOTAS");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("CONSULTORIOID");
      dsRecepcionista.Tables["TABLE"].Columns.Remove("FECHADECREACION");
      
      // The columns left after removal become grid columns, and the captions, widths and hiding
      // below look them up by those field names.
      gridControl_Buscar.DataSource = dsRecepcionista;
      gridControl_Buscar.DataMember = "TABLE";

      gridView_Buscar.Columns["NOMBRE"].Caption = "NOMBRE";
      gridView_Buscar.Columns["NOMBRE"].Width = 65;
      gridView_Buscar.Columns["APELLIDO"].Caption = "APELLIDO PATERNO";
      gridView_Buscar.Columns["APELLIDO"].Width = 65;
      gridView_Buscar.Columns["SEGUNDOAPELLIDO"].Caption = "APELLIDO MATERNO";
      gridView_Buscar.Columns["SEGUNDOAPELLIDO"].Width = 65;
      gridView_Buscar.Columns["TELEFONODOMICILIO"].Caption = "TELEFONO";
      gridView_Buscar.Columns["TELEFONODOMICILIO"].Width = 45;
      
      gridView_Buscar.Columns["RECEPCIONISTAID"].Visible  = false;
      gridView_Buscar.Columns["SEGUNDONOMBRE"].Visible    = false;
      gridView_Buscar.Columns["EMAIL"].Visible            = false;
      gridView_Buscar.Columns["ISDELETED"].Visible        = false;

      // Gives SelectedRecordId a value from the first focused row, even if the focus never
      // changes.
      SelectRecord();
    }

    public override void SelectRecord()
    {
      var row = gridView_Buscar.GetDataRow(gridView_Buscar.FocusedRowHandle);
      if (row != null)
      {
        // RECEPCIONISTAID is hidden in the view but still present in the data row. When no row is
        // focused, for example when the list is empty, SelectedRecordId becomes 0.
        SelectedRecordId = Convert.ToInt32(row["RECEPCIONISTAID"]);
        return;
      }
      SelectedRecordId = 0;
      return;
    }

    public override void LoadFoto()
    {
      // intentionally left blank
    }

    private void BrandUi()
    {
      Icon = BrandingService.Icon;
    }

    private void LoadDefauts()
    {
      // Mostrar los datos de todos los registros en las etiquetas
      NumberOfTotalRecords = gridView_Buscar.RowCount;
      // The total is read once, before any filter, so it stays fixed while the visible count
      // changes.
      lbl_NoOfTotalRec.Text = NumberOfTotalRecords.ToString();
      lbl_NoOfVisibleRec.Text = NumberOfTotalRecords.ToString();
    }

    private void GridViewBuscarFocusedRowChanged(object sender, EventArgs e)
    {
      SelectRecord();
    }

    public override void TxtBuscarEditValueChanged(object sender, EventArgs e)
    {
      var keyword = txt_Buscar.Text;
      // Doubling single quotes keeps an apostrophe inside the quoted filter literal, so O'Neil
      // becomes O''Neil.
      var escaped = keyword.Replace("'", "''");
      // The ID must equal the whole text, while the names only need to contain it. Typing 12
      // matches ID 12 and any name containing 12.
      var filter = "[RECEPCIONISTAID] = '" + escaped + "'";

      filter += " OR [NOMBRE] LIKE '%" + escaped + "%'";
      filter += " OR [APELLIDO] LIKE '%" + escaped + "%'";
      filter += " OR [SEGUNDOAPELLIDO] LIKE '%" + escaped + "%'";

      if (keyword != "")
      {
        gridView_Buscar.ActiveFilterString = filter;
        SelectRecord();
      }
      else
      {
        // An empty box shows every row again.
        gridView_Buscar.ActiveFilter.Clear();
      }
      // RowCount counts only the rows that pass the filter, so this label follows both branches.
      lbl_NoOfVisibleRec.Text = gridView_Buscar.RowCount.ToString();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Only restyles controls inherited from the base form. BeginInit and EndInit bracket the
    /// property changes, and the photo box stays hidden.
    /// </summary>
    private void InitializeComponent()
    {
      ((ISupportInitialize)(pictureEdit_Buscar.Properties)).BeginInit();
      ((ISupportInitialize)(txt_Buscar.Properties)).BeginInit();
      SuspendLayout();

      lbl_Buscar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      lbl_Buscar.Appearance.Options.UseFont = true;

      lbl_NoOfTotalRecords.Appearance.ForeColor = Color.DimGray;
      lbl_NoOfTotalRecords.Appearance.Options.UseForeColor = true;

      lbl_NoOfVisibleRec.Appearance.ForeColor = Color.DimGray;
      lbl_NoOfVisibleRec.Appearance.Options.UseForeColor = true;

      lbl_NoOfVisibleRecords.Appearance.ForeColor = Color.DimGray;
      lbl_NoOfVisibleRecords.Appearance.Options.UseForeColor = true;

      lbl_NoOfTotalRec.Appearance.ForeColor = Color.DimGray;
      lbl_NoOfTotalRec.Appearance.Options.UseForeColor = true;

      pictureEdit_Buscar.EditValue = Resources.User_Nurse_Female1;
      pictureEdit_Buscar.Visible = false;

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(584, 437);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      LookAndFeel.SkinName = "Black";
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FrmBuscarRecepcionista";
      Text = " Buscar Asistente";

      ((ISupportInitialize)(pictureEdit_Buscar.Properties)).EndInit();
      ((ISupportInitialize)(txt_Buscar.Properties)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
