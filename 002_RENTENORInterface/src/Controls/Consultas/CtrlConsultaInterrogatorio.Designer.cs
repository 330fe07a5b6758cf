namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaInterrogatorio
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
            this.lbl_FechaDeConsulta = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FechaDeConsulta = new DevExpress.XtraEditors.DateEdit();
            this.gc_MotivoConsulta = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_MotivoConsulta = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Sintomas = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Sintomas = new DevExpress.XtraEditors.MemoEdit();
            this.gc_AparatosYSistemas = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_AparatosYSistemas = new DevExpress.XtraEditors.MemoEdit();
            this.gc_MotivoConsulta.SuspendLayout();
            this.gc_Sintomas.SuspendLayout();
            this.gc_AparatosYSistemas.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_FechaDeConsulta
            // 
            this.lbl_FechaDeConsulta.Location = new System.Drawing.Point(8, 11);
            this.lbl_FechaDeConsulta.Name = "lbl_FechaDeConsulta";
            this.lbl_FechaDeConsulta.Text = "Fecha de la Consulta:";
            // 
            // dateEdit_FechaDeConsulta
            // 
            this.dateEdit_FechaDeConsulta.Location = new System.Drawing.Point(130, 8);
            this.dateEdit_FechaDeConsulta.Name = "dateEdit_FechaDeConsulta";
            this.dateEdit_FechaDeConsulta.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_FechaDeConsulta.TabIndex = 0;
            this.dateEdit_FechaDeConsulta.EditValueChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_MotivoConsulta
            // 
            this.gc_MotivoConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_MotivoConsulta.Controls.Add(this.memoEdit_MotivoConsulta);
            this.gc_MotivoConsulta.Location = new System.Drawing.Point(5, 36);
            this.gc_MotivoConsulta.Name = "gc_MotivoConsulta";
            this.gc_MotivoConsulta.Size = new System.Drawing.Size(831, 140);
            this.gc_MotivoConsulta.TabIndex = 1;
            this.gc_MotivoConsulta.Text = "Motivo de la Consulta";
            // 
            // memoEdit_MotivoConsulta
            // 
            this.memoEdit_MotivoConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_MotivoConsulta.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_MotivoConsulta.Size = new System.Drawing.Size(827, 117);
            this.memoEdit_MotivoConsulta.Name = "memoEdit_MotivoConsulta";
            this.memoEdit_MotivoConsulta.TabIndex = 0;
            this.memoEdit_MotivoConsulta.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Sintomas
            // 
            this.gc_Sintomas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Sintomas.Controls.Add(this.memoEdit_Sintomas);
            this.gc_Sintomas.Location = new System.Drawing.Point(5, 182);
            this.gc_Sintomas.Name = "gc_Sintomas";
            this.gc_Sintomas.Size = new System.Drawing.Size(831, 150);
            this.gc_Sintomas.TabIndex = 2;
            this.gc_Sintomas.Text = "Síntomas";
            // 
            // memoEdit_Sintomas
            // 
            this.memoEdit_Sintomas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Sintomas.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_Sintomas.Size = new System.Drawing.Size(827, 127);
            this.memoEdit_Sintomas.Name = "memoEdit_Sintomas";
            this.memoEdit_Sintomas.TabIndex = 0;
            this.memoEdit_Sintomas.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_AparatosYSistemas
            // 
            this.gc_AparatosYSistemas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_AparatosYSistemas.Controls.Add(this.memoEdit_AparatosYSistemas);
            this.gc_AparatosYSistemas.Location = new System.Drawing.Point(5, 338);
            this.gc_AparatosYSistemas.Name = "gc_AparatosYSistemas";
            this.gc_AparatosYSistemas.Size = new System.Drawing.Size(831, 155);
            this.gc_AparatosYSistemas.TabIndex = 3;
            this.gc_AparatosYSistemas.Text = "Interrogatorio por Aparatos y Sistemas";
            // 
            // memoEdit_AparatosYSistemas
            // 
            this.memoEdit_AparatosYSistemas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_AparatosYSistemas.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_AparatosYSistemas.Size = new System.Drawing.Size(827, 132);
            this.memoEdit_AparatosYSistemas.Name = "memoEdit_AparatosYSistemas";
            this.memoEdit_AparatosYSistemas.TabIndex = 0;
            this.memoEdit_AparatosYSistemas.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // CtrlConsultaInterrogatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_FechaDeConsulta);
            this.Controls.Add(this.dateEdit_FechaDeConsulta);
            this.Controls.Add(this.gc_MotivoConsulta);
            this.Controls.Add(this.gc_Sintomas);
            this.Controls.Add(this.gc_AparatosYSistemas);
            this.Name = "CtrlConsultaInterrogatorio";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_MotivoConsulta.ResumeLayout(false);
            this.gc_Sintomas.ResumeLayout(false);
            this.gc_AparatosYSistemas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_FechaDeConsulta;
        private DevExpress.XtraEditors.DateEdit dateEdit_FechaDeConsulta;
        private DevExpress.XtraEditors.GroupControl gc_MotivoConsulta;
        private DevExpress.XtraEditors.MemoEdit memoEdit_MotivoConsulta;
        private DevExpress.XtraEditors.GroupControl gc_Sintomas;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Sintomas;
        private DevExpress.XtraEditors.GroupControl gc_AparatosYSistemas;
        private DevExpress.XtraEditors.MemoEdit memoEdit_AparatosYSistemas;
    }
}
