/*
 * Pairs a Parametro with its string value for a consultation. OParametro starts as a new, empty
 * Parametro.
 */
namespace RENTENOR.Core.Entities
{
    public class ConsultaParametro : BaseEntity
    {
        public int          ConsultaId      { get; set; }
        public Parametro    OParametro      { get; set; }
        public string       ParametroValue  { get; set; }

        public ConsultaParametro()
        {
            OParametro = new Parametro();
        }
    }
}
