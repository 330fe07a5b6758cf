/*
 * Base for Paciente services. It declares lookups by id, CV3 id and expediente number, along with
 * picture handling, search lists, drop-down DataSets, expediente numbering, consulta creation and
 * a grid filter string. Picture removal and saving are split into file methods and database
 * methods, so the disk copy and the stored file name change through separate calls.
 * GetPictureFullPath is overloaded to start from a paciente id, a stored picture path or a
 * Paciente entity. GetSearchList has a variant that also takes needsActivation.
 */
using System.Data;
using System.Drawing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IPacienteService : ServiceBase<Paciente, PacienteDataProvider>
    {
        public abstract bool Cv3FotoExists(int pacienteId);

        public abstract Paciente GetByCv3PacienteId(int cv3PacienteId);

        public abstract Paciente GetByNoExpediente(string noExpediente);

        public abstract string GetPictureFileNameOnly(int pacienteId);

        public abstract string GetPictureFileNameOnly(Paciente paciente);

        public abstract string GetPictureFullPath(int pacienteId);

        public abstract Image GetPicture(int pacienteId);

        public abstract string GetPictureFullPath(string pacienteFotoPath);

        public abstract string GetPictureFullPath(Paciente paciente);

        public abstract void RemovePictureFile(int pacienteId);

        public abstract void RemovePictureDatabase(int pacienteId);

        public abstract void SavePictureFile(int pacienteId, string fileName, string sourceFile);

        public abstract void SavePictureDatabase(int pacienteId, string fileName);

        public abstract string GetPacienteFullName(int pacienteId);

        public abstract ds_paciente GetSearchList(int usuarioId);

        public abstract ds_paciente GetSearchList(int usuarioId, bool needsActivation);

        public abstract string GetNextExpedienteNo(int medicoId);

        public abstract DataSet GetGeneroDropDown();

        public abstract DataSet GetTipoDeSangreDropDown();

        public abstract DataSet GetTabaquismoDropDown();

        public abstract DataSet GetAlcoholismoDropDown();

        public abstract int CreateConsulta(int medicoId, int pacienteId);

        public abstract string GetDataGridStringFilter(string searchParam);

        protected IPacienteService()
        {
        }
    }
}
