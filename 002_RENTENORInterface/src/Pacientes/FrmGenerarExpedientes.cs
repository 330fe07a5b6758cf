/*
 * Assigns file (expediente) numbers to all patients of one doctor without blocking the UI.
 * Pressing Continue switches the dialog to a progress layout and starts a BackgroundWorker. On the
 * worker thread, a MedicoDpWorkerClassService does the assignment and can report progress through
 * the same worker. Progress reports are added into a running percentage shown beside a marquee
 * bar. When the work ends, the form shows a green success or red error message and leaves only the
 * Close button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Services;
using RENTENOR.Interface.Properties;
using RENTENOR.Services;

namespace RENTENOR.Interface.Pacientes
{
	/// <summary>
	/// Formulario para asignar números de expediente a los pacientes de un médico.
	/// </summary>
	public class FrmGenerarExpedientes : DevExpress.XtraEditors.XtraForm
	{
        #region Properties

        /// <summary>
        /// Running total of the worker's progress reports, capped at 100; each report is treated as
        /// an increment, not an absolute value.
        /// </summary>
        private int _overallProgress;
        private readonly Medico _medico;

        #endregion
        /// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmGenerarExpedientes(Medico medico)
        {
            InitializeComponent();

            BrandUi();

            // Kept so the click handler and the worker can both reach the doctor's id.
            _medico = medico;
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Handles Close button click
        /// </summary>
        /// <param name="sender">Object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnCerrarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles Cancel button click
        /// </summary>
        /// <param name="sender">Object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            // Only requests cancellation, since the worker is configured with
            // WorkerSupportsCancellation. Setting DialogResult then closes the form when it is
            // shown as a dialog.
            bgWorker_generarExpediente.CancelAsync();

            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles Accept button click
        /// </summary>
        /// <param name="sender">Object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            labelControl1.Text = "Asignando números de expedientes... \n\r\n\rNota: Este proceso puede tomar varios minutos.";

            btn_Cerrar.Focus();

            // Enlarges the form from its 480x110 client area so the progress row near y=124
            // becomes visible.
            Size = new System.Drawing.Size(481, 176);

            label_ProgressBar.Visible = true;


            progressBar.Properties.Stopped = false;
            progressBar.Visible = true;

            // Cancel stays enabled, so the user can still abort while the worker runs.
            btn_Aceptar.Enabled = false;
            btn_Cerrar.Enabled = false;

            // The doctor is wrapped in a WorkInfoMedico and passed as the worker argument; DoWork
            // unpacks it again.
            bgWorker_generarExpediente.RunWorkerAsync(new WorkInfoMedico(_medico));
        }

        private void BgWorkerGenerarExpedienteProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Example: reports of 40, 40 and 40 give 40, 80 and then 120, which the next line caps
            // to 100.
            _overallProgress += e.ProgressPercentage;

            _overallProgress = _overallProgress < 100 ? _overallProgress : 100;

            lblPercentage.Text = string.Concat(_overallProgress, @"%");
        }

        private void BgWorkerGenerarExpedienteDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread, so the argument is read from e.Argument instead of
                // from form state.
                var workInfo = (WorkInfoMedico) e.Argument;

                // The service receives the worker itself, which lets it report progress back to
                // BgWorkerGenerarExpedienteProgressChanged.
                var worker = new MedicoDpWorkerClassService(workInfo, bgWorker_generarExpediente);

                e.Result = worker.AssignExpedienteNo(_medico.MedicoId);
            }
            catch (Exception exception)
            {
                // After an exception e.Result stays unset (null), so the completion handler takes
                // its error branch.
                MessageBox.Show(string.Format("Un error se ha producido asignar los números de expedientes.{0}", exception.Message),
                                "Mensaje del Sistema",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
        }

        private void BgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string message;
            bool result = false;

            // A null result, as left by a caught exception, is treated the same as false.
            if (e.Result != null)
            {
                result = (bool)e.Result;

            }

            // Both branches hide Cancel and Continue, show Close and stop the bar. Only the
            // message and its colour differ.
            if (result)
            {
                message = "El proceso a terminado exitosamente.";
                
                labelControl1.ForeColor = System.Drawing.Color.Green;

                btn_Cancelar.Enabled = false;
                btn_Cancelar.Visible = false;
                btn_Aceptar.Enabled = false;
                btn_Aceptar.Visible = false;

                btn_Cerrar.Enabled = true;
                btn_Cerrar.Visible = true;

                progressBar.Properties.Stopped = true;
                progressBar.Visible = false;
                label_ProgressBar.Visible = false;
            }
            else
            {
                message = "Un error ha ocurrido durante el proceso.\n\r Por favor intentelo nuevamente.";

                labelControl1.ForeColor = System.Drawing.Color.Red;
                
                btn_Cancelar.Enabled = false;
                btn_Cancelar.Visible = false;
                btn_Aceptar.Enabled = false;
                btn_Aceptar.Visible = false;

                btn_Cerrar.Visible = true;
                btn_Cerrar.Enabled = true;

                progressBar.Properties.Stopped = true;
                progressBar.Visible = false;
                label_ProgressBar.Visible = false;
            }

            labelControl1.Text = message;
        }

        #endregion
        #region Métodos

        /// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds the designer-created components, such as the timer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Código generado por el Diseñador de Windows Forms
		
		// <summary>
		// Método necesario para admitir el Diseñador. No se puede modificar
		// el contenido de este método con el editor de código.
		// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGenerarExpedientes));
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.label_ProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.timer_GenerarExpediente = new System.Windows.Forms.Timer(this.components);
            this.bgWorker_generarExpediente = new System.ComponentModel.BackgroundWorker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentage = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.cancel_icon_16;
            this.btn_Cancelar.Location = new System.Drawing.Point(365, 5);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(106, 30);
            this.btn_Cancelar.TabIndex = 0;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new System.Drawing.Point(365, 40);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(106, 30);
            this.btn_Aceptar.TabIndex = 1;
            this.btn_Aceptar.Text = "Continuar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cerrar.Location = new System.Drawing.Point(365, 5);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(106, 30);
            this.btn_Cerrar.TabIndex = 0;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Visible = false;
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // label_ProgressBar
            // 
            this.label_ProgressBar.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label_ProgressBar.Appearance.Options.UseFont = true;
            this.label_ProgressBar.Location = new System.Drawing.Point(3, 127);
            this.label_ProgressBar.Name = "label_ProgressBar";
            this.label_ProgressBar.Size = new System.Drawing.Size(135, 13);
            this.label_ProgressBar.TabIndex = 10;
            this.label_ProgressBar.Text = "Generando expedientes";
            this.label_ProgressBar.Visible = false;
            // 
            // bgWorker_generarExpediente
            // 
            this.bgWorker_generarExpediente.WorkerReportsProgress = true;
            this.bgWorker_generarExpediente.WorkerSupportsCancellation = true;
            this.bgWorker_generarExpediente.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgWorkerGenerarExpedienteDoWork);
            this.bgWorker_generarExpediente.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgWorkerGenerarExpedienteProgressChanged);
            this.bgWorker_generarExpediente.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgWorkerRunWorkerCompleted);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(318, 91);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // lblPercentage
            // 
            this.lblPercentage.Location = new System.Drawing.Point(368, 127);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(0, 13);
            this.lblPercentage.TabIndex = 12;
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(144, 124);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.Stopped = true;
            this.progressBar.Size = new System.Drawing.Size(217, 21);
            this.progressBar.TabIndex = 8;
            this.progressBar.Visible = false;
            // 
            // FrmGenerarExpedientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 110);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label_ProgressBar);
            this.Controls.Add(this.btn_Cerrar);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGenerarExpedientes";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Generar número de expediente";
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
        private DevExpress.XtraEditors.LabelControl label_ProgressBar;
        private System.Windows.Forms.Timer timer_GenerarExpediente;
        private System.ComponentModel.BackgroundWorker bgWorker_generarExpediente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblPercentage;
        /// <summary>
        /// A marquee bar shows activity only, so the numeric progress appears in lblPercentage
        /// instead.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
	}
}
