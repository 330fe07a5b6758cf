/*
 * Base for Medico services that declares medico-specific queries and keeps each Medico paired with
 * a Usuario of the same Id. Save and Remove here first update that Usuario through a
 * UsuarioService created in the constructor, then handle the Medico itself.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IMedicoService : ServiceBase<Medico, MedicoDataProvider>
    {
        private readonly UsuarioService _usuarioService;

        public abstract Medico Get(int id, bool includeDeleted);

        public abstract bool AutoGenerateExpedienteNo(int medicoId);

        public abstract IList<Medico> GetMedicoAcceso(int medicoId);

        public abstract IList<Medico> GetMedicoNoAcceso(int medicoId);

        public abstract void DeleteMedicoAccessAll(int medicoId);

        public abstract DataSet GetRecepcionistaLista(int medicoId);

        public abstract void TransferExpedientes(int sourceMedicoId, int targetMedicoId);

        protected IMedicoService()
        {
            _usuarioService = new UsuarioService();
        }

        public override Medico Save(Medico medico)
        {
            // The user is saved before the medico so that medico.Id can take usuario.Id. An Id of
            // 0 means a new user; otherwise the stored user is loaded and its password, name,
            // status and type are overwritten, with IsDeleted reset to 0.
            var usuario = new Usuario {Id = medico.Id};

            if (usuario.Id > 0)
            {
                usuario = _usuarioService.Get(medico.Id);
            }

            usuario.Contrasena = medico.Contrasena;
            usuario.IsDeleted = 0;
            usuario.NombreDeUsuario = medico.NombreDeUsuario;
            usuario.Status = medico.Status;
            usuario.UsuarioTipo = medico.UsuarioTipo;
            _usuarioService.Save(usuario);

            medico.Id = usuario.Id;
            var dp = new MedicoDataProvider();

            // A MedicoId of 0 means there is no medico row yet, so Add runs before the final Save.
            if (medico.MedicoId == 0)
            {
                medico = dp.Add(medico);
            }

            return dp.Save(medico);
        }

        public override void Remove(Medico medico)
        {
            // The Usuario sharing the medico's Id is removed first when one exists, and then the
            // Medico is removed through the base class.
            var usuario = _usuarioService.Get(medico.Id);
            if (usuario != null)
            {
                _usuarioService.Remove(usuario);
            }

            base.Remove(medico);
        }
    }
}
