/*
 * Doctor service. Most members pass the call to the shared MedicoDataProvider instance from
 * GenericSingleton and return its result. AutoGenerateExpedienteNo combines a doctor lookup with
 * the user configuration service, and MedicoNoExists turns a lookup by doctor number into a
 * duplicate check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class MedicoService : IMedicoService
    {
        public override Medico Get(int id, bool includeDeleted)
        {
            return GenericSingleton<MedicoDataProvider>.GetInstance().Get(id, includeDeleted);
        }

        /// <summary>
        /// Lee la configuración personal del usuario del médico: "TRUE" genera los números de
        /// expediente automáticamente.
        /// </summary>
        public override bool AutoGenerateExpedienteNo(int medicoId)
        {
            var medico = Get(medicoId);

            // An Id of zero or less counts as no doctor, so the answer is false and no
            // configuration is read.
            if (medico.Id <= 0)
                return false;

            var config = new ConfigurationUsuarioService().Get(medico.Id, ConfigUsuarioCategoria.AutogenerateExpedienteNo);

            // A missing setting means off. Only the text TRUE, in any letter case, turns it on, so
            // "1" or "yes" count as off.
            return config != null && string.Equals(config.Valor, "TRUE", StringComparison.OrdinalIgnoreCase);
        }

        public override IList<Medico> GetMedicoAcceso(int medicoId)
        {
            return GenericSingleton<MedicoDataProvider>.GetInstance().GetMedicoAcceso(medicoId);
        }

        public override IList<Medico> GetMedicoNoAcceso(int medicoId)
        {
            return GenericSingleton<MedicoDataProvider>.GetInstance().GetMedicoNoAcceso(medicoId);
        }

        public override void DeleteMedicoAccessAll(int medicoId)
        {
            GenericSingleton<MedicoDataProvider>.GetInstance().DeleteMedicoAccessAll(medicoId);
        }

        public override DataSet GetRecepcionistaLista(int medicoId)
        {
            return GenericSingleton<MedicoDataProvider>.GetInstance().GetRecepcionistaLista(medicoId);
        }

        public override void TransferExpedientes(int sourceMedicoId, int targetMedicoId)
        {
            GenericSingleton<MedicoDataProvider>.GetInstance().TransferExpedientes(sourceMedicoId, targetMedicoId);
        }

        public Medico GetByUsuarioId(int usuarioId)
        {
            return GenericSingleton<MedicoDataProvider>.GetInstance().GetByUsuarioId(usuarioId);
        }

        /// <summary>
        /// Verdadero si otro médico (con MedicoId distinto de medicoId) ya usa ese número.
        /// </summary>
        public bool MedicoNoExists(string medicoNo, int medicoId)
        {
            var medico = GenericSingleton<MedicoDataProvider>.GetInstance().GetByMedicoNo(medicoNo);

            // Example: if doctor 5 holds number A12, checking A12 with medicoId 5 gives false
            // because it is that doctor's own record, and checking with 7 gives true. If no doctor
            // has the number, the result is false.
            return medico != null && medico.MedicoId != medicoId;
        }
    }
}
