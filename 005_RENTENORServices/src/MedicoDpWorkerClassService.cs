/*
 * Assigns expediente numbers to a medico's patients that lack one, using a single
 * PacienteDataProvider for the query, the numbering and the saves. AssignExpedienteNo returns true
 * on both of its paths, whether or not any patient needed a number.
 */
using System.ComponentModel;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services
{
    public class MedicoDpWorkerClassService
    {
        private readonly BackgroundWorker _bgWorker;
        private Medico _medico;

        public MedicoDpWorkerClassService(WorkInfoMedico info, BackgroundWorker bw)
        {
            _bgWorker = bw;
            _medico = info.Medico;
        }

        public bool AssignExpedienteNo(int medicoId)
        {
            var dp = new PacienteDataProvider();
            var patients = dp.GetPacientesWithOutExpedienteNo(medicoId);

            if (patients.Count == 0)
                return true;

            foreach (var patient in patients)
            {
                if (string.IsNullOrEmpty(patient.ExpedienteNo))
                {
                    var pacienteId = patient.Id;
                    // The next number is requested inside the loop, after the previous patient was
                    // saved. The patient is then reloaded by Id before ExpedienteNo is set and
                    // saved.
                    var expedienteNo = dp.GetNextExpedienteNo(medicoId);
                    var paciente = dp.Get(pacienteId);
                    paciente.ExpedienteNo = expedienteNo;
                    dp.Save(paciente);
                }
            }

            return true;
        }
    }
}
