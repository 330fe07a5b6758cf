/*
 * Deletes a patient record on a background thread: Delete pauses and reports progress four times,
 * then loads the record, appends a note about its file number, blanks that number and removes it.
 * WorkInfo only carries a patient.
 */
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class PacienteDataProviderWorkerClass
    {
        /// <summary>
        /// ReportProgress throws unless this worker has WorkerReportsProgress set.
        /// </summary>
        private readonly System.ComponentModel.BackgroundWorker _bgWorker;
        public PacienteDataProviderWorkerClass(WorkInfo info,
            System.ComponentModel.BackgroundWorker bw)
        {
            _bgWorker = bw;
        }

        public void Delete(int id)
        {
            // Each step reports 50, so progress never passes 50 percent.
            System.Threading.Thread.Sleep(500);
            _bgWorker.ReportProgress(50);
            System.Threading.Thread.Sleep(500);
            _bgWorker.ReportProgress(50);
            System.Threading.Thread.Sleep(500);
            _bgWorker.ReportProgress(50);
            System.Threading.Thread.Sleep(500);
            _bgWorker.ReportProgress(50);

            var dp = new PacienteDataProvider();
            Paciente p = dp.Get( id );

            // If InfoAdicional is null, the concatenation yields just the note.
            string id_antiguo = p.InfoAdicional;
            id_antiguo += string.Format(" El expediente fue eliminado. El No. de Expediente '{0}' sera reciclado.", p.ExpedienteNo);
            p.InfoAdicional = id_antiguo;
            // Cleared only after the note has captured the old number.
            p.ExpedienteNo = string.Empty;
            dp.Remove( p );
        }
    }

    public class WorkInfo
    {

        public Paciente Paciente;
        public WorkInfo(Paciente p)
        {
            Paciente = p;
        }
    }
}
