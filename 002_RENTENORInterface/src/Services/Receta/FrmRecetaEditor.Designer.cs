namespace RENTENOR.Interface.Services.Receta
{
    partial class FrmRecetaEditor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl_Acciones = new DevExpress.XtraEditors.PanelControl();
            this.btn_Imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_VistaPrevia = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox_Receta = new System.Windows.Forms.RichTextBox();
            this.printDocument_Receta = new System.Drawing.Printing.PrintDocument();
            this.panelControl_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Acciones
            // 
            this.panelControl_Acciones.Controls.Add(this.btn_Imprimir);
            this.panelControl_Acciones.Controls.Add(this.btn_VistaPrevia);
            this.panelControl_Acciones.Controls.Add(this.btn_Guardar);
            this.panelControl_Acciones.Controls.Add(this.btn_Cerrar);
            this.panelControl_Acciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Acciones.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Acciones.Name = "panelControl_Acciones";
            this.panelControl_Acciones.Size = new System.Drawing.Size(700, 40);
            this.panelControl_Acciones.TabIndex = 0;
            // 
            // btn_Imprimir
            // 
            this.btn_Imprimir.Image = global::RENTENOR.Interface.Properties.Resources.Print_24x24;
            this.btn_Imprimir.Location = new System.Drawing.Point(5, 5);
            this.btn_Imprimir.Name = "btn_Imprimir";
            this.btn_Imprimir.Size = new System.Drawing.Size(100, 30);
            this.btn_Imprimir.TabIndex = 0;
            this.btn_Imprimir.Text = "Imprimir";
            this.btn_Imprimir.Click += new System.EventHandler(this.BtnImprimirClick);
            // 
            // btn_VistaPrevia
            // 
            this.btn_VistaPrevia.Location = new System.Drawing.Point(111, 5);
            this.btn_VistaPrevia.Name = "btn_VistaPrevia";
            this.btn_VistaPrevia.Size = new System.Drawing.Size(100, 30);
            this.btn_VistaPrevia.TabIndex = 1;
            this.btn_VistaPrevia.Text = "Vista Previa";
            this.btn_VistaPrevia.Click += new System.EventHandler(this.BtnVistaPreviaClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = global::RENTENOR.Interface.Properties.Resources.Save_24x24;
            this.btn_Guardar.Location = new System.Drawing.Point(217, 5);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(100, 30);
            this.btn_Guardar.TabIndex = 2;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_24x241;
            this.btn_Cerrar.Location = new System.Drawing.Point(323, 5);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(100, 30);
            this.btn_Cerrar.TabIndex = 3;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // richTextBox_Receta
            // 
            this.richTextBox_Receta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Receta.Font = new System.Drawing.Font("Arial", 11F);
            this.richTextBox_Receta.Location = new System.Drawing.Point(0, 40);
            this.richTextBox_Receta.Name = "richTextBox_Receta";
            this.richTextBox_Receta.Size = new System.Drawing.Size(700, 560);
            this.richTextBox_Receta.TabIndex = 1;
            this.richTextBox_Receta.Text = "";
            // 
            // printDocument_Receta
            // 
            this.printDocument_Receta.DocumentName = "Receta";
            this.printDocument_Receta.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocumentRecetaBeginPrint);
            this.printDocument_Receta.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentRecetaPrintPage);
            // 
            // FrmRecetaEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.richTextBox_Receta);
            this.Controls.Add(this.panelControl_Acciones);
            this.Name = "FrmRecetaEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receta Médica";
            this.panelControl_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Acciones;
        private DevExpress.XtraEditors.SimpleButton btn_Imprimir;
        private DevExpress.XtraEditors.SimpleButton btn_VistaPrevia;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
        private System.Windows.Forms.RichTextBox richTextBox_Receta;
        private System.Drawing.Printing.PrintDocument printDocument_Receta;
    }
}
