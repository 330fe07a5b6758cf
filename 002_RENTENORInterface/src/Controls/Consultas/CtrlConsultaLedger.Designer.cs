namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaLedger
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gc_Movimiento = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Fecha = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Fecha = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Importe = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Importe = new DevExpress.XtraEditors.CalcEdit();
            this.lbl_Observaciones = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Observaciones = new DevExpress.XtraEditors.TextEdit();
            this.lbl_TipoDeCargo = new DevExpress.XtraEditors.LabelControl();
            this.lue_TipoDeCargo = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Concepto = new DevExpress.XtraEditors.LabelControl();
            this.lue_Concepto = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_AgregarCargo = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_FormaDePago = new DevExpress.XtraEditors.LabelControl();
            this.lue_FormaDePago = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_AgregarPago = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.gc_EstadoDeCuenta = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Ledger = new DevExpress.XtraGrid.GridControl();
            this.gridView_Ledger = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_Totales = new DevExpress.XtraEditors.PanelControl();
            this.lbl_TotalCargos = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TotalPagos = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Saldo = new DevExpress.XtraEditors.LabelControl();
            this.gc_Movimiento.SuspendLayout();
            this.gc_EstadoDeCuenta.SuspendLayout();
            this.panel_Totales.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Movimiento
            // 
            this.gc_Movimiento.Controls.Add(this.lbl_Fecha);
            this.gc_Movimiento.Controls.Add(this.dateEdit_Fecha);
            this.gc_Movimiento.Controls.Add(this.lbl_Importe);
            this.gc_Movimiento.Controls.Add(this.calcEdit_Importe);
            this.gc_Movimiento.Controls.Add(this.lbl_Observaciones);
            this.gc_Movimiento.Controls.Add(this.txtEdit_Observaciones);
            this.gc_Movimiento.Controls.Add(this.lbl_TipoDeCargo);
            this.gc_Movimiento.Controls.Add(this.lue_TipoDeCargo);
            this.gc_Movimiento.Controls.Add(this.lbl_Concepto);
            this.gc_Movimiento.Controls.Add(this.lue_Concepto);
            this.gc_Movimiento.Controls.Add(this.btn_AgregarCargo);
            this.gc_Movimiento.Controls.Add(this.lbl_FormaDePago);
            this.gc_Movimiento.Controls.Add(this.lue_FormaDePago);
            this.gc_Movimiento.Controls.Add(this.btn_AgregarPago);
            this.gc_Movimiento.Controls.Add(this.btn_Eliminar);
            this.gc_Movimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Movimiento.Location = new System.Drawing.Point(0, 0);
            this.gc_Movimiento.Name = "gc_Movimiento";
            this.gc_Movimiento.Size = new System.Drawing.Size(841, 120);
            this.gc_Movimiento.TabIndex = 0;
            this.gc_Movimiento.Text = "Nuevo Movimiento";
            // 
            // lbl_Fecha
            // 
            this.lbl_Fecha.Location = new System.Drawing.Point(8, 32);
            this.lbl_Fecha.Name = "lbl_Fecha";
            this.lbl_Fecha.Text = "Fecha:";
            // 
            // dateEdit_Fecha
            // 
            this.dateEdit_Fecha.EditValue = null;
            this.dateEdit_Fecha.Location = new System.Drawing.Point(100, 29);
            this.dateEdit_Fecha.Name = "dateEdit_Fecha";
            this.dateEdit_Fecha.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_Fecha.TabIndex = 0;
            // 
            // lbl_Importe
            // 
            this.lbl_Importe.Location = new System.Drawing.Point(230, 32);
            this.lbl_Importe.Name = "lbl_Importe";
            this.lbl_Importe.Text = "Importe:";
            // 
            // calcEdit_Importe
            // 
            this.calcEdit_Importe.Location = new System.Drawing.Point(285, 29);
            this.calcEdit_Importe.Name = "calcEdit_Importe";
            this.calcEdit_Importe.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Importe.TabIndex = 1;
            // 
            // lbl_Observaciones
            // 
            this.lbl_Observaciones.Location = new System.Drawing.Point(400, 32);
            this.lbl_Observaciones.Name = "lbl_Observaciones";
            this.lbl_Observaciones.Text = "Observaciones:";
            // 
            // txtEdit_Observaciones
            // 
            this.txtEdit_Observaciones.Location = new System.Drawing.Point(485, 29);
            this.txtEdit_Observaciones.Name = "txtEdit_Observaciones";
            this.txtEdit_Observaciones.Size = new System.Drawing.Size(340, 20);
            this.txtEdit_Observaciones.TabIndex = 2;
            // 
            // lbl_TipoDeCargo
            // 
            this.lbl_TipoDeCargo.Location = new System.Drawing.Point(8, 62);
            this.lbl_TipoDeCargo.Name = "lbl_TipoDeCargo";
            this.lbl_TipoDeCargo.Text = "Tipo de Cargo:";
            // 
            // lue_TipoDeCargo
            // 
            this.lue_TipoDeCargo.Location = new System.Drawing.Point(100, 59);
            this.lue_TipoDeCargo.Name = "lue_TipoDeCargo";
            this.lue_TipoDeCargo.Size = new System.Drawing.Size(200, 20);
            this.lue_TipoDeCargo.TabIndex = 3;
            // 
            // lbl_Concepto
            // 
            this.lbl_Concepto.Location = new System.Drawing.Point(310, 62);
            this.lbl_Concepto.Name = "lbl_Concepto";
            this.lbl_Concepto.Text = "Concepto:";
            // 
            // lue_Concepto
            // 
            this.lue_Concepto.Location = new System.Drawing.Point(370, 59);
            this.lue_Concepto.Name = "lue_Concepto";
            this.lue_Concepto.Size = new System.Drawing.Size(200, 20);
            this.lue_Concepto.TabIndex = 4;
            // 
            // btn_AgregarCargo
            // 
            this.btn_AgregarCargo.Location = new System.Drawing.Point(580, 57);
            this.btn_AgregarCargo.Name = "btn_AgregarCargo";
            this.btn_AgregarCargo.Size = new System.Drawing.Size(110, 23);
            this.btn_AgregarCargo.TabIndex = 5;
            this.btn_AgregarCargo.Text = "Agregar Cargo";
            this.btn_AgregarCargo.Click += new System.EventHandler(this.BtnAgregarCargoClick);
            // 
            // lbl_FormaDePago
            // 
            this.lbl_FormaDePago.Location = new System.Drawing.Point(8, 92);
            this.lbl_FormaDePago.Name = "lbl_FormaDePago";
            this.lbl_FormaDePago.Text = "Forma de Pago:";
            // 
            // lue_FormaDePago
            // 
            this.lue_FormaDePago.Location = new System.Drawing.Point(100, 89);
            this.lue_FormaDePago.Name = "lue_FormaDePago";
            this.lue_FormaDePago.Size = new System.Drawing.Size(200, 20);
            this.lue_FormaDePago.TabIndex = 6;
            // 
            // btn_AgregarPago
            // 
            this.btn_AgregarPago.Location = new System.Drawing.Point(310, 87);
            this.btn_AgregarPago.Name = "btn_AgregarPago";
            this.btn_AgregarPago.Size = new System.Drawing.Size(110, 23);
            this.btn_AgregarPago.TabIndex = 7;
            this.btn_AgregarPago.Text = "Agregar Pago";
            this.btn_AgregarPago.Click += new System.EventHandler(this.BtnAgregarPagoClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Location = new System.Drawing.Point(695, 87);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(130, 23);
            this.btn_Eliminar.TabIndex = 8;
            this.btn_Eliminar.Text = "Eliminar Movimiento";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // gc_EstadoDeCuenta
            // 
            this.gc_EstadoDeCuenta.Controls.Add(this.gridControl_Ledger);
            this.gc_EstadoDeCuenta.Controls.Add(this.panel_Totales);
            this.gc_EstadoDeCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_EstadoDeCuenta.Location = new System.Drawing.Point(0, 120);
            this.gc_EstadoDeCuenta.Name = "gc_EstadoDeCuenta";
            this.gc_EstadoDeCuenta.Size = new System.Drawing.Size(841, 378);
            this.gc_EstadoDeCuenta.TabIndex = 1;
            this.gc_EstadoDeCuenta.Text = "Cargos y Pagos de la Consulta";
            // 
            // gridControl_Ledger
            // 
            this.gridControl_Ledger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Ledger.MainView = this.gridView_Ledger;
            this.gridControl_Ledger.Name = "gridControl_Ledger";
            this.gridControl_Ledger.TabIndex = 0;
            this.gridControl_Ledger.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Ledger});
            // 
            // gridView_Ledger
            // 
            this.gridView_Ledger.GridControl = this.gridControl_Ledger;
            this.gridView_Ledger.Name = "gridView_Ledger";
            this.gridView_Ledger.OptionsBehavior.Editable = false;
            this.gridView_Ledger.OptionsView.ShowGroupPanel = false;
            // 
            // panel_Totales
            // 
            this.panel_Totales.Controls.Add(this.lbl_TotalCargos);
            this.panel_Totales.Controls.Add(this.lbl_TotalPagos);
            this.panel_Totales.Controls.Add(this.lbl_Saldo);
            this.panel_Totales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Totales.Name = "panel_Totales";
            this.panel_Totales.Size = new System.Drawing.Size(837, 30);
            this.panel_Totales.TabIndex = 1;
            // 
            // lbl_TotalCargos
            // 
            this.lbl_TotalCargos.Location = new System.Drawing.Point(8, 8);
            this.lbl_TotalCargos.Name = "lbl_TotalCargos";
            this.lbl_TotalCargos.Text = "Total Cargos:";
            // 
            // lbl_TotalPagos
            // 
            this.lbl_TotalPagos.Location = new System.Drawing.Point(250, 8);
            this.lbl_TotalPagos.Name = "lbl_TotalPagos";
            this.lbl_TotalPagos.Text = "Total Pagos:";
            // 
            // lbl_Saldo
            // 
            this.lbl_Saldo.Location = new System.Drawing.Point(500, 8);
            this.lbl_Saldo.Name = "lbl_Saldo";
            this.lbl_Saldo.Text = "Saldo:";
            // 
            // CtrlConsultaLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_EstadoDeCuenta);
            this.Controls.Add(this.gc_Movimiento);
            this.Name = "CtrlConsultaLedger";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_Movimiento.ResumeLayout(false);
            this.gc_EstadoDeCuenta.ResumeLayout(false);
            this.panel_Totales.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Movimiento;
        private DevExpress.XtraEditors.LabelControl lbl_Fecha;
        private DevExpress.XtraEditors.DateEdit dateEdit_Fecha;
        private DevExpress.XtraEditors.LabelControl lbl_Importe;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Importe;
        private DevExpress.XtraEditors.LabelControl lbl_Observaciones;
        private DevExpress.XtraEditors.TextEdit txtEdit_Observaciones;
        private DevExpress.XtraEditors.LabelControl lbl_TipoDeCargo;
        private DevExpress.XtraEditors.LookUpEdit lue_TipoDeCargo;
        private DevExpress.XtraEditors.LabelControl lbl_Concepto;
        private DevExpress.XtraEditors.LookUpEdit lue_Concepto;
        private DevExpress.XtraEditors.SimpleButton btn_AgregarCargo;
        private DevExpress.XtraEditors.LabelControl lbl_FormaDePago;
        private DevExpress.XtraEditors.LookUpEdit lue_FormaDePago;
        private DevExpress.XtraEditors.SimpleButton btn_AgregarPago;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.GroupControl gc_EstadoDeCuenta;
        private DevExpress.XtraGrid.GridControl gridControl_Ledger;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ledger;
        private DevExpress.XtraEditors.PanelControl panel_Totales;
        private DevExpress.XtraEditors.LabelControl lbl_TotalCargos;
        private DevExpress.XtraEditors.LabelControl lbl_TotalPagos;
        private DevExpress.XtraEditors.LabelControl lbl_Saldo;
    }
}
