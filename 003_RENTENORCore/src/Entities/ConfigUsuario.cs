/*
 * A per-user setting: a user id, a ConfigUsuarioCategoria category and a string value.
 */
namespace RENTENOR.Core.Entities
{
    public class ConfigUsuario : BaseEntity
    {
        public int                  UsuarioId           { get; set; }
        public ConfigUsuarioCategoria CategoriaId       { get; set; }
        public string               Valor               { get; set; }
    }
}
