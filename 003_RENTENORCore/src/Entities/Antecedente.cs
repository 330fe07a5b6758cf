/*
 * Groups four background sections (perinatal, gynecological, obstetric and family) under one
 * record linked to a HistoriaBasica by id. The constructor creates every section, so none starts
 * null.
 */
namespace RENTENOR.Core.Entities
{
    public class Antecedente : BaseEntity
    {
        public Antecedente()
        {
            Perinatales    = new AntecedentePerinatal();
            Ginecologicos  = new AntecedenteGinecologico();
            Obstetricos    = new AntecedenteObstetrico();
            HeredoFamiliar = new AntecedenteHeroFamiliar();
        }
        
        public int          HistoriaBasicaId { get; set; }
        
        public AntecedentePerinatal     Perinatales    { get; set; }
        public AntecedenteGinecologico  Ginecologicos  { get; set; }
        public AntecedenteObstetrico    Obstetricos    { get; set; }
        public AntecedenteHeroFamiliar  HeredoFamiliar { get; set; }
    }
}
