/*
 * Maps rows of TBL_HISTORIA_BASICA in a Firebird database to HistoriaBasica entities and writes
 * them back. Reads go through GetDataSet and the row mapper Get(DataRow), which also loads the
 * patient's drugs and the antecedentes record from their own provider singletons. Creation takes
 * two steps: Add reserves an id from a generator and inserts a bare row, then Save updates every
 * column by that id and skips any entity whose Id is still 0. Removal is a soft delete through
 * Save, and every read query here filters on ISDELETED = 0. DeleteDuplicates and
 * InsertMissingAntecedenes are bulk maintenance passes over the same tables.
 */
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core;
using System.Data.Common;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Provider for HistoriaBasica built on BaseDataProvider, whose GetDataSet runs the read
    /// queries; each write method opens its own CvSecurity connection to the MiConsultorio database
    /// and closes it in a finally block.
    /// </summary>
    public class HistoriaBasicaDataProvider : BaseDataProvider<HistoriaBasica>
    {
        /// <summary>
        /// Builds one entity from a row that must carry every column named here, since a missing
        /// column makes the DataRow indexer throw. Text columns go through ToString, so a NULL
        /// becomes an empty string. Nullable numeric and flag columns are guarded by IsDBNull and
        /// keep the entity's defaults when NULL. Besides reading the row, it queries the drug and
        /// antecedentes providers, so each mapped row costs extra database round trips.
        /// </summary>
        public override HistoriaBasica Get(DataRow row)
        {
            // Direct unboxing casts such as (int) here require the column to be non-null and to
            // arrive as exactly Int32; HISTORIABASICAID has no IsDBNull guard, unlike PACIENTEID
            // below.
            HistoriaBasica historiaBasica = new HistoriaBasica()
            {
                Id = (int)row["HISTORIABASICAID"],
                Patologicos = row["PATOLOGICOS"].ToString(),
                NoPatologicos = row["NOPATOLOGICOS"].ToString(),
                Reproductor = row["INT_REPRODUCTOR"].ToString(),
                Hemolinfatico = row["INT_HEMOLINFATICO"].ToString(),
                Cardiovascular = row["INT_CARDIOVASCULAR"].ToString(),
                Mamas = row["INT_MAMAS"].ToString(),
                MusculoEsqueletico = row["INT_MUSCULOESQUELETICO"].ToString(),
                Urinario = row["INT_URINARIO"].ToString(),
                Digestivo = row["INT_DIGESTIVO"].ToString(),
                Endocrino = row["INT_ENDOCRINO"].ToString(),
                Respiratorio = row["INT_RESPIRATORIO"].ToString(),
                PielAnexos = row["INT_PIELANEXOS"].ToString(),
                SistemasGenerales = row["INT_SISTEMASGENERALES"].ToString(),
                SistemaNervioso = row["INT_SISTEMANERVIOSO"].ToString(),
                Cabeza = row["EXP_CABEZA"].ToString(),
                HabitusExterior = row["EXP_HABITUSEXTERIOR"].ToString(),
                Cuello = row["EXP_CUELLO"].ToString(),
                Torax = row["EXP_TORAX"].ToString(),
                Abdomen = row["EXP_ABDOMEN"].ToString(),
                Genitales = row["EXP_GENITALES"].ToString(),
                Extremidades = row["EXP_EXTREMIDADES"].ToString(),
                ExploracionGinecologica = row["EXP_EXPLORACIONGINECOLOGICA"].ToString(),
                ColumnaVertebral = row["EXP_COLUMNAVERTEBRAL"].ToString(),
                ExploracionNeurologica = row["EXP_EXPLORACIONNEUROLOGICA"].ToString(),
                Ojos = row["EXP_OJOS"].ToString(),
                Orl = row["EXP_ORL"].ToString(),
                Notas = row["NOTAS"].ToString()
            };

            // PacienteId is set here, before the drug lookup near the end reads it; when
            // PACIENTEID is NULL, that lookup receives the entity's default value instead.
            if (!Convert.IsDBNull(row["PACIENTEID"]))
            {
                historiaBasica.PacienteId = (int)row["PACIENTEID"];
            }

            historiaBasica.Alergias = row["ALERGIAS"].ToString();

            // Lookup ids are unboxed with (short), so these columns must come back as Int16; Save
            // substitutes fixed ids when any of them is 0.
            if (!Convert.IsDBNull(row["TABAQUISMOID"]))
            {
                historiaBasica.TabaquismoId = (short)row["TABAQUISMOID"];
            }

            if (!Convert.IsDBNull(row["ALCOHOLISMOID"]))
            {
                historiaBasica.AlcoholismoId = (short)row["ALCOHOLISMOID"];
            }

            if (!Convert.IsDBNull(row["TIPODESANGREID"]))
            {
                historiaBasica.TipoDeSangreId = (short)row["TIPODESANGREID"];
            }

            // Convert.ToBoolean treats any nonzero number as true, so a stored 1 reads back as
            // true and 0 as false, matching the 1 or 0 that Save writes for each flag.
            if (!Convert.IsDBNull(row["EXERCISE"]))
            {
                historiaBasica.Excercise = Convert.ToBoolean(row["EXERCISE"]);
            }

            if (!Convert.IsDBNull(row["EXERCISE_MINUTESPERDAY"]))
            {
                historiaBasica.ExcerciseMinutesPerDay = Convert.ToInt32(row["EXERCISE_MINUTESPERDAY"]);
            }

            if (!Convert.IsDBNull(row["PRACTICESPORTS"]))
            {
                historiaBasica.PracticaDeporte = Convert.ToBoolean(row["PRACTICESPORTS"]);
            }

            // Free-text columns need no guard because ToString on a NULL value gives an empty
            // string.
            historiaBasica.DeporteQuePractica = row["SPORTS"].ToString();
            historiaBasica.FrecuenciaDeporte = row["FREQUENCYSPORTS"].ToString();

            if (!Convert.IsDBNull(row["SLEEPS_AT_DAYTIME"]))
            {
                historiaBasica.SleepsAtDayTime = Convert.ToBoolean(row["SLEEPS_AT_DAYTIME"]);
            }

            // Counts go through Convert.ToInt32, which accepts any numeric column type, unlike the
            // (short) casts above; a NULL leaves the property at its default, and Save later
            // writes that default rather than NULL.
            if (!Convert.IsDBNull(row["HOURS_OF_SLEEP"]))
            {
                historiaBasica.HoursOfSleep = Convert.ToInt32(row["HOURS_OF_SLEEP"]);
            }

            if (!Convert.IsDBNull(row["MEALS_PER_DAY"]))
            {
                historiaBasica.MealsPerDay = Convert.ToInt32(row["MEALS_PER_DAY"]);
            }

            if (!Convert.IsDBNull(row["EATS_BREAKFAST"]))
            {
                historiaBasica.EatsBreakfast = Convert.ToBoolean(row["EATS_BREAKFAST"]);
            }

            if (!Convert.IsDBNull(row["COFFEE"]))
            {
                historiaBasica.Coffee = Convert.ToBoolean(row["COFFEE"]);
            }

            if (!Convert.IsDBNull(row["COFFEE_CUPS_PER_DAY"]))
            {
                historiaBasica.CoffeeCupsPerDay = Convert.ToInt32(row["COFFEE_CUPS_PER_DAY"]);
            }

            if (!Convert.IsDBNull(row["SOFTDRINKS"]))
            {
                historiaBasica.SoftDrinks = Convert.ToBoolean(row["SOFTDRINKS"]);
            }

            if (!Convert.IsDBNull(row["DIET"]))
            {
                historiaBasica.Diet = Convert.ToBoolean(row["DIET"]);
            }

            historiaBasica.DietInfo = row["DIET_INFO"].ToString();

            if (!Convert.IsDBNull(row["SMOKES"]))
            {
                historiaBasica.Smokes = Convert.ToBoolean(row["SMOKES"]);
            }

            if (!Convert.IsDBNull(row["CIGARRETES_A_DAY"]))
            {
                historiaBasica.CigarretesADay = Convert.ToInt32(row["CIGARRETES_A_DAY"]);
            }

            if (!Convert.IsDBNull(row["EXSMOKER"]))
            {
                historiaBasica.ExSmoker = Convert.ToBoolean(row["EXSMOKER"]);
            }

            if (!Convert.IsDBNull(row["PASSIVE_SMOKER"]))
            {
                historiaBasica.PassiveSmoker = Convert.ToBoolean(row["PASSIVE_SMOKER"]);
            }

            if (!Convert.IsDBNull(row["AGE_STARTED_TO_SMOKE"]))
            {
                historiaBasica.AgeStartedToSmoke = Convert.ToInt32(row["AGE_STARTED_TO_SMOKE"]);
            }

            if (!Convert.IsDBNull(row["AGE_QUIT_TO_SMOKE"]))
            {
                historiaBasica.AgeQuitToSmoke = Convert.ToInt32(row["AGE_QUIT_TO_SMOKE"]);
            }

            if (!Convert.IsDBNull(row["DRINKS_ALCOHOL"]))
            {
                historiaBasica.DrinksAlcohol = Convert.ToBoolean(row["DRINKS_ALCOHOL"]);
            }

            if (!Convert.IsDBNull(row["EXALCOHOLIC"]))
            {
                historiaBasica.ExAlcoholic = Convert.ToBoolean(row["EXALCOHOLIC"]);
            }

            if (!Convert.IsDBNull(row["AGE_STARTED_TO_DRINK"]))
            {
                historiaBasica.AgeStartedToDrink = Convert.ToInt32(row["AGE_STARTED_TO_DRINK"]);
            }
            if (!Convert.IsDBNull(row["AGE_QUIT_TO_DRINK"]))
            {
                historiaBasica.AgeQuitToDrink = Convert.ToInt32(row["AGE_QUIT_TO_DRINK"]);
            }

            if (!Convert.IsDBNull(row["BEERS_PER_DAY"]))
            {
                historiaBasica.BeersPerDay = Convert.ToInt32(row["BEERS_PER_DAY"]);
            }

            if (!Convert.IsDBNull(row["WINE_PER_DAY"]))
            {
                historiaBasica.WinePerday = Convert.ToInt32(row["WINE_PER_DAY"]);
            }

            if (!Convert.IsDBNull(row["LIQUOR_PER_DAY"]))
            {
                historiaBasica.LiquorPerDay = Convert.ToInt32(row["LIQUOR_PER_DAY"]);
            }

            if (!Convert.IsDBNull(row["AUTONOMYATWORK"]))
            {
                historiaBasica.AutonomiaDeTrabajo = Convert.ToBoolean(row["AUTONOMYATWORK"]);
            }

            // These three text columns map to Spanish-named properties and are written back by
            // Save as parameters 67 to 69.
            historiaBasica.TurnosTrabajo = row["WORKINGHOURS"].ToString();
            historiaBasica.ActividadesDiaLibre = row["ACTIVITIESFREETIME"].ToString();
            historiaBasica.SituacionesPersonales = row["PERSONALSITUATION"].ToString();

            if (!Convert.IsDBNull(row["DRUG_HABITS"]))
            {
                historiaBasica.DrugHabits = Convert.ToBoolean(row["DRUG_HABITS"]);
            }

            if (!Convert.IsDBNull(row["EXDRUG_ADDICT"]))
            {
                historiaBasica.ExDrugAddict = Convert.ToBoolean(row["EXDRUG_ADDICT"]);
            }

            if (!Convert.IsDBNull(row["IV_DRUG_USER"]))
            {
                historiaBasica.IvDrugUser = Convert.ToBoolean(row["IV_DRUG_USER"]);
            }

            if (!Convert.IsDBNull(row["AGE_STARTED_DRUGS"]))
            {
                historiaBasica.AgeStartedDrugs = Convert.ToInt32(row["AGE_STARTED_DRUGS"]);
            }

            if (!Convert.IsDBNull(row["AGE_QUIT_DRUGS"]))
            {
                historiaBasica.AgeQuitDrugs = Convert.ToInt32(row["AGE_QUIT_DRUGS"]);
            }

            // Convert.ToDateTime throws on DBNull or on a value it cannot convert; the catch then
            // parses Functions.DefaultDate instead, so a missing creation date yields that default
            // rather than an exception.
            try
            {
                historiaBasica.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                historiaBasica.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // ISDELETED is unboxed as Int16; Remove sets it to 1, and every query in this class
            // reads only rows where it is 0.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                historiaBasica.IsDeleted = (short)row["ISDELETED"];
            }

            // Drugs are looked up by patient, not by this history; a null result becomes an empty
            // list, so callers can iterate Drugs without a null check.
            var drugProvider = GenericSingleton<DrugDataProvider>.GetInstance();
            var drugs = drugProvider.GetByPacienteId(historiaBasica.PacienteId);

            historiaBasica.Drugs = drugs ?? new List<Drug>();
            // Antecedentes are fetched by this history's Id, and the next lines use the result
            // without a null check.
            var antecedenteProvider = GenericSingleton<AntecedentesDataProvider>.GetInstance();
            var antedecentes = antecedenteProvider.Get(historiaBasica.Id);
            historiaBasica.Antecedentes = antedecentes;
            // The HEREDITARIOS text is stored in this table but kept on
            // Antecedentes.HeredoFamiliar.Observaciones. Save reads it back from there as @P1, so
            // edits to that property round-trip into this column. This assignment overwrites
            // whatever Observaciones held after the antecedentes lookup.
            historiaBasica.Antecedentes.HeredoFamiliar.Observaciones = row["HEREDITARIOS"].ToString();

            return historiaBasica;
        }

        /// <summary>
        /// Returns the non-deleted row with this id, or a newly constructed HistoriaBasica (not
        /// null) when no row matches or the row was soft-deleted.
        /// </summary>
        public override HistoriaBasica Get(int id)
        {
            // The id is an int, so the interpolated text holds only digits and an optional minus
            // sign; FIRST 1 limits the result to a single row.
            string s = $"SELECT FIRST 1 * FROM TBL_HISTORIA_BASICA WHERE HISTORIABASICAID = {id} AND ISDELETED = 0 ORDER BY FECHADECREACION;";

            DataSet dataSet = GetDataSet(s);
            HistoriaBasica historiaBasica = new HistoriaBasica();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                historiaBasica = Get(dataSet.Tables[0].Rows[0]);
            }

            return historiaBasica;
        }

        /// <summary>
        /// Returns all non-deleted histories in the order the database gives them, mapping each one
        /// through Get(DataRow). Every row therefore also triggers the drug and antecedentes
        /// lookups. With no matching rows the result is an empty list.
        /// </summary>
        public override IList<HistoriaBasica> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_HISTORIA_BASICA WHERE ISDELETED = 0;");
            List<HistoriaBasica> list = new List<HistoriaBasica>();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow item in dataSet.Tables[0].Rows)
                {
                    HistoriaBasica historiaBasica = Get(item);
                    list.Add(historiaBasica);
                }
            }
            return list;
        }

        /// <summary>
        /// Updates an existing row in place by Id and never inserts, so a new entity must go
        /// through Add first. An entity with Id 0 comes back unchanged and nothing is written. The
        /// method mutates the entity it receives, replacing zero lookup ids, and returns that same
        /// instance.
        /// </summary>
        public override HistoriaBasica Save(HistoriaBasica historiaBasica)
        {
            if (historiaBasica.Id == 0)
            {
                return historiaBasica;
            }

            // A 0 in TabaquismoId, AlcoholismoId or TipoDeSangreId is replaced with a fixed id (5,
            // 6 and 9 respectively) before the update, and the replacements remain on the caller's
            // entity.
            if (historiaBasica.TabaquismoId == 0)
            {
                historiaBasica.TabaquismoId = 5;
            }

            if (historiaBasica.AlcoholismoId == 0)
            {
                historiaBasica.AlcoholismoId = 6;
            }

            if (historiaBasica.TipoDeSangreId == 0)
            {
                historiaBasica.TipoDeSangreId = 9;
            }

            // Placeholders run from @P0 to @P70 and are bound by position from the values array
            // below. Adding or reordering a column therefore means changing the SQL, the array and
            // its index comments together. @P70 is the key in the WHERE clause.
            string sql = @"UPDATE    TBL_HISTORIA_BASICA 	  
                SET 	         	ALERGIAS = @P0,
                                    HEREDITARIOS = @P1,
	  		                        PATOLOGICOS = @P2,
	                                NOPATOLOGICOS = @P3,
	                                TIPODESANGREID = @P4,
	                                TABAQUISMOID = @P5,
	                                ALCOHOLISMOID = @P6,
                                    EXP_CABEZA = @P7,
                                    EXP_HABITUSEXTERIOR = @P8,
                                    EXP_CUELLO = @P9,
                                    EXP_TORAX = @P10,
                                    EXP_ABDOMEN = @P11,
                                    EXP_GENITALES = @P12,
                                    EXP_EXTREMIDADES = @P13,
                                    EXP_EXPLORACIONGINECOLOGICA = @P14,
                                    EXP_COLUMNAVERTEBRAL = @P15,
                                    EXP_EXPLORACIONNEUROLOGICA = @P16,
                                    INT_REPRODUCTOR = @P17,
                                    INT_HEMOLINFATICO = @P18,
                                    INT_CARDIOVASCULAR = @P19,
                                    INT_SISTEMANERVIOSO = @P20,
                                    INT_MUSCULOESQUELETICO = @P21,
                                    INT_URINARIO = @P22,
                                    INT_DIGESTIVO = @P23,
                                    INT_ENDOCRINO = @P24,
                                    INT_RESPIRATORIO = @P25,
                                    INT_PIELANEXOS = @P26,
                                    INT_SISTEMASGENERALES = @P27,
                                    NOTAS = @P28,
                                    EXERCISE = @P29,
                                    EXERCISE_MINUTESPERDAY = @P30,
                                    SLEEPS_AT_DAYTIME = @P31,
                                    HOURS_OF_SLEEP = @P32,
                                    MEALS_PER_DAY = @P33,
                                    EATS_BREAKFAST = @P34,
                                    COFFEE = @P35,
                                    COFFEE_CUPS_PER_DAY = @P36,
                                    SOFTDRINKS = @P37,
                                    DIET = @P38,
                                    DIET_INFO = @P39,
                                    SMOKES = @P40,
                                    CIGARRETES_A_DAY = @P41,
                                    EXSMOKER = @P42,
                                    PASSIVE_SMOKER = @P43,
                                    AGE_STARTED_TO_SMOKE = @P44,
                                    AGE_QUIT_TO_SMOKE = @P45,
                                    DRINKS_ALCOHOL = @P46,
                                    EXALCOHOLIC = @P47,
                                    AGE_STARTED_TO_DRINK = @P48,
                                    AGE_QUIT_TO_DRINK = @P49,
                                    BEERS_PER_DAY = @P50,
                                    WINE_PER_DAY = @P51,
                                    LIQUOR_PER_DAY = @P52,
                                    DRUG_HABITS = @P53,
                                    EXDRUG_ADDICT = @P54,
                                    IV_DRUG_USER = @P55,
                                    AGE_STARTED_DRUGS = @P56,
                                    AGE_QUIT_DRUGS = @P57,
                                    PACIENTEID = @P58,
                                    ISDELETED = @P59,
                                    INT_MAMAS = @P60,
                                    EXP_OJOS = @P61,
                                    EXP_ORL = @P62,
                                    PRACTICESPORTS = @P63,
                                    SPORTS = @P64,
                                    FREQUENCYSPORTS = @P65,
                                    AUTONOMYATWORK = @P66,
                                    WORKINGHOURS = @P67,
                                    ACTIVITIESFREETIME = @P68,
                                    PERSONALSITUATION = @P69
                WHERE       HISTORIABASICAID = @P70;";

            // Free-text fields pass through Functions.RemoveSpecialCharacters before being
            // written; situacionesPersonales below is the one text field written exactly as given.
            var alergias = Functions.RemoveSpecialCharacters(historiaBasica.Alergias);
            // Parameter @P1 writes HEREDITARIOS from the antecedentes object, the same place
            // Get(DataRow) loaded it into.
            var heredoGenialogicos = Functions.RemoveSpecialCharacters(historiaBasica.Antecedentes.HeredoFamiliar.Observaciones);
            var patologicos = Functions.RemoveSpecialCharacters(historiaBasica.Patologicos);
            var noPatologicos = Functions.RemoveSpecialCharacters(historiaBasica.NoPatologicos);
            var cabeza = Functions.RemoveSpecialCharacters(historiaBasica.Cabeza);
            var habitusExterior = Functions.RemoveSpecialCharacters(historiaBasica.HabitusExterior);
            var cuello = Functions.RemoveSpecialCharacters(historiaBasica.Cuello);
            var torax = Functions.RemoveSpecialCharacters(historiaBasica.Torax);
            var abdomen = Functions.RemoveSpecialCharacters(historiaBasica.Abdomen);
            var genitales = Functions.RemoveSpecialCharacters(historiaBasica.Genitales);
            var extremidades = Functions.RemoveSpecialCharacters(historiaBasica.Extremidades);
            var exploracionGinecologica = Functions.RemoveSpecialCharacters(historiaBasica.ExploracionGinecologica);
            var columnaVertebral = Functions.RemoveSpecialCharacters(historiaBasica.ColumnaVertebral);
            var exploracionNeurologica = Functions.RemoveSpecialCharacters(historiaBasica.ExploracionNeurologica);
            var reproductor = Functions.RemoveSpecialCharacters(historiaBasica.Reproductor);
            var hemolinfatico = Functions.RemoveSpecialCharacters(historiaBasica.Hemolinfatico);
            var cardiovascular = Functions.RemoveSpecialCharacters(historiaBasica.Cardiovascular);
            var sistemaNervioso = Functions.RemoveSpecialCharacters(historiaBasica.SistemaNervioso);
            var musculoEsqueletico = Functions.RemoveSpecialCharacters(historiaBasica.MusculoEsqueletico);
            var mamas = Functions.RemoveSpecialCharacters(historiaBasica.Mamas);
            var urinario = Functions.RemoveSpecialCharacters(historiaBasica.Urinario);
            var digestivo = Functions.RemoveSpecialCharacters(historiaBasica.Digestivo);
            var endocrino = Functions.RemoveSpecialCharacters(historiaBasica.Endocrino);
            var respiratorio = Functions.RemoveSpecialCharacters(historiaBasica.Respiratorio);
            var pielAnexos = Functions.RemoveSpecialCharacters(historiaBasica.PielAnexos);
            var sistemasGenerales = Functions.RemoveSpecialCharacters(historiaBasica.SistemasGenerales);
            var notas = Functions.RemoveSpecialCharacters(historiaBasica.Notas);
            var dietInfo = Functions.RemoveSpecialCharacters(historiaBasica.DietInfo);

            // Each flag becomes 1 or 0, which Get(DataRow) turns back into a boolean through
            // Convert.ToBoolean.
            int excercise = historiaBasica.Excercise ? 1 : 0;
            int sleepsAtDayTime = historiaBasica.SleepsAtDayTime ? 1 : 0;
            int eatsBreakfast = historiaBasica.EatsBreakfast ? 1 : 0;
            int coffee = historiaBasica.Coffee ? 1 : 0;
            int softDrinks = historiaBasica.SoftDrinks ? 1 : 0;
            int diet = historiaBasica.Diet ? 1 : 0;
            int smokes = historiaBasica.Smokes ? 1 : 0;
            int exSmoker = historiaBasica.ExSmoker ? 1 : 0;
            int passiveSmoker = historiaBasica.PassiveSmoker ? 1 : 0;
            int drinksAlcohol = historiaBasica.DrinksAlcohol ? 1 : 0;
            int exAlcoholic = historiaBasica.ExAlcoholic ? 1 : 0;
            int drugHabits = historiaBasica.DrugHabits ? 1 : 0;
            int exDrugAddict = historiaBasica.ExDrugAddict ? 1 : 0;
            int ivDrugUser = historiaBasica.IvDrugUser ? 1 : 0;
            string ojos = Functions.RemoveSpecialCharacters(historiaBasica.Ojos);
            string orl = Functions.RemoveSpecialCharacters(historiaBasica.Orl);
            int practicaDeporte = historiaBasica.PracticaDeporte ? 1 : 0;
            string deporteQuePractica = Functions.RemoveSpecialCharacters(historiaBasica.DeporteQuePractica);
            string frecuenciaDeporte = Functions.RemoveSpecialCharacters(historiaBasica.FrecuenciaDeporte);
            int autonomiaDeTrabajo = historiaBasica.AutonomiaDeTrabajo ? 1 : 0;
            string turnosTrabajo = Functions.RemoveSpecialCharacters(historiaBasica.TurnosTrabajo);
            string actividadesDiaLibre = Functions.RemoveSpecialCharacters(historiaBasica.ActividadesDiaLibre);
            string situacionesPersonales = historiaBasica.SituacionesPersonales;

            // An element's position in this array is its parameter number: element i binds to @Pi
            // in the loop below. The array must hold exactly 71 entries in the SQL's column order.
            // The entries from 61 to 69 carry no index comments but follow the same rule.
            object[] values =
            {
                alergias, // 0 
                heredoGenialogicos, // 1
                patologicos,// 2
                noPatologicos,// 3
                historiaBasica.TipoDeSangreId,// 4
                historiaBasica.TabaquismoId,// 5
                historiaBasica.AlcoholismoId,// 6
                cabeza,// 7
                habitusExterior,// 8
                cuello,// 9
                torax,// 10
                abdomen,// 11
                genitales,// 12
                extremidades,// 13
                exploracionGinecologica,// 14
                columnaVertebral,// 15
                exploracionNeurologica,// 16
                reproductor,// 17
                hemolinfatico,// 18
                cardiovascular,// 19
                sistemaNervioso,// 20
                musculoEsqueletico,// 21
                urinario,// 22
                digestivo,// 23
                endocrino,// 24
                respiratorio,// 25
                pielAnexos,// 26
                sistemasGenerales,// 27
                notas,// 28
                excercise,// 29
                historiaBasica.ExcerciseMinutesPerDay,// 30
                sleepsAtDayTime,// 31
                historiaBasica.HoursOfSleep,// 32
                historiaBasica.MealsPerDay,// 33
                eatsBreakfast,// 34
                coffee, // 35
                historiaBasica.CoffeeCupsPerDay,// 36
                softDrinks,// 37
                diet,// 38
                dietInfo, // 39
                smokes, // 40
                historiaBasica.CigarretesADay,// 41
                exSmoker, // 42
                passiveSmoker,// 43
                historiaBasica.AgeStartedToSmoke,// 44
                historiaBasica.AgeQuitToSmoke,// 45
                drinksAlcohol, // 46
                exAlcoholic, // 47
                historiaBasica.AgeStartedToDrink,  // 48
                historiaBasica.AgeQuitToDrink,// 49
                historiaBasica.BeersPerDay, // 50
                historiaBasica.WinePerday, // 51
                historiaBasica.LiquorPerDay, // 52
                drugHabits,// 53
                exDrugAddict, // 54
                ivDrugUser, // 55
                historiaBasica.AgeStartedDrugs, // 56
                historiaBasica.AgeQuitDrugs, // 57
                historiaBasica.PacienteId, // 58
                historiaBasica.IsDeleted,// 59
                mamas, // 60
                ojos,
                orl,
                practicaDeporte,
                deporteQuePractica,
                frecuenciaDeporte,
                autonomiaDeTrabajo,
                turnosTrabajo,
                actividadesDiaLibre,
                situacionesPersonales,
                historiaBasica.Id // 70
            };

            // The connection and transaction open only after the values are built, so the early Id
            // check and the conversions above cost no database work.
            var cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction transaction = cvSecurity.Connection.BeginTransaction();

            // The command is bound to the transaction, so the UPDATE is not permanent until Commit
            // below.
            var command = new FbCommand(sql, cvSecurity.Connection, transaction)
            {
                CommandType = CommandType.Text
            };

            // A null element, such as a text property that was never set, is bound as an empty
            // string, so this loop never binds a null parameter.
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@P" + i, values[i] ?? string.Empty);
            }

            // Commit waits until the UPDATE and the antecedentes Add and Save have all finished.
            // An exception from any of them rolls back the UPDATE and is rethrown to the caller.
            try
            {
                command.ExecuteNonQuery();
                var antecedenteProvider = GenericSingleton<AntecedentesDataProvider>.GetInstance();
                // HistoriaBasicaId is set from this history before the Add or Save, so the
                // antecedentes record is linked to the row just updated.
                historiaBasica.Antecedentes.HistoriaBasicaId = historiaBasica.Id;
                
                // When the loaded history has no antecedentes record (Id 0), one is created first
                // and then filled in by Save; an existing record goes through Save only.
                if (historiaBasica.Antecedentes.Id == 0)
                { 
                    antecedenteProvider.Add(historiaBasica.Antecedentes);
                }
                
                antecedenteProvider.Save(historiaBasica.Antecedentes);
                transaction.Commit();
                transaction.Dispose();
            }
            catch
            {
                transaction.Rollback();
                transaction.Dispose();
                throw;
            }
            finally
            {
                // Command disposal and disconnect run on both the success and the failure path.
                command.Dispose();
                cvSecurity.Disconnect();
            }

            return historiaBasica;
        }

        /// <summary>
        /// Soft delete. Both the history and its antecedentes get IsDeleted = 1 and are written
        /// through Save, so the row stays in the table but no query here that filters on ISDELETED
        /// = 0 returns it again. As with Save, nothing is written for an entity whose Id is 0.
        /// </summary>
        public override void Remove(HistoriaBasica historiaBasica)
        {
            historiaBasica.IsDeleted = 1;
            historiaBasica.Antecedentes.IsDeleted = 1;
            Save(historiaBasica);
        }

        /// <summary>
        /// Creates the row in two steps. A generator call reserves the next id, then a minimal
        /// INSERT writes only HISTORIABASICAID and PACIENTEID and leaves the other columns to their
        /// table defaults until a later Save fills them.
        /// </summary>
        public override HistoriaBasica Add(HistoriaBasica historiaBasica)
        {
            var cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID with a step of 1 advances TBL_HISTORIA_BASICA_ID_GEN and returns the new
            // value. rdb$database is Firebird's one-row system table, so exactly one id comes
            // back. The generator call runs outside the transaction below, so the id stays
            // consumed even if the insert later fails.
            string sql = "SELECT GEN_ID(TBL_HISTORIA_BASICA_ID_GEN,1) AS ID FROM rdb$database; ";
            var command = new FbCommand(sql, cvSecurity.Connection)
            {
                CommandType = CommandType.Text
            };

            try
            {
                // Without braces, this using statement covers the whole if statement that follows,
                // so the reader stays open through the insert and is disposed when that block
                // ends. If Read returns false, nothing is inserted and the entity is returned with
                // its Id unchanged.
                using (var reader = command.ExecuteReader())

                if (reader.Read())
                {
                    var id = Convert.ToInt32(reader["ID"]);

                    string insertQuery = @"INSERT INTO TBL_HISTORIA_BASICA (HISTORIABASICAID, PACIENTEID) 
                                        VALUES (@ID, @PACIENTEID);";

                    // The transaction begins after the generator read, so it wraps the INSERT, and
                    // its commit waits for the antecedentes creation as well.
                    FbTransaction transaction = cvSecurity.Connection.BeginTransaction();

                    command = new FbCommand(insertQuery, cvSecurity.Connection, transaction)
                    {
                        CommandType = CommandType.Text
                    };

                    command.Parameters.AddWithValue("@ID", id);
                    command.Parameters.AddWithValue("@PACIENTEID", historiaBasica.PacienteId);

                    command.ExecuteNonQuery();
                    
                    // A new antecedentes record is linked to the freshly reserved id; an
                    // Antecedentes that already has an Id is left as it is here.
                    if (historiaBasica.Antecedentes.Id == 0)
                    {
                        var antecedenteProvider = GenericSingleton<AntecedentesDataProvider>.GetInstance();
                        historiaBasica.Antecedentes.HistoriaBasicaId = id;
                        antecedenteProvider.Add(historiaBasica.Antecedentes);
                    }
                    
                    transaction.Commit();
                    transaction.Dispose();

                    // Id is assigned only after the commit, so an exception thrown earlier leaves
                    // the caller's entity with its previous Id.
                    historiaBasica.Id = id;
                }
            }
            finally
            {
                // The connection is closed on every path; there is no catch, so exceptions reach
                // the caller.
                cvSecurity.Disconnect();
            }


            return historiaBasica;
        }

        /// <summary>
        /// Returns the patient's first non-deleted history, or a new empty entity when there is
        /// none. The query has no ORDER BY, so when a patient has several rows the database decides
        /// which comes first; DeleteDuplicates reduces each patient to one live row.
        /// </summary>
        public HistoriaBasica GetByPacienteId(int pacienteId)
        {
            string s = $"SELECT FIRST 1 * FROM TBL_HISTORIA_BASICA WHERE PACIENTEID = {pacienteId} AND ISDELETED = 0;";

            DataSet dataSet = GetDataSet(s);
            HistoriaBasica historiaBasica = new HistoriaBasica();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                historiaBasica = Get(dataSet.Tables[0].Rows[0]);
            }

            return historiaBasica;
        }

        /// <summary>
        /// Soft-deletes, for each patient, every non-deleted history except the one with the lowest
        /// HISTORIABASICAID. All duplicates are collected first and removed afterwards, so the
        /// grouping and skip queries all run before any Remove changes ISDELETED.
        /// </summary>
        public void DeleteDuplicates()
        {
            List<HistoriaBasica> historiasBasicas = new List<HistoriaBasica>();

            // Groups live rows by patient and keeps only patients with more than one row. Rows
            // with a NULL PACIENTEID form a group whose COUNT(PACIENTEID) is 0, so they are never
            // treated as duplicates.
            string sql = @"SELECT 	PACIENTEID 
                                FROM 		TBL_HISTORIA_BASICA 
                                WHERE       ISDELETED = 0                                
                                GROUP BY	PACIENTEID                                
                                HAVING   	COUNT(PACIENTEID) > 1;";

            DataSet dataSet = this.GetDataSet(sql);

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var pacId = row["PACIENTEID"];

                    // SKIP 1 after ORDER BY HISTORIABASICAID drops the lowest id. For a patient
                    // with rows 10, 14 and 20, rows 14 and 20 come back and row 10 survives. The
                    // {0} placeholder is filled by string.Format with the patient id from the
                    // grouping query.
                    string sqlchild = @"SELECT 	    SKIP 1 TBL_HISTORIA_BASICA.*
                                                FROM 		TBL_HISTORIA_BASICA
                                                WHERE       ISDELETED = 0
        	                                                AND PACIENTEID = {0}
                                                ORDER BY 	HISTORIABASICAID;";

                    sqlchild = string.Format(sqlchild, pacId);

                    var dataSetChild = this.GetDataSet(sqlchild);

                    if (dataSetChild.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow rowChild in dataSetChild.Tables[0].Rows)
                        {
                            // Each duplicate goes through the full Get(DataRow), which loads its
                            // antecedentes; Remove needs that object because it marks the
                            // antecedentes deleted too.
                            var historiaBasicaChild = this.Get(rowChild);
                            historiasBasicas.Add(historiaBasicaChild);
                        }
                    }
                }
            }

            // Each Remove goes through Save, so each duplicate is a separate UPDATE with its own
            // transaction; an exception part way through leaves the earlier duplicates already
            // deleted.
            foreach (var historiaBasica in historiasBasicas)
            {
                this.Remove(historiaBasica);
            }
        }

        /// <summary>
        /// Adds a TBL_ANTECEDENTES row holding only HISTORIABASICAID for each history id that has
        /// none, using a single INSERT ... SELECT. Soft-deleted histories are included because the
        /// query has no ISDELETED filter. A second run finds every id already present and adds
        /// nothing.
        /// </summary>
        public void InsertMissingAntecedenes()
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            try
            {
                FbTransaction transaction = security.Connection.BeginTransaction();
                var command = new FbCommand("INSERT INTO TBL_ANTECEDENTES (HISTORIABASICAID) " +
                                            "SELECT HISTORIABASICAID FROM TBL_HISTORIA_BASICA " +
                                            "WHERE HISTORIABASICAID NOT IN (SELECT HISTORIABASICAID FROM TBL_ANTECEDENTES); ",
                    security.Connection, transaction) { CommandType = CommandType.Text };
                
                command.ExecuteNonQuery();
                transaction.Commit();
                transaction.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether or not the insert succeeded; any exception from the insert or
                // commit is caught and discarded above, so callers always see a normal return.
                security.Disconnect();
            }
        }
    }
}
