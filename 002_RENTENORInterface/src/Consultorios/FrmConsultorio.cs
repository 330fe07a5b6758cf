/*
 * Shows one consultorio record, selected by id, in an embedded editing control, with buttons to
 * save it or close the window. The constructor builds the controls, applies the branding icon and
 * then loads the record into the control. Saving and the modified-data flag both belong to that
 * control, and the form only reports outcomes in message boxes. When the window closes with
 * unsaved changes, the user is asked whether to save first.
 */
namespace RENTENOR.Interface.Consultorios
{
    #region . usings .
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using RENTENOR.Interface.Services;
    #endregion

    public class FrmConsultorio : XtraForm
    {
        #region . private fields .

        /// <summary>
        /// Id passed to the constructor and kept for the embedded control's load.
        /// </summary>
        private int _consultorioId;

        private System.ComponentModel.IContainer components;
        private GroupControl gc_Consultorio;
        private RENTENOR.Interface.Controls.Consultorio.CtrlConsultorio ctrlConsultorio;
        private SimpleButton btn_Guardar;
        private GroupControl gc_Acciones;
        private SimpleButton btn_Cancelar;

        #endregion

        #region . constructors .

        public FrmConsultorio(int consultorioId)
        {
            // Must run before LoadForm, because it creates ctrlConsultorio, which LoadForm calls.
            InitializeComponent();

            //BrandUi
            BrandUi();

            //Load Form
            LoadForm(consultorioId);
        }

        #endregion

        #region . private methods .

        private void LoadForm(int consultorioId)
        {
            // A load failure is only shown as a message, so the form still opens, possibly empty.
            try
            {
                _consultorioId = consultorioId;
                ctrlConsultorio.LoadControl(_consultorioId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Un error se ha producido al cargar el modulo \"Consultorio\".\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Save()
        {
            try
            {
                // If Save throws, the success message is skipped because it follows inside the
                // same try.
                ctrlConsultorio.Save();
                MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Un error se ha producido al guardar la informacion del Consultorio \"Consultorio\".\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrandUi()
        {
            this.Icon = BrandingService.Icon;
        }

        #endregion

        #region . events handlers .

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            Save();
        }

        private void FrmConsultorioFormClosing(object sender, FormClosingEventArgs e)
        {
            //ask for save
            bool modificated = ctrlConsultorio.GlobalModifiedData;
            // Answering No matches no case, so e.Cancel stays false and the window closes without
            // saving.
            if (modificated)
            {
                var message = String.Format("¿Desea guardar las modificaciones realizadas antes de cerrar la ventana?");

                var answer = MessageBox.Show(message, "Mensaje del Sistema", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (answer)
                {
                    case DialogResult.Yes:
                        // Cancels this close first, so the window stays open while saving runs,
                        // then Close requests a new close.
                        e.Cancel = true;
                        this.Save();
                        this.Close();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        #endregion

        #region . designer .

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The action buttons sit in a panel docked to the right, and the info group is anchored on
        /// all sides so it resizes with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Consultorio = new GroupControl();
            this.ctrlConsultorio = new RENTENOR.Interface.Controls.Consultorio.CtrlConsultorio();
            this.btn_Guardar = new SimpleButton();
            this.gc_Acciones = new GroupControl();
            this.btn_Cancelar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Consultorio)).BeginInit();
            this.gc_Consultorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).BeginInit();
            this.gc_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Consultorio
            // 
            this.gc_Consultorio.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gc_Consultorio.Controls.Add(this.ctrlConsultorio);
            this.gc_Consultorio.Location = new System.Drawing.Point(0, 0);
            this.gc_Consultorio.Name = "gc_Consultorio";
            this.gc_Consultorio.Size = new System.Drawing.Size(781, 464);
            this.gc_Consultorio.TabIndex = 0;
            this.gc_Consultorio.Text = "INFORMACION DEL CONSULTORIO";
            // 
            // ctrlConsultorio
            // 
            this.ctrlConsultorio.AutoScroll = true;
            this.ctrlConsultorio.Dock = DockStyle.Fill;
            this.ctrlConsultorio.Location = new System.Drawing.Point(2, 22);
            this.ctrlConsultorio.LookAndFeel.SkinName = "Black";
            this.ctrlConsultorio.Name = "ctrlConsultorio";
            this.ctrlConsultorio.Size = new System.Drawing.Size(777, 440);
            this.ctrlConsultorio.TabIndex = 0;
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = RENTENOR.Interface.Properties.Resources.Save_24x24;
            this.btn_Guardar.Location = new System.Drawing.Point(4, 25);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new EventHandler(this.BtnGuardarClick);
            // 
            // gc_Acciones
            // 
            this.gc_Acciones.Controls.Add(this.btn_Cancelar);
            this.gc_Acciones.Controls.Add(this.btn_Guardar);
            this.gc_Acciones.Dock = DockStyle.Right;
            this.gc_Acciones.Location = new System.Drawing.Point(787, 0);
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new System.Drawing.Size(113, 469);
            this.gc_Acciones.TabIndex = 1;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = RENTENOR.Interface.Properties.Resources.Cancel_24x24;
            this.btn_Cancelar.Location = new System.Drawing.Point(4, 74);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(105, 45);
            this.btn_Cancelar.TabIndex = 1;
            this.btn_Cancelar.Text = "Cerrar";
            this.btn_Cancelar.Click += new EventHandler(this.BtnCancelarClick);
            // 
            // FrmConsultorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(900, 469);
            this.Controls.Add(this.gc_Acciones);
            this.Controls.Add(this.gc_Consultorio);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmConsultorio";
            this.Text = "Consultorio Médico";
            this.FormClosing += new FormClosingEventHandler(this.FrmConsultorioFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Consultorio)).EndInit();
            this.gc_Consultorio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
