namespace RENTENOR.Interface.Pacientes
{
    partial class FrmDeletePaciente
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Warning;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Warning;
        private DevExpress.XtraEditors.ProgressBarControl progressBar_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
        private DevExpress.XtraEditors.LabelControl label_ProgressBar;
        private System.Windows.Forms.Timer timer_DeletePaciente;
        private System.ComponentModel.BackgroundWorker bgWorker_deletePaciente;
        
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeletePaciente));
            this.memoEdit_Warning = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar_Delete = new DevExpress.XtraEditors.ProgressBarControl();
            this.label_ProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.timer_DeletePaciente = new System.Windows.Forms.Timer(this.components);
            this.bgWorker_deletePaciente = new System.ComponentModel.BackgroundWorker();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit_Warning = new DevExpress.XtraEditors.PictureEdit();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Warning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar_Delete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Warning.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit_Warning
            // 
            this.memoEdit_Warning.EditValue = resources.GetString("memoEdit_Warning.EditValue");
            this.memoEdit_Warning.Location = new System.Drawing.Point(109, 6);
            this.memoEdit_Warning.Name = "memoEdit_Warning";
            this.memoEdit_Warning.Properties.AllowFocused = false;
            this.memoEdit_Warning.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit_Warning.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_Warning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit_Warning.Properties.ReadOnly = true;
            this.memoEdit_Warning.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit_Warning.Size = new System.Drawing.Size(357, 113);
            this.memoEdit_Warning.TabIndex = 5;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Location = new System.Drawing.Point(470, 41);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(109, 30);
            this.btn_Aceptar.TabIndex = 1;
            this.btn_Aceptar.Text = "Eliminar Expediente";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // progressBar_Delete
            // 
            this.progressBar_Delete.Location = new System.Drawing.Point(227, 127);
            this.progressBar_Delete.Name = "progressBar_Delete";
            this.progressBar_Delete.Properties.Maximum = 200;
            this.progressBar_Delete.Size = new System.Drawing.Size(239, 21);
            this.progressBar_Delete.TabIndex = 8;
            this.progressBar_Delete.Visible = false;
            // 
            // label_ProgressBar
            // 
            this.label_ProgressBar.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label_ProgressBar.Appearance.Options.UseFont = true;
            this.label_ProgressBar.Location = new System.Drawing.Point(108, 127);
            this.label_ProgressBar.Name = "label_ProgressBar";
            this.label_ProgressBar.Size = new System.Drawing.Size(113, 13);
            this.label_ProgressBar.TabIndex = 10;
            this.label_ProgressBar.Text = "Eliminando paciente";
            this.label_ProgressBar.Visible = false;
            // 
            // bgWorker_deletePaciente
            // 
            this.bgWorker_deletePaciente.WorkerReportsProgress = true;
            this.bgWorker_deletePaciente.WorkerSupportsCancellation = true;
            this.bgWorker_deletePaciente.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgWorkerDeletePacienteDoWork);
            this.bgWorker_deletePaciente.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgWorkerDeletePacienteProgressChanged);
            this.bgWorker_deletePaciente.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgWorkerRunWorkerCompleted);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cerrar.Location = new System.Drawing.Point(470, 5);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(109, 30);
            this.btn_Cerrar.TabIndex = 0;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Visible = false;
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // pictureEdit_Warning
            // 
            this.pictureEdit_Warning.EditValue = global::RENTENOR.Interface.Properties.Resources.Group_Patients_Delete;
            this.pictureEdit_Warning.Location = new System.Drawing.Point(7, 8);
            this.pictureEdit_Warning.Name = "pictureEdit_Warning";
            this.pictureEdit_Warning.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit_Warning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_Warning.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit_Warning.Size = new System.Drawing.Size(95, 111);
            this.pictureEdit_Warning.TabIndex = 4;
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cancelar.Location = new System.Drawing.Point(470, 5);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(109, 30);
            this.btn_Cancelar.TabIndex = 0;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // FrmDeletePaciente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 152);
            this.Controls.Add(this.label_ProgressBar);
            this.Controls.Add(this.btn_Cerrar);
            this.Controls.Add(this.pictureEdit_Warning);
            this.Controls.Add(this.memoEdit_Warning);
            this.Controls.Add(this.progressBar_Delete);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeletePaciente";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Eliminar Expediente";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Warning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar_Delete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Warning.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
