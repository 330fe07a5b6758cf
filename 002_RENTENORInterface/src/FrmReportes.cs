/*
 * Opens the general reports center for a given user and doctor id. The form only hosts the reports
 * control, which fills its client area, and passes both values straight to it once the designer
 * has created it.
 */
namespace RENTENOR.Interface
{
    #region CONTENEDOR DE CONTROLES PARA REPORTES EN FORMA GENERAL

    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;

    using Core.Entities;

    /// <summary>
    /// FORMULARIO PRINCIPAL QUE CONTIENE TODOS LOS REPORTES DEL SISTEMA
    /// </summary>
    public partial class FrmReportes : XtraForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="oUsuario">Usuario activo en el sistema actual</param>
        public FrmReportes(Usuario oUsuario, int medicoId)
        {
            InitializeComponent();
            // Clearing the parent look-and-feel makes the form take its skin from its own
            // LookAndFeel settings rather than inheriting them.
            this.LookAndFeel.ParentLookAndFeel = null;
            LoadForm(oUsuario, medicoId);
        }

        private void LoadForm(Usuario oUsuario, int medicoId)
        {
            ctrl_Centro_De_Reportes1.LoadForm(oUsuario, medicoId);
        }
    }

    #endregion
}
