namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaExploracion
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
            this.gc_ExploracionFisica = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_ExploracionFisica = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Observaciones = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Observaciones = new DevExpress.XtraEditors.MemoEdit();
            this.gc_ExploracionFisica.SuspendLayout();
            this.gc_Observaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_ExploracionFisica
            // 
            this.gc_ExploracionFisica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_ExploracionFisica.Controls.Add(this.memoEdit_ExploracionFisica);
            this.gc_ExploracionFisica.Location = new System.Drawing.Point(5, 5);
            this.gc_ExploracionFisica.Name = "gc_ExploracionFisica";
            this.gc_ExploracionFisica.Size = new System.Drawing.Size(831, 318);
            this.gc_ExploracionFisica.TabIndex = 0;
            this.gc_ExploracionFisica.Text = "Exploración Física";
            // 
            // memoEdit_ExploracionFisica
            // 
            this.memoEdit_ExploracionFisica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_ExploracionFisica.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_ExploracionFisica.Size = new System.Drawing.Size(827, 295);
            this.memoEdit_ExploracionFisica.Name = "memoEdit_ExploracionFisica";
            this.memoEdit_ExploracionFisica.TabIndex = 0;
            this.memoEdit_ExploracionFisica.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Observaciones
            // 
            this.gc_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Observaciones.Controls.Add(this.memoEdit_Observaciones);
            this.gc_Observaciones.Location = new System.Drawing.Point(5, 329);
            this.gc_Observaciones.Name = "gc_Observaciones";
            this.gc_Observaciones.Size = new System.Drawing.Size(831, 164);
            this.gc_Observaciones.TabIndex = 1;
            this.gc_Observaciones.Text = "Observaciones";
            // 
            // memoEdit_Observaciones
            // 
            this.memoEdit_Observaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Observaciones.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_Observaciones.Size = new System.Drawing.Size(827, 141);
            this.memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            this.memoEdit_Observaciones.TabIndex = 0;
            this.memoEdit_Observaciones.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // CtrlConsultaExploracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_ExploracionFisica);
            this.Controls.Add(this.gc_Observaciones);
            this.Name = "CtrlConsultaExploracion";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_ExploracionFisica.ResumeLayout(false);
            this.gc_Observaciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_ExploracionFisica;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ExploracionFisica;
        private DevExpress.XtraEditors.GroupControl gc_Observaciones;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Observaciones;
    }
}
