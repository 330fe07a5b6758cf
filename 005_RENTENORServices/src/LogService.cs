/*
 * Writes one Log entry per call through the inherited Save, storing the category enum as its
 * integer LogCatId together with the user id and the notes.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class LogService : ILogService
    {
        public void Log(LogCategoria.CategoriaEnum categoria, int usuarioId, string notes)
        {
            var entity = new Log
            {
                UsuarioId = usuarioId,
                Descripcion = notes,
                LogCatId = (int)categoria
            };

            Save(entity);
        }
    }
}
