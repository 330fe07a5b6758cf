namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlAlergias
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
            this.gc_Agregar = new DevExpress.XtraEditors.GroupControl();
            this.lbl_TipoDeAlergia = new DevExpress.XtraEditors.LabelControl();
            this.lue_TipoDeAlergia = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Descripcion = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Descripcion = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Alergias = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Alergias = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Agregar.SuspendLayout();
            this.gc_Alergias.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Agregar
            // 
            this.gc_Agregar.Controls.Add(this.lbl_TipoDeAlergia);
            this.gc_Agregar.Controls.Add(this.lue_TipoDeAlergia);
            this.gc_Agregar.Controls.Add(this.lbl_Descripcion);
            this.gc_Agregar.Controls.Add(this.txtEdit_Descripcion);
            this.gc_Agregar.Controls.Add(this.btn_Agregar);
            this.gc_Agregar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Agregar.Location = new System.Drawing.Point(2, 2);
            this.gc_Agregar.Name = "gc_Agregar";
            this.gc_Agregar.Size = new System.Drawing.Size(1023, 60);
            this.gc_Agregar.TabIndex = 0;
            this.gc_Agregar.Text = "Agregar Alergia";
            // 
            // lbl_TipoDeAlergia
            // 
            this.lbl_TipoDeAlergia.Location = new System.Drawing.Point(8, 32);
            this.lbl_TipoDeAlergia.Name = "lbl_TipoDeAlergia";
            this.lbl_TipoDeAlergia.Text = "Tipo:";
            // 
            // lue_TipoDeAlergia
            // 
            this.lue_TipoDeAlergia.Location = new System.Drawing.Point(45, 29);
            this.lue_TipoDeAlergia.Name = "lue_TipoDeAlergia";
            this.lue_TipoDeAlergia.Size = new System.Drawing.Size(180, 20);
            this.lue_TipoDeAlergia.TabIndex = 0;
            // 
            // lbl_Descripcion
            // 
            this.lbl_Descripcion.Location = new System.Drawing.Point(240, 32);
            this.lbl_Descripcion.Name = "lbl_Descripcion";
            this.lbl_Descripcion.Text = "Descripción:";
            // 
            // txtEdit_Descripcion
            // 
            this.txtEdit_Descripcion.Location = new System.Drawing.Point(310, 29);
            this.txtEdit_Descripcion.Name = "txtEdit_Descripcion";
            this.txtEdit_Descripcion.Size = new System.Drawing.Size(400, 20);
            this.txtEdit_Descripcion.TabIndex = 1;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Location = new System.Drawing.Point(720, 27);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(75, 23);
            this.btn_Agregar.TabIndex = 2;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // gc_Alergias
            // 
            this.gc_Alergias.Controls.Add(this.memoEdit_Alergias);
            this.gc_Alergias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Alergias.Location = new System.Drawing.Point(2, 62);
            this.gc_Alergias.Name = "gc_Alergias";
            this.gc_Alergias.Size = new System.Drawing.Size(1023, 441);
            this.gc_Alergias.TabIndex = 1;
            this.gc_Alergias.Text = "Alergias y Contraindicaciones";
            // 
            // memoEdit_Alergias
            // 
            this.memoEdit_Alergias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Alergias.Name = "memoEdit_Alergias";
            this.memoEdit_Alergias.TabIndex = 0;
            this.memoEdit_Alergias.EditValueChanged += new System.EventHandler(this.MemoEditAlergiasEditValueChanged);
            // 
            // CtrlAlergias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Alergias);
            this.Controls.Add(this.gc_Agregar);
            this.Name = "CtrlAlergias";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1027, 505);
            this.gc_Agregar.ResumeLayout(false);
            this.gc_Alergias.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Agregar;
        private DevExpress.XtraEditors.LabelControl lbl_TipoDeAlergia;
        private DevExpress.XtraEditors.LookUpEdit lue_TipoDeAlergia;
        private DevExpress.XtraEditors.LabelControl lbl_Descripcion;
        private DevExpress.XtraEditors.TextEdit txtEdit_Descripcion;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.GroupControl gc_Alergias;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Alergias;
    }
}
