/*
 * Binds one Paciente entity to the editors built by the designer part. CtrlPacientesInit stores
 * the patient, fills every editor and lookup through LoadData, attaches the expediente validator
 * and clears the GlobalModifiedData flag. The editor change handlers set that flag again on any
 * edit. Save validates the expediente number, throwing when it fails, and then copies the editor
 * contents back into the same Paciente instance. Photos go through PacienteService: a file picked
 * from disk or captured by the webcam dialog is checked, recorded and copied by SaveFoto, then
 * shown by LoadFoto. CtrlPacientesInit must run before LoadData, Save or UpdateUI, because all of
 * them read _paciente.
 */
using System;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Classes;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Validators;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;
using static RENTENOR.Data.CvSecurity;
using RENTENOR.Core.Enums;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RENTENOR.Interface.Controls.Pacientes {
    public sealed partial class CtrlPacientes : DevExpress.XtraEditors.XtraUserControl {
        //fields
        private Paciente _paciente;
        /// <summary>
        /// Used only for photo work: path lookup, the database record and the file copy. The other
        /// methods create their own service instances as they need them.
        /// </summary>
        private readonly PacienteService _pacienteService;
        /// <summary>
        /// Set by CtrlPacientesInit. When true, LoadData takes city and state from the configured
        /// defaults instead of the patient, and may call Save.
        /// </summary>
        private bool _isNewPaciente;
        /// <summary>
        /// Supplies the configured default city and state for new patients.
        /// </summary>
        private readonly ICvConfigurationService _cvConfigurationService;

        #region constructors

        public CtrlPacientes() {
            InitializeComponent();
            // Clearing the parent look-and-feel makes the control keep its own skin, set to Black
            // in InitializeComponent, instead of inheriting the container's.
            LookAndFeel.ParentLookAndFeel = null;

            _pacienteService = new PacienteService();

            //initialize cv config service
            _cvConfigurationService = new CVConfigurationService();
        }

        #endregion

        #region public
        /// <summary>
        /// Entry point the host calls before anything else. It stores the patient and mode, fills
        /// the editors, then attaches the expediente validator, which needs _paciente.Id. It ends
        /// with GlobalModifiedData false, so the control starts out unmodified.
        /// </summary>
        public void CtrlPacientesInit(Paciente paciente, bool isNewPaciente = false) {
            _isNewPaciente = isNewPaciente;
            _paciente = paciente;

            LoadData();
            ValidatorsLoad();

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Copies each Paciente property into its editor, then fills the lookups and combos from
        /// their services and restores the stored selections. Setting Text or EditValue raises the
        /// change handlers wired in InitializeComponent. That is why GlobalModifiedData is reset at
        /// the end.
        /// </summary>
        public void LoadData() {
            txtEdit_ExpedienteNo.Text = _paciente.ExpedienteNo;
            txtEdit_Titulo.Text = _paciente.Titulo;
            txtEdit_Nombre.Text = _paciente.Nombre;
            txtEdit_SegundoNombre.Text = _paciente.SegundoNombre;
            txtEdit_Apellido.Text = _paciente.Apellido;
            txtEdit_SegundoApellido.Text = _paciente.SegundoApellido;
            memoEdit_Domicilio.Text = _paciente.Direccion;
            txtEdit_CodigoPostal.Text = _paciente.CodigoPostal;
            txtEdit_TelefonoDomicilio.Text = _paciente.TelefonoCasa;
            txtEdit_TelefonoOficina.Text = _paciente.TelefonoOficina;
            txtEdit_Email.Text = _paciente.Email;
            txtEdit_NombrePadre.Text = _paciente.NombrePadre;
            txtEdit_NombreMadre.Text = _paciente.NombreMadre;
            txtEdit_NombrePareja.Text = _paciente.NombrePareja;
            txtEdit_EstadoCivil.Text = _paciente.EstadoCivil;
            txtEdit_Procedencia.Text = _paciente.Procedencia;
            txtEdit_Ocupacion.Text = _paciente.Ocupacion;
            txtEdit_Escolaridad.Text = _paciente.Escolaridad;
            memoEdit_Observaciones.Text = _paciente.Notas;
            txtEdit_SeguroSocial.Text = _paciente.SeguroSocial;

            //Load Genero dropdown
            LoadGeneroDropdown(_paciente.Genero);

            //Load Medico dropdown
            LoadMedicoDropdown(_paciente.MedicoId);

            string ciudad;
            string estado;
            // A new patient gets the configured default city and state. A missing configuration
            // entry yields an empty string rather than null.
            if (_isNewPaciente) {
                var cvConfigCiudad = _cvConfigurationService.Get(ConfigCvCategoria.DefaultCiudad);
                var cvConfigEstado = _cvConfigurationService.Get(ConfigCvCategoria.DefaultEstado);
                ciudad = (cvConfigCiudad == null ? string.Empty : cvConfigCiudad.Valor);
                estado = (cvConfigEstado == null ? string.Empty : cvConfigEstado.Valor);
            } else {
                ciudad = _paciente.Ciudad;
                estado = _paciente.Estado;
            }

            LoadCiudadDropdown(ciudad);
            LoadEstadoDropdown(estado);
            // Company, housing and housing type come from the patient for both new and existing
            // patients.
            LoadEmpresaDropdown(_paciente.CompanyName);
            LoadViviendaDropdown(_paciente.Vivienda);
            LoadViviendaTipoDropdown(_paciente.ViviendaTipo);

            // For a new patient with at least one default present, Save copies the editors, now
            // holding those defaults, back into _paciente. Save can throw on expediente
            // validation, and an exception here stops LoadData before the lines below run.
            if (!string.IsNullOrEmpty(ciudad) || !string.IsNullOrEmpty(estado)) {
                if (_isNewPaciente) {
                    Save();
                }
            }

            txtEdit_Edad.Text = _paciente.Edad;
            txtEdit_LugarDeNacimiento.Text = _paciente.LugarDeNacimiento;

            // IsDefaultDate marks an unset birth date; the date editor's text is then left as it
            // is. Setting the text raises the date handler. That handler replaces the age loaded
            // just above with one computed by AgeGetAge.
            if (!Functions.IsDefaultDate(_paciente.FechaDeNacimiento)) {
                dateEdit_FechaDeNacimiento.Text = _paciente.FechaDeNacimiento.ToShortDateString();
            }

            //Load Photo
            LoadFoto();

            //check if we should generate an expediente number
            var medicoService = new MedicoService();
            // When the patient's doctor is configured to generate expediente numbers, the field is
            // locked against manual edits.
            if (medicoService.AutoGenerateExpedienteNo(_paciente.MedicoId)) {
                //make expediente number field read-only
                txtEdit_ExpedienteNo.Properties.ReadOnly = true;
            }

            ToggleAlegiasWarning();
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Copies editor contents into _paciente and returns that same instance; nothing here
        /// persists the patient. An editor whose Text is null is skipped, so the old property value
        /// stays.
        /// </summary>
        public Paciente Save() {
            // El no. de expediente pasa por su ExpedienteValidator (modo manual) antes de guardar.
            if (!vp_ExpedienteNo.Validate(txtEdit_ExpedienteNo)) {
                // Because the provider is in manual mode, the rule attached in ValidatorsLoad runs
                // here. A failure aborts Save before any property is changed.
                throw new Exception(@"El no. de expediente ya existe.");
            }
            if (txtEdit_ExpedienteNo.Text != null) {
                _paciente.ExpedienteNo = txtEdit_ExpedienteNo.Text;
            }
            if (txtEdit_Titulo.Text != null) {
                _paciente.Titulo = txtEdit_Titulo.Text;
            }
            if (txtEdit_Nombre.Text != null) {
                _paciente.Nombre = txtEdit_Nombre.Text;
            }
            if (txtEdit_SegundoNombre.Text != null) {
                _paciente.SegundoNombre = txtEdit_SegundoNombre.Text;
            }
            if (txtEdit_Apellido.Text != null) {
                _paciente.Apellido = txtEdit_Apellido.Text;
            }
            if (txtEdit_SegundoApellido.Text != null) {
                _paciente.SegundoApellido = txtEdit_SegundoApellido.Text;
            }
            if (memoEdit_Domicilio.Text != null) {
                _paciente.Direccion = memoEdit_Domicilio.Text;
            }
            // Ciudad and Estado are combo editors. They are tested on EditValue but copied from
            // Text, so typed values that are not in the list are saved too.
            if (txtEdit_Ciudad.EditValue != null) {
                _paciente.Ciudad = txtEdit_Ciudad.Text;
            }
            if (txtEdit_Estado.EditValue != null) {
                _paciente.Estado = txtEdit_Estado.Text;
            }
            if (txtEdit_CodigoPostal.Text != null) {
                _paciente.CodigoPostal = txtEdit_CodigoPostal.Text;
            }
            if (txtEdit_TelefonoDomicilio.Text != null) {
                _paciente.TelefonoCasa = txtEdit_TelefonoDomicilio.Text;
            }
            if (txtEdit_TelefonoOficina.Text != null) {
                _paciente.TelefonoOficina = txtEdit_TelefonoOficina.Text;
            }
            // An empty or unparseable date makes Convert.ToDateTime throw, and the catch stores
            // the parsed Functions.DefaultDate instead.
            if (dateEdit_FechaDeNacimiento.Text != null) {
                try {
                    _paciente.FechaDeNacimiento = Convert.ToDateTime(dateEdit_FechaDeNacimiento.Text);
                }
                catch {
                    _paciente.FechaDeNacimiento = DateTime.Parse(Functions.DefaultDate);
                }
            }
            if (txtEdit_LugarDeNacimiento.Text != null)
            {
                _paciente.LugarDeNacimiento = txtEdit_LugarDeNacimiento.Text;
            }
            //Guardar la Edad sin los meses
            if (txtEdit_Edad.Text != string.Empty && txtEdit_Edad.EditValue != null)
            {
                // Keeps the text up to the first space. For example, '34 años' gives index 2 and
                // stores '34'. With no space (index -1) or a leading space (index 0), the cut
                // falls at min(3, length): '7' stays '7', and ' 5 años' is cut to ' 5 ' and
                // trimmed to '5'.
                var age = txtEdit_Edad.Text;
                var index = age.IndexOf(' ');
                if (index <= 0) index = Math.Min(3, age.Length);

                if (age.Length > 0) { 

                    age = age.Substring(0, index);
                    age = age.Trim();
                    _paciente.Edad = age;
                }
            }
            else
            {
                // An empty or null age is stored as an empty string.
                _paciente.Edad = string.Empty;
            }
            // The Genero change handler also calls SaveGenero, so this re-reads the same display
            // text.
            SaveGenero();
            if (txtEdit_Email.Text != null) {
                _paciente.Email = txtEdit_Email.Text;
            }
            if (txtEdit_Ocupacion.Text != null) {
                _paciente.Ocupacion = txtEdit_Ocupacion.Text;
            }
            if (txtEdit_Escolaridad.Text != null) {
                _paciente.Escolaridad = txtEdit_Escolaridad.Text;
            }
            if (txtEdit_NombrePadre.Text != null) {
                _paciente.NombrePadre = txtEdit_NombrePadre.Text;
            }
            if (txtEdit_NombreMadre.Text != null) {
                _paciente.NombreMadre = txtEdit_NombreMadre.Text;
            }
            if (txtEdit_NombrePareja.Text != null) {
                _paciente.NombrePareja = txtEdit_NombrePareja.Text;
            }
            if (txtEdit_Procedencia.Text != null) {
                _paciente.Procedencia = txtEdit_Procedencia.Text;
            }
            if (txtEdit_EstadoCivil.Text != null) {
                _paciente.EstadoCivil = txtEdit_EstadoCivil.Text;
            }
            if (memoEdit_Observaciones.Text != null) {
                _paciente.Notas = memoEdit_Observaciones.Text;
            }
            if (txtEdit_SeguroSocial.Text != null) {
                _paciente.SeguroSocial = txtEdit_SeguroSocial.Text;
            }

            if (txtEdit_CompanyName.Text != null) {
                _paciente.CompanyName = txtEdit_CompanyName.Text;
            }

            // The lookup's value member is MedicoId, so EditValue holds the id. With no doctor
            // selected, the previous MedicoId is kept.
            if (lue_Medico.EditValue != null)
            {
                _paciente.MedicoId = int.Parse(lue_Medico.EditValue.ToString());
            }

            // Each housing value comes from its lookup, unless 'Otra' is selected; then it comes
            // from the paired free-text box.
            _paciente.Vivienda = GetVivienda();
            _paciente.ViviendaTipo = GetViviendaTipo();

            var incapacidadService = new IncapacidadService();
            // Incapacidades is reloaded from the service by patient id, so the returned entity
            // carries the stored list.
            _paciente.Incapacidades = incapacidadService.GetByPacienteId(_paciente.Id);

            GlobalModifiedData = false;
            return _paciente;
        }

        /// <summary>
        /// Maps the lookup's display text back to a one-letter code: 'Masculino' gives 'M',
        /// 'Femenino' gives 'F', and anything else, including no selection, gives an empty string.
        /// It depends on the GENERO display strings, not on GENEROID.
        /// </summary>
        private void SaveGenero()
        {
            if (lue_Genero.Text != null)
            {
                switch (lue_Genero.Text)
                {
                    case "Masculino":
                        _paciente.Genero = "M";
                        break;
                    case "Femenino":
                        _paciente.Genero = "F";
                        break;
                    default:
                        _paciente.Genero = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Lets the host refresh the allergy banner after the patient's allergy data changes.
        /// </summary>
        public void UpdateUI() {
            ToggleAlegiasWarning();
        }

        #endregion

        #region private
        /// <summary>
        /// Shows either the patient's photo or the placeholder whose path contains 'Foto_NotFound',
        /// and syncs _paciente.Foto and the Agregar/Eliminar links with whichever loaded. If the
        /// service returns an empty path, a warning is shown and the picture is left unchanged.
        /// </summary>
        private void LoadFoto() {
            var pictureFullPath = _pacienteService.GetPictureFullPath(_paciente);
            // Eliminar starts disabled and is enabled only when a real photo loads.
            link_Eliminar.Enabled = false;
            if (pictureFullPath != string.Empty) {
                System.Drawing.Image image;
                using (var streamFile = System.IO.File.Open(pictureFullPath, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
                    // The file is copied into memory so the using block can close the file, while
                    // the Image reads from its own stream. Image.FromStream needs its stream to
                    // stay alive for the image's lifetime.
                    var memoryStream = new System.IO.MemoryStream();
                    streamFile.CopyTo(memoryStream);
                    memoryStream.Position = 0;
                    image = System.Drawing.Image.FromStream(memoryStream);
                }
                picEdit_Paciente.Image = image;

                // A real photo sets Foto to its file name and offers Cambiar and Eliminar. The
                // placeholder clears Foto, so no file name is kept for it.
                if (pictureFullPath.IndexOf("Foto_NotFound") == -1) {
                    _paciente.Foto = _pacienteService.GetPictureFileNameOnly(_paciente);
                    link_Agregar.Text = "Cambiar";
                    link_Eliminar.Enabled = true;
                } else {
                    _paciente.Foto = string.Empty;
                    link_Eliminar.Enabled = false;
                }
            } else {
                var result = MessageBox.Show(string.Format("La imagen '{0}' NO existe ó no ha sido encontrada.", pictureFullPath), @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Stores a new photo from a full file path. It rejects unsupported extensions, records the
        /// file name in the database, copies the file through the service and reloads it for
        /// display. Any exception is reported in a message box instead of being rethrown.
        /// </summary>
        private void SaveFoto(string fullPath) {
            var pacienteId = _paciente.Id;
            try
            {
                var fileInfo = new System.IO.FileInfo(fullPath);

                if (!Data.Functions.PictureHasValidFormat(fileInfo.Extension))
                {
                    MessageBox.Show($"La imagen seleccionada no tiene un formato valido. Por favor seleccione una imagen con uno de los siguientes formatos: \n\r\n\rJPG \n\rGIF \n\rPNG \n\ró BMP", @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                var filenameWithExtension = _pacienteService.GetPictureFileNameOnly(_paciente);

                // An existing file name is reused, so the new picture is stored under that name.
                // Only a patient without one gets a name generated from the id and the new file's
                // extension.
                if (filenameWithExtension == string.Empty)
                {
                    filenameWithExtension = Data.Functions.FotoGenerateFileName(pacienteId, fileInfo.Extension);
                }

                // The database record and Foto are set before the file copy. If SavePictureFile
                // throws, the message box appears, but the record already names the file.
                _pacienteService.SavePictureDatabase(_paciente.Id, filenameWithExtension);

                _paciente.Foto = filenameWithExtension;

                _pacienteService.SavePictureFile(_paciente.Id, filenameWithExtension, fullPath);


                LoadFoto();
                link_Eliminar.Enabled = true;
                link_Agregar.Text = @"Cambiar";
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar la fotografia.\n\n{0}", exception.Message), @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Shows the red allergy banner at the top of the first tab only when TieneAlergias returns
        /// true; otherwise the layout item is hidden.
        /// </summary>
        private void ToggleAlegiasWarning() {
            layoutControlItemAlergias.Visibility = (_paciente.TieneAlergias() == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
        }

        /// <summary>
        /// This handler and the similar ones below only set GlobalModifiedData unless noted.
        /// LoadData, Save and CtrlPacientesInit reset the flag.
        /// </summary>
        private void TxtEditHistoriaEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditTituloEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditNombreEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditSegundoNombreEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditApellidoEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditSegundoApellidoEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void MemoEditDomicilioEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditCiudadEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEstadoEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditCodigoPostalEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditTelefonoDomicilioEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditTelefonoOficinaEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEmailEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditNombrePadreEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditNombreMadreEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditNombreParejaEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEstadoCivilEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditProcedenciaEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditOcupacionEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEscolaridadEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void MemoEditObservacionesEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        /// <summary>
        /// Updates _paciente.Genero as soon as the selection changes, so the entity holds the
        /// gender even before Save.
        /// </summary>
        private void LueGeneroEditValueChanged(object sender, EventArgs e) {
            SaveGenero();
            GlobalModifiedData = true;
        }

        private void TxtEditCiudadTextChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEstadoTextChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        /// <summary>
        /// Recomputes the displayed age from the birth date with AgeGetAge, and clears it when the
        /// date is emptied. Text that Convert.ToDateTime cannot parse throws from this handler.
        /// </summary>
        private void DateEditFechaDeNacimientoEditValueChanged(object sender, EventArgs e) {
            //validate
            if (!string.IsNullOrEmpty(dateEdit_FechaDeNacimiento.Text))
            {
                var bday = Convert.ToDateTime(dateEdit_FechaDeNacimiento.Text);
                var years_months = Data.Functions.AgeGetAge(bday);
                txtEdit_Edad.Text = years_months;
            } else
            {
                txtEdit_Edad.Text = string.Empty;
            }
        
            GlobalModifiedData = true;
        }

        private void TxtEditLugarDeNacimientoEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        private void TxtEditEdadEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        /// <summary>
        /// Mirrors the selected doctor's display name into the tooltip, so a name cut off by the
        /// editor's width can be read on hover.
        /// </summary>
        private void LueMedicoEditValueChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
            var tooptip = lue_Medico.Text;
            lue_Medico.ToolTip = tooptip;
        }

        /// <summary>
        /// Refreshes the tooltip whenever the lookup's underlying list changes.
        /// </summary>
        private void LueMedicoListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            lue_Medico.ToolTip = lue_Medico.Text;
        }
        #endregion

        private void txtEdit_CompanyName_TextChanged(object sender, EventArgs e) {
            GlobalModifiedData = true;
        }

        /// <summary>
        /// Lets the user pick an image file. A cancelled dialog or an empty file name does nothing;
        /// otherwise SaveFoto checks and stores the file.
        /// </summary>
        private void LinkAgregarLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            if (openFileDialog_Foto.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var fullPath = openFileDialog_Foto.FileName;

            if (fullPath != string.Empty) {
                SaveFoto(fullPath);
            }
        }

        /// <summary>
        /// Removes the photo record, clears Foto and reloads, showing whatever LoadFoto gets for a
        /// patient without a photo. Only RemovePictureDatabase is called; no file is deleted here.
        /// </summary>
        private void LinkEliminarLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            var pacienteId = _paciente.Id;
            try {
                _pacienteService.RemovePictureDatabase(pacienteId);
                _paciente.Foto = string.Empty;

                LoadFoto();
                link_Eliminar.Enabled = false;
                link_Agregar.Text = @"Agregar";
            }
            catch (Exception exception) {
                MessageBox.Show(string.Format("Un error se ha producido al eliminar el archivo {0}.\n\n{1}", _paciente.Foto, exception.Message), @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Binds the gender lookup to the service's TABLE table, with GENEROID as the hidden value
        /// column and GENERO as the display. EditValue is set to the stored code, so that code must
        /// match a GENEROID for a selection to show.
        /// </summary>
        private void LoadGeneroDropdown(string genero) {
            var pacienteService = new PacienteService();
            var dataSet = pacienteService.GetGeneroDropDown();

            lue_Genero.Properties.DataSource = dataSet.Tables["TABLE"];
            lue_Genero.Properties.ValueMember = "GENEROID";
            lue_Genero.Properties.DisplayMember = "GENERO";
            lue_Genero.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GENEROID", 16, "GENEROID"));
            lue_Genero.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GENERO", 100, "GENERO"));
            lue_Genero.Properties.Columns["GENEROID"].Visible = false;
            lue_Genero.EditValue = genero;
            lue_Genero.Properties.PopupWidth = 100;
        }

        /// <summary>
        /// Binds all doctors, with MedicoId as the hidden value and NombreApellidos as the display.
        /// An id of 0 or less leaves the lookup blank, and the IsNotBlank rule attached to
        /// vp_Medico in InitializeComponent treats a blank value as an error.
        /// </summary>
        private void LoadMedicoDropdown(int medicoId) {
            var medicoService = new MedicoService();
            var medicos = medicoService.Get();

            lue_Medico.Properties.DataSource = medicos;
            lue_Medico.Properties.ValueMember = "MedicoId";
            lue_Medico.Properties.DisplayMember = "NombreApellidos";
            lue_Medico.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MedicoId", 16, "MedicoId"));
            lue_Medico.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NombreApellidos", 100, "Nombre"));
            lue_Medico.Properties.Columns["MedicoId"].Visible = false;


            if (medicoId > 0)
            {
                lue_Medico.EditValue = medicoId;
            }
              

            lue_Medico.Properties.BestFit();
            lue_Medico.Properties.PopupWidth = 100;
        }

        /// <summary>
        /// Fills the city combo from the DESCRIPCION column of the Ciudad listing. The selection
        /// index is cleared and the given text assigned directly, so a city missing from the list
        /// still appears.
        /// </summary>
        private void LoadCiudadDropdown(string ciudad) {
            var items = txtEdit_Ciudad.Properties.Items;

            // BeginUpdate batches the additions. EndUpdate in finally releases the lock even when
            // the listing query throws.
            items.BeginUpdate();
            try
            {
                //load the ciudad data provider
                var ciudadDataProvider = new RENTENOR.Data.DataProvider.ListadoDataProvider();

                //get the dataset
                var ciudadDataSet = ciudadDataProvider.GetListado(Listado.Ciudad);

                //populate dropdown
                foreach (System.Data.DataRow row in ciudadDataSet.Tables["TABLE"].Rows)
                {
                    items.Add(row["DESCRIPCION"].ToString());
                }
            }
            finally
            {
                items.EndUpdate();
            }

            //set the selected city
            txtEdit_Ciudad.SelectedIndex = -1;
            txtEdit_Ciudad.EditValue = ciudad;
            txtEdit_Ciudad.Text = ciudad;
        }

        /// <summary>
        /// Same pattern as LoadCiudadDropdown, for the Estado listing.
        /// </summary>
        private void LoadEstadoDropdown(string estado) {
            var items = txtEdit_Estado.Properties.Items;

            items.BeginUpdate();
            try
            {
                //load the estado data provider
                var estadoDataProvider = new RENTENOR.Data.DataProvider.ListadoDataProvider();

                //get the dataset
                var estadoDataSet = estadoDataProvider.GetListado(Listado.Estado);

                //populate dropdown
                foreach (System.Data.DataRow row in estadoDataSet.Tables["TABLE"].Rows)
                {
                    items.Add(row["DESCRIPCION"].ToString());
                }
            }
            finally
            {
                items.EndUpdate();
            }

            //set the selected estado
            txtEdit_Estado.SelectedIndex = -1;
            txtEdit_Estado.EditValue = estado;
            txtEdit_Estado.Text = estado;
        }

        /// <summary>
        /// Binds the housing lookup to service values keyed and shown by Descripcion. Columns are
        /// cleared first, so a repeated call does not stack them. ForceInitialize runs before
        /// OnViviendaChange looks up the stored value in the new source.
        /// </summary>
        private void LoadViviendaDropdown(string vivienda)
        {
            //clear
            lue_Vivienda.Properties.Columns.Clear();

            //get dropdown values
            var service = new PacienteDropdownService();
            var valores = service.GetVivienda();

            //populate dropdown
            lue_Vivienda.Properties.DataSource = valores;
            lue_Vivienda.Properties.ValueMember = "Descripcion";
            lue_Vivienda.Properties.DisplayMember = "Descripcion";
            lue_Vivienda.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 100, "Descripcion"));
            lue_Vivienda.Properties.ForceInitialize();

            //set selected value
            OnViviendaChange(vivienda);
            lue_Vivienda.Properties.BestFit();
            lue_Vivienda.Properties.PopupWidth = 100;
        }

        /// <summary>
        /// Same binding as LoadViviendaDropdown, for the housing-type lookup and its free-text box.
        /// </summary>
        private void LoadViviendaTipoDropdown(string viviendaTipo)
        {
            //clear
            lue_ViviendaTipo.Properties.Columns.Clear();

            //get dropdown values
            var service = new PacienteDropdownService();
            var valores = service.GetViviendaTipo();

            //populate dropdown
            lue_ViviendaTipo.Properties.DataSource = valores;
            lue_ViviendaTipo.Properties.ValueMember = "Descripcion";
            lue_ViviendaTipo.Properties.DisplayMember = "Descripcion";
            lue_ViviendaTipo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 100, "Descripcion"));
            lue_ViviendaTipo.Properties.ForceInitialize();

            //set selected value
            OnViviendaTipoChange(viviendaTipo);
            lue_ViviendaTipo.Properties.BestFit();
            lue_ViviendaTipo.Properties.PopupWidth = 100;
        }

        /// <summary>
        /// Same pattern as LoadCiudadDropdown, for the Empresa listing.
        /// </summary>
        private void LoadEmpresaDropdown(string empresa) {

            var items = txtEdit_CompanyName.Properties.Items;

            items.BeginUpdate();
            try {
                //load the empresa data provider
                var empresaDataProvider = new RENTENOR.Data.DataProvider.ListadoDataProvider();

                //get the dataset
                var empresaDataSet = empresaDataProvider.GetListado(Listado.Empresa);

                //populate dropdown
                foreach (System.Data.DataRow row in empresaDataSet.Tables["TABLE"].Rows) {
                    items.Add(row["DESCRIPCION"].ToString());
                }
            }
            finally {
                items.EndUpdate();
            }

            //set the selected empresa
            txtEdit_CompanyName.SelectedIndex = -1;
            txtEdit_CompanyName.EditValue = empresa;
            txtEdit_CompanyName.Text = empresa;
        }

        /// <summary>
        /// Attaches an ExpedienteValidator built with the patient's id to the expediente field;
        /// Save runs it through vp_ExpedienteNo.
        /// </summary>
        private void ValidatorsLoad() {
            var expedienteValidator = new ExpedienteValidator(_paciente.Id) {
                ErrorText = @"El no. de expediente ya existe.",
                ErrorType = ErrorType.Critical
            };

            vp_ExpedienteNo.SetValidationRule(txtEdit_ExpedienteNo, expedienteValidator);
        }

        private void LinkWebCamLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            LoadWebCam();
        }

        /// <summary>
        /// Opens the webcam dialog modally; a null picture means nothing was captured. The picture
        /// is copied into a new Bitmap before the dialog is disposed, then written as a randomly
        /// named .jpg under the local application path and stored through SaveFoto. The temporary
        /// file is deleted afterwards whether or not saving succeeded, so SaveFoto must finish its
        /// copy before that delete.
        /// </summary>
        private void LoadWebCam()
        {
            //Instance
            var webCamera = new PopUps.FrmWebcam();

            //Show
            webCamera.ShowDialog();

            //Process Image
            var image = webCamera.Picture;
            if (image == null) { webCamera.Dispose(); return; }

            var cloneImage = new System.Drawing.Bitmap(image);
            webCamera.Dispose();

            var securityService = new SecurityService();
            var workDir = securityService.GetApplicationPath(WorkMode.Local);
            var filename = Data.Functions.GetRandomString(10, false, true) + ".jpg";
            var tempFileName = System.IO.Path.Combine(workDir, filename);

            try {
                cloneImage.Save(tempFileName);
                SaveFoto(tempFileName);
            }
            catch (Exception exception) {
                MessageBox.Show($"Un error se ha producido al guardar la fotografia.\n\r\n\r{exception.Message}", @"Mesaje del Sistema");
            }
            cloneImage.Dispose();

            //Delete Image
            if (System.IO.File.Exists(tempFileName))
            {
                System.IO.File.Delete(tempFileName);
            }
          

        }

        /// <summary>
        /// Marks the control edited and re-applies the selection rules, which lock or unlock the
        /// free-text box.
        /// </summary>
        private void lue_Vivienda_EditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
            OnViviendaChange(lue_Vivienda.EditValue?.ToString());
        }

        private void lue_ViviendaTipo_EditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
            OnViviendaTipoChange(lue_ViviendaTipo.EditValue?.ToString());
        }

        /// <summary>
        /// If the value is a row in the lookup and is not 'Otra', selects it, then clears and locks
        /// the free-text box. Otherwise, for a value missing from the list or 'Otra', the box is
        /// unlocked. A missing value is also placed in the box, and the lookup selection is left as
        /// it is. A null or empty value changes nothing.
        /// </summary>
        private void OnViviendaChange(string vivienda)
        {
            if (!string.IsNullOrEmpty(vivienda))
            {
                var value = lue_Vivienda.Properties.GetDataSourceRowByKeyValue(vivienda);

                var noEncontrado = (value != null && !vivienda.Equals("Otra"));

                if (noEncontrado)
                {
                    //actualizar lue_Vivienda
                    lue_Vivienda.EditValue = vivienda;

                     //limpiar textEdit_Vivienda
                    txtEdit_Vivienda.Text = string.Empty;
                    txtEdit_Vivienda.Properties.ReadOnly = true;
                }
                else {
                    if (!vivienda.Equals("Otra"))
                    {
                        txtEdit_Vivienda.Text = vivienda;
                    }
                   
                    txtEdit_Vivienda.Properties.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Same rules as OnViviendaChange, applied to the housing-type lookup and its box.
        /// </summary>
        private void OnViviendaTipoChange(string viviendaTipo)
        {
            if (!string.IsNullOrEmpty(viviendaTipo))
            {
                var value = lue_ViviendaTipo.Properties.GetDataSourceRowByKeyValue(viviendaTipo);

                var noEncontrado = (value != null && !viviendaTipo.Equals("Otra"));

                if (noEncontrado)
                {
                    //actualizar lue_ViviendaTipo
                    lue_ViviendaTipo.EditValue = viviendaTipo;

                    //limpiar txtEdit_ViviendaTipo
                    txtEdit_ViviendaTipo.Text = string.Empty;
                    txtEdit_ViviendaTipo.Properties.ReadOnly = true;
                }
                else
                {
                    if (!viviendaTipo.Equals("Otra"))
                    {
                        txtEdit_ViviendaTipo.Text = viviendaTipo;
                    }

                    txtEdit_ViviendaTipo.Properties.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Returns an empty string with no selection, the free-text box when 'Otra' is selected,
        /// and otherwise the selected Descripcion.
        /// </summary>
        private string GetVivienda()
        {
            if (lue_Vivienda.EditValue == null) return string.Empty;

            return (lue_Vivienda.EditValue.Equals("Otra")) ? txtEdit_Vivienda.Text : lue_Vivienda.EditValue.ToString();
        }

        /// <summary>
        /// Same choice as GetVivienda, for the housing type.
        /// </summary>
        private string GetViviendaTipo()
        {
            if (lue_ViviendaTipo.EditValue == null) return string.Empty;

            return (lue_ViviendaTipo.EditValue.Equals("Otra")) ? txtEdit_ViviendaTipo.Text : lue_ViviendaTipo.EditValue.ToString();
        }
    }
}
