using System.Windows.Forms;
using RENTENOR.Core.Entities;

namespace RENTENOR.Interface.Services.Receta
{
     public class RecetaManager
    {
        public void Open(Consulta consulta, Usuario usuario)
        {
            string strRecetum = string.Empty;

            if (consulta.SplitRecetas)
            {
                for (int i = 0; i < consulta.Terapeutica.MaxValue; i++)
                {
                    strRecetum = consulta.Terapeutica[i].Trim();
                    if (!string.IsNullOrEmpty(strRecetum))
                    {
                        var fe = new FrmRecetaEditor(consulta, usuario, strRecetum);
                        fe.Show();
                    }
                }
            }
            else
            {
                foreach (ConsultaMedicamento m in consulta.Medicamentos)
                {
                    strRecetum = strRecetum + m.Medicamento.MedicamentoNombre.Trim() + " - ";
                    strRecetum = strRecetum + m.Dosis.Trim() + "\r";
                }

                strRecetum += consulta.TerapeuticaResumen;
                var f = new FrmRecetaEditor(consulta, usuario, strRecetum);
                f.Show();
            }
        }
    }
}
