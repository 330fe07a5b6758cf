/*
 * Holds a patient's basic history in one record: background text, integer catalog ids, free-text
 * findings per body region or system, lifestyle habits, a list of Drug entries, and an Antecedente
 * with four background sections. It is a property bag with no validation. Only the constructor
 * does work, creating the nested list and object.
 */
using System.Collections.Generic;

namespace RENTENOR.Core.Entities
{
    public class HistoriaBasica : BaseEntity
    {
        /// <summary>
        /// Antecedente in turn creates its four sections, so a new history has its whole nested
        /// tree in place. For example, Antecedentes.Obstetricos.Partos can be set at once without
        /// creating anything first.
        /// </summary>
        public HistoriaBasica()
        {
            Drugs = new List<Drug>();
            Antecedentes = new Antecedente();
        }

        public int PacienteId           { get; set; }
        public string Alergias          { get; set; }
        public string Patologicos       { get; set; }
        public string NoPatologicos     { get; set; }
        /// <summary>
        /// These three ids are plain ints, not nullable, so an unset value reads as 0.
        /// </summary>
        public int TipoDeSangreId       { get; set; }
        public int TabaquismoId         { get; set; }
        public int AlcoholismoId        { get; set; }
        /// <summary>
        /// Free-text findings take one string per body region or system; each may be null and none
        /// is checked.
        /// </summary>
        public string Cabeza            { get; set; }
        public string HabitusExterior   { get; set; }
        public string Cuello            { get; set; }  
        public string Torax             { get; set; }  
        public string Abdomen           { get; set; }  
        public string Genitales         { get; set; }  
        public string Extremidades      { get; set; }
        public string ExploracionGinecologica { get; set; }
        public string ColumnaVertebral  { get; set; }
        public string ExploracionNeurologica { get; set; }
        public string Reproductor       { get; set; }
        public string Hemolinfatico     { get; set; }
        public string Cardiovascular    { get; set; }
        public string SistemaNervioso   { get; set; }
        public string Mamas             { get; set; }
        public string MusculoEsqueletico { get; set; }
        public string Urinario          { get; set; }
        public string Digestivo         { get; set; }
        public string Endocrino         { get; set; }
        public string Respiratorio      { get; set; }
        public string PielAnexos        { get; set; }
        public string SistemasGenerales { get; set; }
        public string Notas              { get; set; }
        
        /// <summary>
        /// Lifestyle answers come as flag-and-number pairs, such as Coffee with CoffeeCupsPerDay.
        /// Nothing ties a number to its flag, so a count may be set while the flag is false, and 0
        /// stands for both none and unset.
        /// </summary>
        public bool Excercise           { get; set; }
        public int ExcerciseMinutesPerDay { get; set; }
        public bool SleepsAtDayTime     { get; set; }
        public int HoursOfSleep         { get; set; }
        public int MealsPerDay          { get; set; }
        public bool EatsBreakfast       { get; set; }
        public bool Coffee              { get; set; }
        public int CoffeeCupsPerDay     { get; set; }
        public bool SoftDrinks          { get; set; }
        public bool Diet                { get; set; }
        public string DietInfo          { get; set; }
        public bool Smokes              { get; set; }
        public int CigarretesADay       { get; set; }
        public bool ExSmoker            { get; set; }
        public bool PassiveSmoker       { get; set; }
        /// <summary>
        /// Age fields are plain ints with no range check; with no value given, AgeStartedToSmoke
        /// stays 0.
        /// </summary>
        public int AgeStartedToSmoke    { get; set; }
        public int AgeQuitToSmoke       { get; set; }
        public bool DrinksAlcohol       { get; set; }
        public bool ExAlcoholic         { get; set; }
        public int AgeStartedToDrink    { get; set; }
        public int AgeQuitToDrink       { get; set; }
        public int BeersPerDay          { get; set; }
        public int WinePerday           { get; set; }
        public int LiquorPerDay         { get; set; }
        public bool DrugHabits          { get; set; }
        public bool ExDrugAddict        { get; set; }
        public bool IvDrugUser          { get; set; }
        public int AgeStartedDrugs      { get; set; }
        public int AgeQuitDrugs         { get; set; }
        
        public List<Drug>               Drugs                               { get; set; }
        public Antecedente              Antecedentes                        { get; set; }

        /// <summary>
        /// These sport and work fields are separate from the earlier Excercise pair, and nothing
        /// keeps PracticaDeporte in step with Excercise.
        /// </summary>
        public bool PracticaDeporte { get; set; }
        public string DeporteQuePractica { get; set; }
        public string FrecuenciaDeporte { get; set; }
        public bool AutonomiaDeTrabajo { get; set; }
        public string TurnosTrabajo { get; set; }
        public string ActividadesDiaLibre { get; set; }
        public string SituacionesPersonales { get; set; }
        public string Ojos { get; set; }
        public string Orl { get; set; }
    }
}
