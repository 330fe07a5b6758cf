/*
 * Opens prescription editor windows for a consultation. It opens either one window per therapy
 * entry or a single combined window, depending on the consultation's SplitRecetas flag.
 */
using System.Windows.Forms;
using RENTENOR.Core.Entities;

namespace RENTENOR.Interface.Services.Receta
{
     public class RecetaManager
    {
        public void Open(Consulta consulta, Usuario usuario)
        {
            string textoReceta = string.Empty;

            if (consulta.SplitRecetas)
            {
                // Indexes 0 up to MaxValue - 1 of Terapeutica. Blank or whitespace-only entries
                // are skipped, so no window opens for them.
                for (int i = 0; i < consulta.Terapeutica.MaxValue; i++)
                {
                    textoReceta = consulta.Terapeutica[i].Trim();
                    if (!string.IsNullOrEmpty(textoReceta))
                    {
                        var editor = new FrmRecetaEditor(consulta, usuario, textoReceta);
                        // Show opens modeless windows, so several editors can be open at once and
                        // Open returns without waiting.
                        editor.Show();
                    }
                }
            }
            else
            {
                foreach (ConsultaMedicamento m in consulta.Medicamentos)
                {
                    // Builds one "name - dose" line per medication, each ending in a carriage
                    // return. The summary text follows the last line; with no medications, only
                    // the summary remains.
                    textoReceta = textoReceta + m.Medicamento.MedicamentoNombre.Trim() + " - ";
                    textoReceta = textoReceta + m.Dosis.Trim() + "\r";
                }

                textoReceta += consulta.TerapeuticaResumen;
                var editor = new FrmRecetaEditor(consulta, usuario, textoReceta);
                editor.Show();
            }
        }
    }
}
