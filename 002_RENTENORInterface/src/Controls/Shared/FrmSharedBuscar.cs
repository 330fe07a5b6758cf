/*
 * Ventana de búsqueda que comparten FrmBuscarRecepcionista y FrmBuscarRecepcionistaMedico: una
 * cuadrícula con los registros, una caja de texto para filtrarlos, una fotografía, los contadores de
 * registros totales y visibles, y el botón Aceptar. Las ventanas hijas llenan la cuadrícula
 * (LoadData), dicen cuál es el registro elegido (SelectRecord, que deja su id en SelectedRecordId) y
 * filtran (TxtBuscarEditValueChanged). Aceptar, Enter o un doble clic en la cuadrícula cierran la
 * ventana con DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Shared
{
    /// <summary>
    /// Base search dialog. Its hooks (LoadForm, SetUser, LoadData, SelectRecord, LoadFoto and
    /// TxtBuscarEditValueChanged) are empty virtual methods that derived forms override; the base
    /// only wires control events to them. Typing in txt_Buscar is forwarded to
    /// TxtBuscarEditValueChanged. Every change of the grid's focused row calls SelectRecord, so
    /// SelectedRecordId follows the cursor. Accepting, whether by button, by Enter through
    /// AcceptButton or by a double-click anywhere on the grid, calls SelectRecord once more and
    /// then sets DialogResult.OK, which closes a dialog opened with ShowDialog. Cancelar or Escape
    /// sets DialogResult.Cancel. The base never writes SelectedRecordId, NumberOfTotalRecords or
    /// the counter labels, which start at "0".
    /// </summary>
    public class FrmSharedBuscar : XtraForm
    {
        public int SelectedRecordId { get; set; }

        public int NumberOfTotalRecords { get; set; }

        protected DevExpress.XtraGrid.GridControl gridControl_Buscar;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_Buscar;
        protected TextEdit txt_Buscar;
        protected PictureEdit pictureEdit_Buscar;
        protected LabelControl lbl_Buscar;
        protected LabelControl lbl_NoOfTotalRecords;
        protected LabelControl lbl_NoOfTotalRec;
        protected LabelControl lbl_NoOfVisibleRecords;
        protected LabelControl lbl_NoOfVisibleRec;
        protected SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        public FrmSharedBuscar()
        {
            InitializeComponent();
        }

        public virtual void LoadForm(Usuario usuario)
        {
        }

        public virtual void SetUser(Usuario usuario)
        {
        }

        public virtual void LoadData()
        {
        }

        public virtual void SelectRecord()
        {
        }

        public virtual void LoadFoto()
        {
        }

        public virtual void TxtBuscarEditValueChanged(object sender, EventArgs e)
        {
        }

        private void TxtBuscarCambio(object sender, EventArgs e)
        {
            TxtBuscarEditValueChanged(sender, e);
        }

        private void GridViewBuscarRenglonCambio(object sender, EventArgs e)
        {
            SelectRecord();
        }

        private void Aceptar()
        {
            SelectRecord();
            DialogResult = DialogResult.OK;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void GridControlBuscarDoubleClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.gridControl_Buscar = new DevExpress.XtraGrid.GridControl();
            this.gridView_Buscar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Buscar = new TextEdit();
            this.pictureEdit_Buscar = new PictureEdit();
            this.lbl_Buscar = new LabelControl();
            this.lbl_NoOfTotalRecords = new LabelControl();
            this.lbl_NoOfTotalRec = new LabelControl();
            this.lbl_NoOfVisibleRecords = new LabelControl();
            this.lbl_NoOfVisibleRec = new LabelControl();
            this.btn_Aceptar = new SimpleButton();
            this.btn_Cancelar = new SimpleButton();
            ((ISupportInitialize)(this.gridControl_Buscar)).BeginInit();
            ((ISupportInitialize)(this.gridView_Buscar)).BeginInit();
            ((ISupportInitialize)(this.txt_Buscar.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureEdit_Buscar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Buscar
            // 
            this.lbl_Buscar.Location = new Point(12, 15);
            this.lbl_Buscar.Name = "lbl_Buscar";
            this.lbl_Buscar.Size = new Size(40, 13);
            this.lbl_Buscar.TabIndex = 0;
            this.lbl_Buscar.Text = "Buscar:";
            // 
            // txt_Buscar
            // 
            this.txt_Buscar.Location = new Point(60, 12);
            this.txt_Buscar.Name = "txt_Buscar";
            this.txt_Buscar.Size = new Size(400, 20);
            this.txt_Buscar.TabIndex = 1;
            this.txt_Buscar.EditValueChanged += new EventHandler(this.TxtBuscarCambio);
            // 
            // gridControl_Buscar
            // 
            this.gridControl_Buscar.Location = new Point(12, 42);
            this.gridControl_Buscar.MainView = this.gridView_Buscar;
            this.gridControl_Buscar.Name = "gridControl_Buscar";
            this.gridControl_Buscar.Size = new Size(448, 340);
            this.gridControl_Buscar.TabIndex = 2;
            this.gridControl_Buscar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Buscar});
            this.gridControl_Buscar.DoubleClick += new EventHandler(this.GridControlBuscarDoubleClick);
            // 
            // gridView_Buscar
            // 
            this.gridView_Buscar.GridControl = this.gridControl_Buscar;
            this.gridView_Buscar.Name = "gridView_Buscar";
            this.gridView_Buscar.OptionsBehavior.Editable = false;
            this.gridView_Buscar.OptionsView.ShowGroupPanel = false;
            this.gridView_Buscar.FocusedRowChanged += this.GridViewBuscarRenglonCambio;
            // 
            // pictureEdit_Buscar
            // 
            this.pictureEdit_Buscar.Location = new Point(468, 42);
            this.pictureEdit_Buscar.Name = "pictureEdit_Buscar";
            this.pictureEdit_Buscar.Size = new Size(104, 120);
            this.pictureEdit_Buscar.TabIndex = 3;
            // 
            // lbl_NoOfTotalRecords
            // 
            this.lbl_NoOfTotalRecords.Location = new Point(12, 392);
            this.lbl_NoOfTotalRecords.Name = "lbl_NoOfTotalRecords";
            this.lbl_NoOfTotalRecords.Size = new Size(107, 13);
            this.lbl_NoOfTotalRecords.TabIndex = 4;
            this.lbl_NoOfTotalRecords.Text = "Registros en total:";
            // 
            // lbl_NoOfTotalRec
            // 
            this.lbl_NoOfTotalRec.Location = new Point(125, 392);
            this.lbl_NoOfTotalRec.Name = "lbl_NoOfTotalRec";
            this.lbl_NoOfTotalRec.Size = new Size(40, 13);
            this.lbl_NoOfTotalRec.TabIndex = 5;
            this.lbl_NoOfTotalRec.Text = "0";
            // 
            // lbl_NoOfVisibleRecords
            // 
            this.lbl_NoOfVisibleRecords.Location = new Point(12, 410);
            this.lbl_NoOfVisibleRecords.Name = "lbl_NoOfVisibleRecords";
            this.lbl_NoOfVisibleRecords.Size = new Size(107, 13);
            this.lbl_NoOfVisibleRecords.TabIndex = 6;
            this.lbl_NoOfVisibleRecords.Text = "Registros visibles:";
            // 
            // lbl_NoOfVisibleRec
            // 
            this.lbl_NoOfVisibleRec.Location = new Point(125, 410);
            this.lbl_NoOfVisibleRec.Name = "lbl_NoOfVisibleRec";
            this.lbl_NoOfVisibleRec.Size = new Size(40, 13);
            this.lbl_NoOfVisibleRec.TabIndex = 7;
            this.lbl_NoOfVisibleRec.Text = "0";
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new Point(468, 352);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new Size(104, 30);
            this.btn_Aceptar.TabIndex = 8;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.CausesValidation = false;
            this.btn_Cancelar.Image = RENTENOR.Interface.Properties.Resources.cancel_icon_16;
            this.btn_Cancelar.Location = new Point(468, 392);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new Size(104, 30);
            this.btn_Cancelar.TabIndex = 9;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new EventHandler(this.BtnCancelarClick);
            // 
            // FrmSharedBuscar
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.CancelButton = this.btn_Cancelar;
            // La escala (AutoScaleMode) la pone cada ventana hija, que fija su propio tamaño.
            this.ClientSize = new Size(584, 437);
            this.Controls.Add(this.lbl_Buscar);
            this.Controls.Add(this.txt_Buscar);
            this.Controls.Add(this.gridControl_Buscar);
            this.Controls.Add(this.pictureEdit_Buscar);
            this.Controls.Add(this.lbl_NoOfTotalRecords);
            this.Controls.Add(this.lbl_NoOfTotalRec);
            this.Controls.Add(this.lbl_NoOfVisibleRecords);
            this.Controls.Add(this.lbl_NoOfVisibleRec);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.Name = "FrmSharedBuscar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Buscar";
            ((ISupportInitialize)(this.gridControl_Buscar)).EndInit();
            ((ISupportInitialize)(this.gridView_Buscar)).EndInit();
            ((ISupportInitialize)(this.txt_Buscar.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureEdit_Buscar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
