/*
 * An id and description pair for drop-down lists; the description-only constructor leaves Id at
 * zero.
 */
namespace RENTENOR.Data
{
    public class ListadoDropDown
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }

        public ListadoDropDown(int id, string descripcion)
        {
            Id = id;
            Descripcion = descripcion;
        }

        public ListadoDropDown(string descripcion)
        {
            Descripcion = descripcion;
        }
    }
}
