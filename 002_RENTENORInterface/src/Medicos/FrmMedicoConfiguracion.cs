/*
 * Shows a personal settings window for the logged-in user, built around the doctor record linked
 * to that user. Loading fills three areas: a patient-access control, a prescription template path
 * and an automatic record-number checkbox. Saving runs them in that order, and stops before the
 * number setting if the template is rejected. The `_globalModifiedData` flag is shared by the
 * change handlers, Save and the Closing handler, and decides whether closing asks to save.
 * Template and numbering settings are written through `ConfigurationUsuarioService`, keyed by user
 * id and category.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Medicos;
using RENTENOR.Interface.Pacientes;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

#endregion

namespace RENTENOR.Interface.Medicos
{
	public class FrmMedicoConfiguracion : XtraForm
	{
		#region Private Fields

		/// <summary>
		/// Unsaved-changes flag. Change handlers set it; load and the Guardar click clear it; Save
		/// sets it again on failure so the Closing handler knows to keep the window open.
		/// </summary>
		private bool _globalModifiedData;
		/// <summary>
		/// Can be null if the user has no linked doctor; `LoadConfiguracion` returns early in that
		/// case.
		/// </summary>
		private Medico _medico;

		private readonly Usuario _usuario;

		private IContainer components;
		private EmptySpaceItem emptySpaceItem14;
		private EmptySpaceItem emptySpaceItem15;
		private GroupControl gc_Acciones;
		private SimpleButton btn_Guardar;
		private SimpleButton btn_Cancelar;
		private CtrlPacienteAcceso ctrlPacienteAcceso1;
		private GroupBox groupBox_Receta;
		private TextEdit txtReceta;
		private LabelControl labelControl1;
		private SimpleButton btnReceta;
		private OpenFileDialog fileDialog;
		private CheckEdit chkDefaultReceta;
		private GroupBox groupBox1;
		private CheckBox chkAutoGenerateExpedienteNo;
		private Label label1;
		private SimpleButton btn_AutoGenerateExpedienteNo;
		private LabelControl labelControl3;

		#endregion

		#region Constructors and Destructors

		public FrmMedicoConfiguracion(Usuario usuario)
		{
			InitializeComponent();

			this.BrandUi();

			this._usuario = usuario;

			// Must follow `InitializeComponent`, because loading writes straight into the
			// controls.
			this.LoadForm(this._usuario.Id);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Methods

		private void LoadForm(int usuarioId)
		{
			var servicio = new MedicoService();
			this._medico = servicio.GetByUsuarioId(usuarioId);

			this.LoadData();
			// Cleared after `LoadData`, because `LoadReceta` sets `chkDefaultReceta.Checked` in
			// code, which fires `CheckEditRecetaCheckedChanged` and marks the form as modified.
			this._globalModifiedData = false;
		}

		private void LoadData()
		{
			try
			{
				// One try covers all three loads, so an exception in an earlier step skips the
				// later ones and only shows the message.
				this.ctrlPacienteAcceso1.CtrlPacienteAccesoInit(this._medico);

				this.LoadReceta();

				this.LoadConfiguracion();
			}
			catch (Exception e)
			{
				MessageBox.Show(string.Concat("Un error se ha producido al cargar el modulo \"Configuración\"\n\n", e.Message),
				                @"Mensaje del Sistema", MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
			}
		}

		/// <summary>
		///     Procedimiento que guarda los datos de la ventana en la entidad
		/// </summary>
		private void Save()
		{
			try
			{
				// The access control saves first, whatever the template outcome; its exceptions
				// land in the catch below.
				this.ctrlPacienteAcceso1.SaveConfiguracion();

				var saved = this.SaveReceta();

				// A rejected template returns before the number setting is saved and without a
				// confirmation message; the flag stays true so a pending close is not completed.
				if (!saved)
				{
					this._globalModifiedData = true;
					return;
				}

				saved = this.SaveConfiguracion();

				MessageBox.Show(saved
				                	? @"Las modificaciones han sido guardadas exitosamente."
				                	: "Un error se ha producido al guardar la configuración.\n\n",
				                @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception e)
			{
				// Any exception marks the data as still modified, so closing will prompt again.
				this._globalModifiedData = true;
				MessageBox.Show(
					string.Concat(
						"Un error se ha producido al guardar la configuración.\n\n",
						e.Message), @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void BrandUi()
		{
			this.Icon = BrandingService.Icon;
		}

		#endregion

		#region Events

		private void BtnGuardarClick(object sender, EventArgs e)
		{
			// Cleared before saving, so a successful Save leaves it false and a failed one sets it
			// back to true.
			this._globalModifiedData = false;
			this.Save();
		}

		private void BtnCancelarClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FrmMedicosClosing(object sender, CancelEventArgs e)
		{
			// If the form itself has no changes, the access control's own flag decides.
			if (!this._globalModifiedData)
			{
				this._globalModifiedData = this.ctrlPacienteAcceso1.GlobalModifiedData;
			}

			if (!this._globalModifiedData)
			{
				return;
			}

			var question =
				MessageBox.Show("Desea guardar las modificaciones realizadas, antes de cerrar la ventana?", @"Mensaje del Sistema",
				                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			// Answering No lets the window close without saving.
			if (question != DialogResult.Yes)
			{
				return;
			}

			this._globalModifiedData = false;
			// The close is cancelled first. `Close` is called again only after a successful save,
			// which re-enters this handler with the form flag false.
			e.Cancel = true;
			this.Save();
			if (!this._globalModifiedData)
			{
				this.Close();
			}
		}

		#endregion

		#region Receta

		private void SetRecetaPath()
		{
			this.txtReceta.Text = this.GetRecetaPath();
		}

		/// <summary>
		/// An empty path gives one message and returns at once. The existence and RTF-extension
		/// checks both run, so a missing "a.doc" shows two messages and returns false.
		/// </summary>
		private static bool ValidateFile(string file)
		{
			var result = true;

			if (string.IsNullOrEmpty(file))
			{
				MessageBox.Show("Por favor seleccione la receta que desea utilizar.", "Mensaje del Sistema", MessageBoxButtons.OK,
				                MessageBoxIcon.Error);

				return false;
			}

			var fi = new FileInfo(file);
			if (!fi.Exists)
			{
				MessageBox.Show(
					"La receta seleccionada no ha sido encontrada. Asegurese de que el archivo existe y que el archivo tenga los permisos necesarios para ser usado.",
					"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);

				result = false;
			}

			if (!fi.Extension.Equals(".rtf", StringComparison.InvariantCultureIgnoreCase))
			{
				MessageBox.Show("La receta seleccionada debe de ser un archivo de tipo RTF. Por favor seleccion un archivo valido.",
				                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);

				result = false;
			}

			return result;
		}

		private string GetRecetaPath()
		{
			return txtReceta.Text;
		}

		/// <summary>
		/// With the default template checked, any custom path entry is removed and the result is
		/// true. Otherwise a valid path replaces the stored entry by removing and then saving,
		/// keeping one entry per user. An invalid path turns the box pink and returns false.
		/// </summary>
		private bool SaveReceta()
		{
			var result = true;

			var path = this.GetRecetaPath();
			var usuarioId = this._usuario.Id;

			var service = new ConfigurationUsuarioService();

			if (this.chkDefaultReceta.Checked)
			{
				service.Remove(usuarioId, ConfigUsuarioCategoria.RecetaCustomPath);
			}
			else if (ValidateFile(path))
			{
				if (!string.IsNullOrEmpty(path))
				{
					service.Remove(usuarioId, ConfigUsuarioCategoria.RecetaCustomPath);

					var configReceta = new ConfigUsuario
					                   	{
					                   		Valor = path,
					                   		UsuarioId = usuarioId,
					                   		CategoriaId = ConfigUsuarioCategoria.RecetaCustomPath
					                   	};

					service.Save(configReceta);
				}
			}
			else
			{
				this.txtReceta.Properties.Appearance.BackColor = Color.LightPink;
				result = false;
			}

			return result;
		}

		private string GetReceta()
		{
			var service = new ConfigurationUsuarioService();
			var configUsuario = service.Get(this._usuario.Id, ConfigUsuarioCategoria.RecetaCustomPath);

			// A missing entry becomes an empty string, which `LoadReceta` treats as using the
			// default template.
			var receta = configUsuario == null ? string.Empty : configUsuario.Valor;

			return receta.Trim();
		}

		private void LoadReceta()
		{
			var receta = this.GetReceta();

			if (string.IsNullOrEmpty(receta))
			{
				this.chkDefaultReceta.Checked = true;
				return;
			}

			this.txtReceta.Text = receta;
			this.chkDefaultReceta.Checked = false;
		}

		#endregion

		#region Configuración

		private void LoadConfiguracion()
		{
			// With no doctor, the checkbox keeps its designer state, unchecked.
			if (this._medico == null)
			{
				return;
			}

            var service = new MedicoService();
            var autoGenerateExpedienteNo = service.AutoGenerateExpedienteNo(this._medico.MedicoId);
            this.chkAutoGenerateExpedienteNo.Checked = autoGenerateExpedienteNo;
		}

		private bool SaveConfiguracion()
		{
			var usuarioId = this._usuario.Id;
			var autoGenerateExpedienteNo = this.chkAutoGenerateExpedienteNo.Checked;

			var service = new ConfigurationUsuarioService();
			// Reuses the stored entry if there is one, so saving updates it instead of adding a
			// duplicate.
			var config = service.Get(usuarioId, ConfigUsuarioCategoria.AutogenerateExpedienteNo) ??
						 new ConfigUsuario {UsuarioId = usuarioId, CategoriaId = ConfigUsuarioCategoria.AutogenerateExpedienteNo};

			if (autoGenerateExpedienteNo)
			{
				config.Valor = "TRUE";
                service.Save(config);
			}
			else if (config.Id > 0)
			{
				service.Remove(config);
			}

			return true;
		}

		#endregion

		#region Receta Events

		private void BtnRecetaClick(object sender, EventArgs e)
		{
			// A fresh dialog on each click replaces the one created in `InitializeComponent`.
			this.fileDialog = new OpenFileDialog
			             		{
			             			Title = "Seleccionar Receta",
			             			Filter = "Archivo RTF|*.rtf"
			             		};

			var service = new SecurityService();
			var startingDir = service.GetApplicationPath() + "Recetas\\";

			fileDialog.InitialDirectory = startingDir;

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtReceta.Text = fileDialog.FileName;

				if (!string.IsNullOrEmpty(this.txtReceta.Text))
				{
					this._globalModifiedData = true;
				}

				// White undoes the pink background left by a rejected save.
				this.txtReceta.Properties.Appearance.BackColor = Color.White;
			}
		}

		private void CheckEditRecetaCheckedChanged(object sender, EventArgs e)
		{
			// Using the default template clears the custom path and disables browsing, so
			// `SaveReceta` then only removes the stored entry.
			if (this.chkDefaultReceta.Checked)
			{
				this.txtReceta.Text = string.Empty;
				this.btnReceta.Enabled = false;
			}
			else
			{
				this.btnReceta.Enabled = true;
			}

			this._globalModifiedData = true;
		}

		#endregion

        #region ChkCheckedChanged
        private void ChkAutoGenerateExpedienteNoCheckedChanged(object sender, EventArgs e)
        {
            this._globalModifiedData = true;
        }

        #endregion

        #region ButtonsClickMethods
        private void BtnAutoGenerateExpedienteNoClick(object sender, EventArgs e)
        {
            // The dialog is shown modally and disposed on return; it receives the doctor as
            // loaded, which can be null.
            using (var frm = new FrmGenerarExpedientes(_medico))
            {
                frm.ShowDialog();
            }
        }
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates the controls and wires the handlers this form depends on: the save and close
		/// buttons, the template checkbox and browse button, the number checkbox and the Closing
		/// prompt.
		/// </summary>
		private void InitializeComponent()
		{
			this.emptySpaceItem14 = new EmptySpaceItem();
			this.emptySpaceItem15 = new EmptySpaceItem();
			this.gc_Acciones = new GroupControl();
			this.btn_Cancelar = new SimpleButton();
			this.btn_Guardar = new SimpleButton();
			this.groupBox_Receta = new GroupBox();
			this.chkDefaultReceta = new CheckEdit();
			this.btnReceta = new SimpleButton();
			this.txtReceta = new TextEdit();
			this.labelControl1 = new LabelControl();
			this.fileDialog = new OpenFileDialog();
			this.groupBox1 = new GroupBox();
			this.labelControl3 = new LabelControl();
			this.btn_AutoGenerateExpedienteNo = new SimpleButton();
			this.label1 = new Label();
			this.chkAutoGenerateExpedienteNo = new CheckBox();
			this.ctrlPacienteAcceso1 = new CtrlPacienteAcceso();
			((ISupportInitialize) (this.emptySpaceItem14)).BeginInit();
			((ISupportInitialize) (this.emptySpaceItem15)).BeginInit();
			((ISupportInitialize) (this.gc_Acciones)).BeginInit();
			this.gc_Acciones.SuspendLayout();
			this.groupBox_Receta.SuspendLayout();
			((ISupportInitialize) (this.chkDefaultReceta.Properties)).BeginInit();
			((ISupportInitialize) (this.txtReceta.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// emptySpaceItem14
			// 
			this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
			this.emptySpaceItem14.Location = new Point(0, 89);
			this.emptySpaceItem14.Name = "emptySpaceItem14";
			this.emptySpaceItem14.Size = new Size(520, 25);
			this.emptySpaceItem14.Text = "emptySpaceItem14";
			this.emptySpaceItem14.TextSize = new Size(0, 0);
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
			this.emptySpaceItem15.Location = new Point(260, 0);
			this.emptySpaceItem15.Name = "emptySpaceItem15";
			this.emptySpaceItem15.Size = new Size(260, 31);
			this.emptySpaceItem15.Text = "emptySpaceItem15";
			this.emptySpaceItem15.TextSize = new Size(0, 0);
			// 
			// gc_Acciones
			// 
			this.gc_Acciones.Appearance.BackColor = Color.Transparent;
			this.gc_Acciones.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.gc_Acciones.Appearance.Options.UseBackColor = true;
			this.gc_Acciones.Appearance.Options.UseFont = true;
			this.gc_Acciones.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.gc_Acciones.AppearanceCaption.Options.UseFont = true;
			this.gc_Acciones.AppearanceCaption.Options.UseTextOptions = true;
			this.gc_Acciones.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			this.gc_Acciones.Controls.Add(this.btn_Cancelar);
			this.gc_Acciones.Controls.Add(this.btn_Guardar);
			this.gc_Acciones.Dock = DockStyle.Right;
			this.gc_Acciones.Location = new Point(751, 0);
			this.gc_Acciones.Name = "gc_Acciones";
			this.gc_Acciones.Size = new Size(113, 534);
			this.gc_Acciones.TabIndex = 3;
			this.gc_Acciones.Text = "ACCIONES";
			// 
			// btn_Cancelar
			// 
			this.btn_Cancelar.Image = Resources.Cancel_24x241;
			this.btn_Cancelar.Location = new Point(4, 72);
			this.btn_Cancelar.Name = "btn_Cancelar";
			this.btn_Cancelar.Size = new Size(105, 45);
			this.btn_Cancelar.TabIndex = 1;
			this.btn_Cancelar.Text = "Cerrar";
			this.btn_Cancelar.Click += new EventHandler(this.BtnCancelarClick);
			// 
			// btn_Guardar
			// 
			this.btn_Guardar.Image = Resources.Save_24x24;
			this.btn_Guardar.Location = new Point(4, 24);
			this.btn_Guardar.Name = "btn_Guardar";
			this.btn_Guardar.Size = new Size(105, 45);
			this.btn_Guardar.TabIndex = 0;
			this.btn_Guardar.Text = "Guardar";
			this.btn_Guardar.Click += new EventHandler(this.BtnGuardarClick);
			// 
			// groupBox_Receta
			// 
			this.groupBox_Receta.Controls.Add(this.chkDefaultReceta);
			this.groupBox_Receta.Controls.Add(this.btnReceta);
			this.groupBox_Receta.Controls.Add(this.txtReceta);
			this.groupBox_Receta.Controls.Add(this.labelControl1);
			this.groupBox_Receta.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.groupBox_Receta.Location = new Point(4, 349);
			this.groupBox_Receta.Name = "groupBox_Receta";
			this.groupBox_Receta.Size = new Size(467, 112);
			this.groupBox_Receta.TabIndex = 2;
			this.groupBox_Receta.TabStop = false;
			this.groupBox_Receta.Text = "Receta";
			// 
			// chkDefaultReceta
			// 
			this.chkDefaultReceta.Location = new Point(9, 72);
			this.chkDefaultReceta.Name = "checkEdit_Receta";
			this.chkDefaultReceta.Properties.Caption = "Utilizar la plantilla por omisión.";
			this.chkDefaultReceta.Size = new Size(167, 19);
			this.chkDefaultReceta.TabIndex = 3;
			this.chkDefaultReceta.CheckedChanged += new EventHandler(this.CheckEditRecetaCheckedChanged);
			// 
			// btnReceta
			// 
			this.btnReceta.Image = Resources.folder_explore_16;
			this.btnReceta.ImageLocation = ImageLocation.MiddleRight;
			this.btnReceta.Location = new Point(329, 74);
			this.btnReceta.Name = "btn_Receta";
			this.btnReceta.Size = new Size(125, 25);
			this.btnReceta.TabIndex = 2;
			this.btnReceta.Text = "Seleccionar Receta";
			this.btnReceta.Click += new EventHandler(this.BtnRecetaClick);
			// 
			// txtReceta
			// 
			this.txtReceta.Location = new Point(9, 49);
			this.txtReceta.Name = "textEdit_RecetaPath";
			this.txtReceta.Properties.Appearance.BackColor = Color.White;
			this.txtReceta.Properties.Appearance.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.txtReceta.Properties.Appearance.Options.UseBackColor = true;
			this.txtReceta.Properties.Appearance.Options.UseFont = true;
			this.txtReceta.Properties.MaxLength = 255;
			this.txtReceta.Properties.ReadOnly = true;
			this.txtReceta.Size = new Size(445, 17);
			this.txtReceta.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(9, 25);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(343, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Seleccione la plantilla que desea utilizar para la creación de sus recetas.\r\n";
			// 
			// fileDialog
			// 
			this.fileDialog.FileName = "openFileDialog1";
			this.fileDialog.Filter = "Archivos RTF | *.rtf";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelControl3);
			this.groupBox1.Controls.Add(this.btn_AutoGenerateExpedienteNo);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.chkAutoGenerateExpedienteNo);
			this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.groupBox1.Location = new Point(479, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(266, 153);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Número de Expediente";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new Point(8, 79);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(253, 26);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "Asignar número de expediente a todos los \r\nexpedientes que aún no tienen un número asignado.";
			// 
			// btn_AutoGenerateExpedienteNo
			// 
			this.btn_AutoGenerateExpedienteNo.Location = new Point(141, 116);
			this.btn_AutoGenerateExpedienteNo.Name = "btn_AutoGenerateExpedienteNo";
			this.btn_AutoGenerateExpedienteNo.Size = new Size(115, 23);
			this.btn_AutoGenerateExpedienteNo.TabIndex = 5;
			this.btn_AutoGenerateExpedienteNo.Text = "Generar Expedientes";
			this.btn_AutoGenerateExpedienteNo.Click += new EventHandler(this.BtnAutoGenerateExpedienteNoClick);
			// 
			// label1
			// 
			this.label1.BorderStyle = BorderStyle.Fixed3D;
			this.label1.Location = new Point(11, 64);
			this.label1.Name = "label1";
			this.label1.Size = new Size(245, 2);
			this.label1.TabIndex = 4;
			// 
			// chkAutoGenerateExpedienteNo
			// 
			this.chkAutoGenerateExpedienteNo.AutoSize = true;
			this.chkAutoGenerateExpedienteNo.CheckAlign = ContentAlignment.TopLeft;
			this.chkAutoGenerateExpedienteNo.Font = new Font("Tahoma", 8.25F);
			this.chkAutoGenerateExpedienteNo.Location = new Point(8, 23);
			this.chkAutoGenerateExpedienteNo.Name = "chkAutoGenerateExpedienteNo";
			this.chkAutoGenerateExpedienteNo.Size = new Size(179, 30);
			this.chkAutoGenerateExpedienteNo.TabIndex = 1;
			this.chkAutoGenerateExpedienteNo.Text = "Generar número de expediente \r\nautomaticamente.";
			this.chkAutoGenerateExpedienteNo.TextAlign = ContentAlignment.BottomLeft;
			this.chkAutoGenerateExpedienteNo.UseVisualStyleBackColor = true;
			this.chkAutoGenerateExpedienteNo.CheckedChanged += new EventHandler(this.ChkAutoGenerateExpedienteNoCheckedChanged);
			// 
			// ctrlPacienteAcceso1
			// 
			this.ctrlPacienteAcceso1.GlobalModifiedData = false;
			this.ctrlPacienteAcceso1.Location = new Point(1, 3);
			this.ctrlPacienteAcceso1.Name = "ctrlPacienteAcceso1";
			this.ctrlPacienteAcceso1.Size = new Size(483, 343);
			this.ctrlPacienteAcceso1.TabIndex = 0;
			// 
			// FrmMedicoConfiguracion
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(864, 534);
			this.Controls.Add(this.gc_Acciones);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_Receta);
			this.Controls.Add(this.ctrlPacienteAcceso1);
			this.LookAndFeel.SkinName = "Black";
			this.Name = "FrmMedicoConfiguracion";
			this.Text = "Configuración Personal";
			this.WindowState = FormWindowState.Maximized;
			this.Closing += new CancelEventHandler(this.FrmMedicosClosing);
			((ISupportInitialize) (this.emptySpaceItem14)).EndInit();
			((ISupportInitialize) (this.emptySpaceItem15)).EndInit();
			((ISupportInitialize) (this.gc_Acciones)).EndInit();
			this.gc_Acciones.ResumeLayout(false);
			this.groupBox_Receta.ResumeLayout(false);
			this.groupBox_Receta.PerformLayout();
			((ISupportInitialize) (this.chkDefaultReceta.Properties)).EndInit();
			((ISupportInitialize) (this.txtReceta.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
