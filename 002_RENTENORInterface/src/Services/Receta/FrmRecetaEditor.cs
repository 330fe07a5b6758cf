/*
 * La receta de una consulta, lista para revisarse, imprimirse o guardarse. Parte de la plantilla RTF
 * del médico (su configuración personal RecetaCustomPath, TBL_CONFIG_USUARIO) o, si no tiene, de
 * Recetas\Receta.rtf en la carpeta del programa; sin plantilla, de una hoja en blanco. En la
 * plantilla se llenan los campos [PACIENTE], [MEDICO], [FECHA], [DIAGNOSTICO] y [RECETA] con los
 * datos de la consulta; si la plantilla no tiene [RECETA], el texto de la receta va al final.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Services.Receta
{
    public partial class FrmRecetaEditor : XtraForm
    {
        /// <summary>
        /// A path relative to the application folder. GetPlantilla appends it directly after
        /// GetApplicationPath and converts the backslash to the platform separator.
        /// </summary>
        private const string RecetaDefault = "Recetas\\Receta.rtf";

        /// <summary>
        /// Index into the editor's Text of the next character to print. BeginPrint resets it and
        /// PrintPage advances it, so every print or preview starts from the top.
        /// </summary>
        private int _caracterImpreso;

        public FrmRecetaEditor(Consulta consulta, Usuario usuario, string recetaText)
        {
            InitializeComponent();
            Icon = BrandingService.Icon;

            Paciente paciente = new PacienteService().Get(consulta.PacienteId);
            Medico medico = new MedicoService().Get(consulta.MedicoId);

            // The template belongs to the consultation's doctor when that doctor is found with a
            // positive id; otherwise it falls back to the user passed in.
            int usuarioId = medico != null && medico.Id > 0 ? medico.Id : usuario.Id;
            string nombrePaciente = paciente == null ? string.Empty : paciente.NombreApellido;
            string nombreMedico = medico == null ? string.Empty : string.Format("{0} {1}", medico.Nombre, medico.Apellido).Trim();

            Text = string.Format("Receta Médica - {0}", nombrePaciente);

            string plantilla = GetPlantilla(usuarioId);
            if (plantilla != null)
            {
                // LoadFile replaces the whole content, formatting included, before any field is
                // filled.
                richTextBox_Receta.LoadFile(plantilla, RichTextBoxStreamType.RichText);
            }
            else
            {
                // The fallback has no [DIAGNOSTICO] or [RECETA] field, so the diagnosis is not
                // shown and the prescription is appended at the end.
                richTextBox_Receta.Text = "[MEDICO]\n\nPaciente: [PACIENTE]\nFecha: [FECHA]\n\n";
            }

            Llenar("[PACIENTE]", nombrePaciente);
            Llenar("[MEDICO]", nombreMedico);
            Llenar("[FECHA]", DateTime.Today.ToLongDateString());
            // A null diagnosis becomes empty, so the field is removed instead of being left as
            // literal text.
            Llenar("[DIAGNOSTICO]", consulta.Diagnostico ?? string.Empty);

            // RecetaManager separa los renglones con "\r"; el editor los quiere con "\n".
            recetaText = (recetaText ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');

            // Without a [RECETA] field, the caret is moved to the end and SelectedText is set,
            // which inserts the text without replacing anything.
            if (!Llenar("[RECETA]", recetaText))
            {
                richTextBox_Receta.SelectionStart = richTextBox_Receta.TextLength;
                richTextBox_Receta.SelectedText = recetaText;
            }

            // The caret goes back to the top, and Modified is cleared so that the filled-in
            // template does not count as a user edit.
            richTextBox_Receta.SelectionStart = 0;
            richTextBox_Receta.Modified = false;
        }

        private static string GetPlantilla(int usuarioId)
        {
            // The personal path is used only when it is non-empty and the file exists; otherwise
            // the shared default is tried.
            ConfigUsuario config = new ConfigurationUsuarioService().Get(usuarioId, ConfigUsuarioCategoria.RecetaCustomPath);
            if (config != null && !string.IsNullOrEmpty(config.Valor) && File.Exists(config.Valor.Replace('\\', Path.DirectorySeparatorChar)))
                return config.Valor.Replace('\\', Path.DirectorySeparatorChar);

            string recetaDefault = (new SecurityService().GetApplicationPath() + RecetaDefault).Replace('\\', Path.DirectorySeparatorChar);
            // Null means there is no template, and the constructor then builds the plain-text
            // fallback.
            return File.Exists(recetaDefault) ? recetaDefault : null;
        }

        // Cambia cada aparición del campo por el valor; false si el campo no está en la receta.
        private bool Llenar(string campo, string valor)
        {
            bool encontrado = false;
            int inicio = 0;

            while (inicio < richTextBox_Receta.TextLength)
            {
                // Without the MatchCase flag the search ignores case, so "[paciente]" also
                // matches. Find returns -1 when the field is absent.
                int posicion = richTextBox_Receta.Find(campo, inicio, RichTextBoxFinds.None);
                if (posicion < 0)
                    break;

                richTextBox_Receta.Select(posicion, campo.Length);
                richTextBox_Receta.SelectedText = valor;
                // The search resumes after the inserted value, so a value that contains the field
                // is not replaced again. For example, a field at 10 replaced by a 20-character
                // date continues from 30.
                inicio = posicion + valor.Length;
                encontrado = true;
            }

            return encontrado;
        }

        // Sin impresora no hay qué imprimir ni página que mostrar.
        private bool HayImpresora()
        {
            // Print and preview both check this first; with no printer, only saving as RTF
            // remains.
            if (PrinterSettings.InstalledPrinters.Count > 0)
                return true;

            MessageBox.Show("No hay ninguna impresora instalada en este equipo. Puede guardar la receta como archivo RTF.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void BtnImprimirClick(object sender, EventArgs e)
        {
            if (!HayImpresora())
                return;

            try
            {
                using (var printDialog = new PrintDialog { Document = printDocument_Receta, UseEXDialog = true })
                {
                    // The printer and options chosen in the dialog are applied to the shared
                    // PrintDocument, and the document is printed only on OK.
                    if (printDialog.ShowDialog(this) == DialogResult.OK)
                        printDocument_Receta.Print();
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown with its message, and the form stays open.
                MessageBox.Show(string.Format("No se pudo imprimir la receta.\n\n{0}", ex.Message), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnVistaPreviaClick(object sender, EventArgs e)
        {
            if (!HayImpresora())
                return;

            try
            {
                using (var vistaPrevia = new PrintPreviewDialog { Document = printDocument_Receta })
                {
                    // The preview renders by running the same PrintDocument, so BeginPrint and
                    // PrintPage run here too.
                    vistaPrevia.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("No se pudo mostrar la vista previa de la receta.\n\n{0}", ex.Message), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            using (var fileDialog = new SaveFileDialog { Title = "Guardar Receta", Filter = "Archivo RTF|*.rtf", FileName = "Receta.rtf" })
            {
                if (fileDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // After saving, Modified is cleared; if the dialog is cancelled, the flag is left
                // unchanged.
                richTextBox_Receta.SaveFile(fileDialog.FileName, RichTextBoxStreamType.RichText);
                richTextBox_Receta.Modified = false;
            }
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void PrintDocumentRecetaBeginPrint(object sender, PrintEventArgs e)
        {
            _caracterImpreso = 0;
        }

        // El texto de la receta, en el tipo de letra del editor, página por página.
        private void PrintDocumentRecetaPrintPage(object sender, PrintPageEventArgs e)
        {
            // Only the plain Text is printed, in the editor's base font, so the RTF formatting is
            // not carried onto paper.
            string texto = richTextBox_Receta.Text.Substring(_caracterImpreso);
            int caracteres;
            int lineas;

            // MeasureString reports in caracteres how many characters fit within the margins on
            // this page.
            e.Graphics.MeasureString(texto, richTextBox_Receta.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out caracteres, out lineas);
            e.Graphics.DrawString(texto.Substring(0, caracteres), richTextBox_Receta.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);

            _caracterImpreso += caracteres;
            // A page is added only if this page made progress and text remains. For example, with
            // 2500 characters and 1800 fitting on page one, page two prints the remaining 700. If
            // caracteres is 0, printing stops instead of looping forever.
            e.HasMorePages = caracteres > 0 && _caracterImpreso < richTextBox_Receta.TextLength;
        }
    }
}
