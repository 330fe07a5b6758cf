/*
 * Opens one consultation of a patient for editing in a tabbed window and saves, prints or closes
 * it. The constructor builds the designer controls, creates the consultation and prescription
 * services, then loads the record by id and hands it to every tab control. For users of type
 * Medico, tabs are hidden per access module. Saving passes the Consulta through the tab controls
 * in a fixed order before the service persists it. Print buttons and the closing handler share
 * CheckModifiedData, which merges the controls' change flags with the form's own flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using static RENTENOR.Core.Enums.AccessControlModule;
using RENTENOR.Interface.Controls.Consultas;
using RENTENOR.Interface.Pacientes;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services;
using RENTENOR.Interface.Services.Reports.DevExpress;
using RENTENOR.Interface.Services.Receta;
using RENTENOR.Services;

namespace RENTENOR.Interface.Consultas
{
	public partial class FrmConsultaBasica : XtraForm
	{
		#region Private Member Variables

		private Paciente _paciente;
        private Consulta _consulta;
        private Usuario _usuario;
        private readonly ConsultaBasicaService _consultaBasicaService;
        private readonly RecetaManager _recetaManager;
        /// <summary>
        /// Form-level change flag: CheckModifiedData sets it to true once any control reports
        /// changes, and only a successful SaveConsulta clears it.
        /// </summary>
        private bool _globalModifiedData;

		#endregion Private Member Variables

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public FrmConsultaBasica( Usuario usuario, Paciente paciente, int consultaId )
		{
			// Must run first, because LoadForm and SetAccessByModule write to the tab pages,
			// button and controls that it creates.
			InitializeComponent();
			BrandUi();

            // Both readonly services have to be created here, before LoadForm calls
            // _consultaBasicaService.Get.
            _consultaBasicaService = new ConsultaBasicaService();
            _recetaManager = new RecetaManager();

			LoadForm( usuario, paciente, consultaId );
		}

		#endregion Constructors

		#region Private Methods

        /// <summary>
        /// Any exception here, including the ArgumentNullException from SetUser for a null user,
        /// ends in the catch, which shows the error and schedules the form to close.
        /// </summary>
        private void LoadForm( Usuario usuario, Paciente paciente, int consultaId )
        {
            try
            {
                // The patient is stored before SetAccessByModule because the access check reads
                // _paciente.MedicoId, and SetUser must precede it for _usuario.Id.
                _paciente = paciente;

                SetUser( usuario );
                SetAccessByModule( usuario.UsuarioTipo );

                _consulta = _consultaBasicaService.Get( consultaId );

                // The title and tab controls are filled only for an Id above zero; otherwise the
                // tabs keep their designer defaults.
                if( _consulta.Id > 0 )
                {
                    Text = string.Format( "Consulta No. {0} - {1}", _consulta.Id, _paciente.NombreApellido );

                    ctrl_Consulta_Interrogatorio1.LoadControl( _consulta );
                    ctrl_Consulta_Exploracion1.LoadControl( _consulta );
                    ctrl_Consulta_Evaluacion1.LoadControl( _consulta );
                    ctrl_Consulta_Parametros1.LoadControl( _consulta );
                    ctrlConsultaEstudiosLaboratorio.LoadControl( _consulta );
                    ctrlConsultaVacunas.LoadControl( _consulta );
                    ctrlConsultaLedger.LoadControl( _consulta );
                    ctrlConsultaFotografias.LoadControl( _consulta );
                    ctrl_Consulta_Enfermedad_Lista1.LoadControl( _consulta );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show
                    (
                        string.Format( "Un error se ha producido al cargar la informacion de la Consulta del expediente de {0}.\n\n{1}", _paciente.NombreApellido, ex.Message ),
                        RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error
                    );

                // Close is deferred to the Load event because the constructor is still running, so
                // the form closes as soon as it is first shown.
                Load += ( s, a ) => Close();
            }
        }

        private void SetUser( Usuario usuario )
        {
            if( usuario == null )
                throw new ArgumentNullException( "usuario" );

            _usuario = usuario;
        }

        /// <summary>
        /// Lists eight modules, one per tab except Enfermedades, which is never hidden by this
        /// method.
        /// </summary>
        private void SetAccessByModule( RENTENOR.Core.Enums.UsuarioTipo userType )
        {
            AccessControlService accesoService = new AccessControlService();
            List<RENTENOR.Core.Enums.AccessControlModule.AccessControlModulesEnum> accessList = new List<RENTENOR.Core.Enums.AccessControlModule.AccessControlModulesEnum>() 
            {
                AccessControlModulesEnum.ConsultaInterrogatorio,
                AccessControlModulesEnum.ConsultaExploracion,
                AccessControlModulesEnum.ConsultaEvaluacion,
                AccessControlModulesEnum.ConsultaParametros,
                AccessControlModulesEnum.ConsultaEstudiosDeLaboratorio,
                AccessControlModulesEnum.ConsultaVacunas,
                AccessControlModulesEnum.ConsultaCargos,
                AccessControlModulesEnum.ConsultaImagenes
            };

            foreach( AccessControlModulesEnum accessItem in accessList )
            {
                // Only Medico users are checked; every other user type keeps all eight tabs. The
                // check passes the module, the current user's id and the patient's MedicoId.
                if( userType == UsuarioTipo.Medico && !accesoService.CheckAccessControl( accessItem, _usuario.Id, _paciente.MedicoId ) )
                {
                    switch( accessItem )
                    {
                        case AccessControlModulesEnum.ConsultaInterrogatorio:
                            xtp_Interrogatorio.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaExploracion:
                            xtp_Exploracion.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaEvaluacion:
                            xtp_Evaluacion.PageVisible = false;
                            // Losing the Evaluacion module also disables the prescription button,
                            // not just the tab.
                            btn_ImprimirReceta.Enabled = false;
                            break;

                        case AccessControlModulesEnum.ConsultaParametros:
                            xtp_Parametros.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaEstudiosDeLaboratorio:
                            xtp_Estudios.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaVacunas:
                            xtp_Vacunas.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaCargos:
                            xtp_Cargos.PageVisible = false;
                            break;

                        case AccessControlModulesEnum.ConsultaImagenes:
                            xtp_Imagenes.PageVisible = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// On success, returns true and clears the form flag; on any exception, it shows the error,
        /// returns false and leaves _globalModifiedData as it was.
        /// </summary>
        private bool SaveConsulta( bool showDialogBox )
        {
            bool result;

            try
            {
                // Each of these four controls returns an updated Consulta, and reassigning
                // _consulta lets the next control and the final service save see earlier changes.
                _consulta = ctrl_Consulta_Interrogatorio1.SaveInterrogatorio( _consulta );
                _consulta = ctrl_Consulta_Exploracion1.SaveExploracion( _consulta );
                _consulta = ctrl_Consulta_Evaluacion1.SaveEvaluacion( _consulta );
                _consulta = ctrl_Consulta_Parametros1.SaveParametros( _consulta );
                // These three controls save on their own without receiving or returning the
                // Consulta; only the photos control is given it.
                ctrlConsultaEstudiosLaboratorio.SaveLaboratorio();
                ctrlConsultaVacunas.Save();
                ctrlConsultaLedger.Save();
                ctrlConsultaFotografias.Save( _consulta );                

                // The record itself is persisted only after every control has saved without
                // throwing.
                _consultaBasicaService.Save( _consulta );
                result = true;
                _globalModifiedData = false;

                if( showDialogBox )
                {
                    MessageBox.Show
                        (
                            string.Format( "La Consulta del expediente de {0}, ha sido guardada exitosamente.", _paciente.NombreApellido ),
                            RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Information
                        );
                }

                // For a form shown modally, setting DialogResult ends the dialog; otherwise the
                // form stays open.
                DialogResult = DialogResult.OK;
            }
            catch( Exception ex )
            {
                MessageBox.Show
                    (
                        string.Format( "Un error se ha producido al guardar la Consulta del expediente de {0}.\n\n{1}", _paciente.NombreApellido, ex.Message ),
                        RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error
                    );

                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns true if any of the eight controls' flags or the form's own flag is set. For
        /// example, if only the vaccines control reports changes, the result is true and
        /// _globalModifiedData becomes true. The Enfermedades list control is not consulted.
        /// </summary>
        private bool CheckModifiedData()
        {
            bool modified = false;

            if( ctrl_Consulta_Interrogatorio1.global_modifiedData )
                modified = true;

            if( ctrl_Consulta_Exploracion1.GlobalModifiedData )
                modified = true;

            if( ctrl_Consulta_Evaluacion1.GlobalModifiedData )
                modified = true;

            if( ctrlConsultaEstudiosLaboratorio.GlobalModifiedData )
                modified = true;

            if( ctrl_Consulta_Parametros1.global_modifiedData )
                modified = true;

            if( ctrlConsultaVacunas.GlobalModifiedData )
                modified = true;

            if( ctrlConsultaLedger.GlobalModifiedData )
                modified = true;

            if( ctrlConsultaFotografias.GlobalModifiedData )
                modified = true;

            if( _globalModifiedData )
                modified = true;

            // Writing the merged value back keeps the form flag true until a successful save, even
            // if the controls later report no changes.
            _globalModifiedData = modified;

            return modified;
        }

        /// <summary>
        /// Brands the UI.
        /// </summary>
        private void BrandUi()
        {
            this.Icon = Services.BrandingService.Icon;
        }

		#endregion Private Methods

		#region Eventos

        /// <summary>
        /// With unsaved changes, No stops here and Yes saves before continuing; without changes,
        /// the prescription opens at once.
        /// </summary>
        private void BtnImprimirRecetaClick( object sender, EventArgs e )
        {
            bool continueProcess = false;

            if( CheckModifiedData() )
            {
                DialogResult result = MessageBox.Show
                    (
                        "La Consulta ha sido modificada. Los cambios deben de ser guardados antes de desplegar la receta. ¿Desea continuar?",
                        RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    );

                if( result == DialogResult.Yes )
                {
                    // The prescription is opened whatever SaveConsulta returns, since
                    // continueProcess is set regardless.
                    SaveConsulta( true );
                    continueProcess = true;
                }
            }
            else
            {
                continueProcess = true;
            }

            if( !continueProcess )
                return;

            // Opens the prescription from the current _consulta, which after a successful save is
            // the instance returned by the tab controls.
            _recetaManager.Open( _consulta, _usuario );
        }

        private void BtnCerrarClick( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Follows the same save prompt as the prescription button, then builds a summary report
        /// for the patient.
        /// </summary>
        private void BtnConsultaSummaryClick( object sender, EventArgs e )
        {
            bool continueProcess = false;

            if( CheckModifiedData() )
            {
                DialogResult result = MessageBox.Show
                    (
                        "La Consulta ha sido modificada. Los cambios deben de ser guardados antes de desplegar la receta. ¿Desea continuar?",
                        RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    );

                if( result == DialogResult.Yes )
                {
                    SaveConsulta( true );
                    continueProcess = true;
                }
            }
            else
            {
                continueProcess = true;
            }

            if( !continueProcess )
                return;

            int pacienteId = _paciente.Id;

            ConsultaSummary reporteConsulta = new ConsultaSummary( 1 );
            DevExpressReportProvider reportProvider = new DevExpressReportProvider();

            // Three datasets of the same ds_reporte type are fetched: patient data for this user,
            // clinical history, and this consultation by id.
            RENTENOR.Data.DataSets.ds_reporte dsReportePacientes = reportProvider.ReportePacientes( pacienteId, _usuario.Id );
            RENTENOR.Data.DataSets.ds_reporte dsReporteHC = reportProvider.ReporteHistoriaClinica( pacienteId );
            RENTENOR.Data.DataSets.ds_reporte dsReporteEncuestaSD = reportProvider.GetConsulta( _consulta.Id );

            // The history and consultation sets are merged into the patient set, so the report
            // binds to a single combined source.
            dsReportePacientes.Merge( dsReporteHC );
            dsReportePacientes.Merge( dsReporteEncuestaSD );

            reporteConsulta.DataSource = dsReportePacientes;
            reporteConsulta.ShowPreviewDialog();
        }

        /// <summary>
        /// After a successful save, refreshes the consultation list of every MDI sibling named
        /// FrmPacientes so it shows the saved record.
        /// </summary>
        private void BtnGuardarClick( object sender, EventArgs e )
		{
			if( !SaveConsulta( true ) )
                return;

            // Without a Parent there is no hosting form whose MDI children can be searched, so
            // nothing is refreshed.
            if( Parent == null )
                return;

            var forms = Parent.FindForm().MdiChildren;

            foreach( Form f in forms )
            {
                // Matches by the form's Name string before the cast, so only forms with that name
                // are cast to FrmPacientes.
                if( f.Name != "FrmPacientes" )
                    continue;

                FrmPacientes frmPac = ( FrmPacientes )f;
                frmPac.ctrl_Consultas1.LoadConsultasList( _paciente.Id );
            }
		}

        /// <summary>
        /// With no changes, the close goes ahead. Otherwise Yes, No and Cancel decide whether to
        /// save, discard or stay.
        /// </summary>
        private void FrmConsultaBasicaClosing( object sender, CancelEventArgs e )
        {
            bool modifiedData = CheckModifiedData();

            if( !modifiedData )
                return;

            string message = string.Format
                (
                    "Desea guardar las modificaciones realizadas a la Consulta No. {0} del expediente del paciente {1} antes de cerrar la ventana?",
                    _consulta.Id, _paciente.NombreApellido
                );

            DialogResult result = MessageBox.Show
                (
                    message, RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question
                );

            switch( result )
            {
                case DialogResult.Yes:
                    // The close is cancelled first, so a record with Id 0 or a failed save leaves
                    // the window open.
                    e.Cancel = true;

                    if( _consulta.Id == 0 )
                        break;

                    // Close raises Closing again; the second pass closes without a prompt only if
                    // CheckModifiedData now returns false.
                    if( SaveConsulta( true ) )
                        Close();

                    break;

                // A No answer matches no case, leaves e.Cancel false, and the form closes without
                // saving.
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

		#endregion Eventos

    }
}
