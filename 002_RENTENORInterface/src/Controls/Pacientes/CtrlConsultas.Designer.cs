namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlConsultas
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
            this.gc_Consultas = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Consultas = new DevExpress.XtraGrid.GridControl();
            this.gridView_Consultas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_Acciones = new DevExpress.XtraEditors.PanelControl();
            this.lbl_NoDeConsultas = new DevExpress.XtraEditors.LabelControl();
            this.btn_Abrir = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Consultas.SuspendLayout();
            this.panel_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Consultas
            // 
            this.gc_Consultas.Controls.Add(this.gridControl_Consultas);
            this.gc_Consultas.Controls.Add(this.panel_Acciones);
            this.gc_Consultas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Consultas.Location = new System.Drawing.Point(2, 2);
            this.gc_Consultas.Name = "gc_Consultas";
            this.gc_Consultas.Size = new System.Drawing.Size(1023, 501);
            this.gc_Consultas.TabIndex = 0;
            this.gc_Consultas.Text = "Consultas del Paciente (doble clic para abrir)";
            // 
            // gridControl_Consultas
            // 
            this.gridControl_Consultas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Consultas.MainView = this.gridView_Consultas;
            this.gridControl_Consultas.Name = "gridControl_Consultas";
            this.gridControl_Consultas.TabIndex = 0;
            this.gridControl_Consultas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Consultas});
            this.gridControl_Consultas.DoubleClick += new System.EventHandler(this.GridControlConsultasDoubleClick);
            // 
            // gridView_Consultas
            // 
            this.gridView_Consultas.GridControl = this.gridControl_Consultas;
            this.gridView_Consultas.Name = "gridView_Consultas";
            this.gridView_Consultas.OptionsBehavior.Editable = false;
            this.gridView_Consultas.OptionsView.ShowGroupPanel = false;
            // 
            // panel_Acciones
            // 
            this.panel_Acciones.Controls.Add(this.lbl_NoDeConsultas);
            this.panel_Acciones.Controls.Add(this.btn_Abrir);
            this.panel_Acciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Acciones.Name = "panel_Acciones";
            this.panel_Acciones.Size = new System.Drawing.Size(1019, 36);
            this.panel_Acciones.TabIndex = 1;
            // 
            // lbl_NoDeConsultas
            // 
            this.lbl_NoDeConsultas.Location = new System.Drawing.Point(8, 11);
            this.lbl_NoDeConsultas.Name = "lbl_NoDeConsultas";
            this.lbl_NoDeConsultas.Text = "Consultas:";
            // 
            // btn_Abrir
            // 
            this.btn_Abrir.Location = new System.Drawing.Point(200, 6);
            this.btn_Abrir.Name = "btn_Abrir";
            this.btn_Abrir.Size = new System.Drawing.Size(180, 24);
            this.btn_Abrir.TabIndex = 0;
            this.btn_Abrir.Text = "Abrir Consulta Seleccionada";
            this.btn_Abrir.Click += new System.EventHandler(this.BtnAbrirClick);
            // 
            // CtrlConsultas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Consultas);
            this.Name = "CtrlConsultas";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1027, 505);
            this.gc_Consultas.ResumeLayout(false);
            this.panel_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Consultas;
        private DevExpress.XtraGrid.GridControl gridControl_Consultas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Consultas;
        private DevExpress.XtraEditors.PanelControl panel_Acciones;
        private DevExpress.XtraEditors.LabelControl lbl_NoDeConsultas;
        private DevExpress.XtraEditors.SimpleButton btn_Abrir;
    }
}
