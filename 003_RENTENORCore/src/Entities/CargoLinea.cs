/*
 * One numbered line of a charge, with base amount, tax percent, tax amount and total each stored
 * separately. Nothing here recomputes IvaAmount or Total from BaseAmount and IvaPercent.
 */
namespace RENTENOR.Core.Entities
{
    public class CargoLinea : BaseEntity
    {
        public int          CargoId             { get; set; }
        public int          NoLinea             { get; set; }
        public int          ConceptoId          { get; set; }
        public decimal      BaseAmount          { get; set; }
        public decimal      IvaPercent          { get; set; }
        public decimal      IvaAmount           { get; set; }
        public decimal      Total               { get; set; }
        public int          LedgerId            { get; set; }

    }
}
