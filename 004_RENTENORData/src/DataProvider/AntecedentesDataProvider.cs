/*
 * Maps rows of the TBL_ANTECEDENTES Firebird table to Antecedente entities and writes them back.
 * Reading splits one wide row into perinatal, gynecological and obstetric parts plus a list of
 * heredo-familial diseases. Nullable columns stay unset when the database holds NULL, and two JSON
 * text columns are decoded into lists. Creation takes two steps: Add reserves an id from a
 * generator and inserts a row holding only the two keys, then Save fills every other column with
 * an UPDATE keyed by HistoriaBasicaId. Removal is a soft delete through Save, and both read
 * queries skip rows whose ISDELETED is not 0.
 */
using System;
using System.Data;
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System.Web;
using Newtonsoft.Json;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Overrides the read, save, add and remove members of BaseDataProvider for Antecedente. It
    /// uses the base class's GetDataSet and value-to-text helpers together with the private JSON
    /// helpers at the end of the class.
    /// </summary>
    public class AntecedentesDataProvider : BaseDataProvider<Antecedente>
    {
        /// <summary>
        /// Builds one Antecedente from a row that must carry every column named below; an unknown
        /// column name makes the DataRow indexer throw. Text columns are read with ToString, so a
        /// NULL becomes an empty string. Numeric, boolean and date columns are set only when not
        /// DBNull and otherwise keep the entity's defaults. For example, 3.2 in PESOALNACER becomes
        /// 3.2m, and a NULL APGAR leaves Apgar untouched.
        /// </summary>
        public override Antecedente Get(DataRow row)
        {
            AntecedentePerinatal perinatales = new AntecedentePerinatal()
            {
                Nacimiento = row["NACIMIENTO"].ToString(),
                UbicacionParto = row["UBICACIONPARTO"].ToString(),
                Complicaciones = row["COMPLICACIONES"].ToString(),
                RazonAnestesia = row["RAZONANESTESIA"].ToString(),
                Observaciones = row["OBSERVACIONESPERINATALES"].ToString()
            };

            // Convert.ToInt16 throws OverflowException for a value outside -32768..32767 rather
            // than truncating it; the same holds for every Int16 column below.
            if (!Convert.IsDBNull(row["NOGESTACION"]))
                perinatales.NoGestacion = Convert.ToInt16(row["NOGESTACION"]);

            if (!Convert.IsDBNull(row["EDADGESTACIONAL"]))
                perinatales.EdadGestacional = Convert.ToInt16(row["EDADGESTACIONAL"]);


            if (!Convert.IsDBNull(row["PESOALNACER"]))
                perinatales.PesoAlNacer = Convert.ToDecimal(row["PESOALNACER"]);


            if (!Convert.IsDBNull(row["TALLAALNACER"]))
                perinatales.TallaAlNacer = Convert.ToDecimal(row["TALLAALNACER"]);


            if (!Convert.IsDBNull(row["PERIMETROCEFALICO"]))
                perinatales.PerimetroCefalico = Convert.ToDecimal(row["PERIMETROCEFALICO"]);

            if (!Convert.IsDBNull(row["PERIMETROTORACICO"]))
                perinatales.PerimetroToracico = Convert.ToDecimal(row["PERIMETROTORACICO"]);

            if (!Convert.IsDBNull(row["PERIMETROABDOMINAL"]))
                perinatales.PerimetroAbdominal = Convert.ToDecimal(row["PERIMETROABDOMINAL"]);

            if (!Convert.IsDBNull(row["APGAR"]))
                perinatales.Apgar = Convert.ToInt16(row["APGAR"]);

            if (!Convert.IsDBNull(row["SILVERMANANDERSON"]))
                perinatales.SilvermanAnderson = Convert.ToInt16(row["SILVERMANANDERSON"]);

            if (!Convert.IsDBNull(row["BALLARD"]))
                perinatales.Ballard = Convert.ToInt16(row["BALLARD"]);

            if (!Convert.IsDBNull(row["CAPURRO"]))
                perinatales.Capurro = Convert.ToInt16(row["CAPURRO"]);

            // Convert.ToBoolean on a numeric column treats 0 as false and any nonzero number as
            // true; a string column would have to hold "True" or "False".
            if (!Convert.IsDBNull(row["ANESTESIA"]))
                perinatales.Anestesia = Convert.ToBoolean(row["ANESTESIA"]);

            if (!Convert.IsDBNull(row["HORANACIMIENTO"]))
                perinatales.HoraNacimiento = Convert.ToDateTime(row["HORANACIMIENTO"]);

            if (!Convert.IsDBNull(row["APNEANEONATAL"]))
                perinatales.ApneaNeonatal = Convert.ToBoolean(row["APNEANEONATAL"]);

            if (!Convert.IsDBNull(row["CONVULSIONES"]))
                perinatales.Convulsiones = Convert.ToBoolean(row["CONVULSIONES"]);

            if (!Convert.IsDBNull(row["ICTERICIA"]))
                perinatales.Ictericia = Convert.ToBoolean(row["ICTERICIA"]);

            if (!Convert.IsDBNull(row["CIANOSIS"]))
                perinatales.Cianosis = Convert.ToBoolean(row["CIANOSIS"]);

            if (!Convert.IsDBNull(row["HEMORRAGIAS"]))
                perinatales.Hemorragias = Convert.ToBoolean(row["HEMORRAGIAS"]);

            // ETS holds a JSON array of strings. FromJsonString turns an empty or NULL column,
            // which reads as "", into a new empty list without attempting a parse.
            AntecedenteGinecologico ginecologicos = new AntecedenteGinecologico()
            {
                FormulaMenstrual = row["FORMULAMENSTRUAL"].ToString(),
                AlteracionDeFrecuencia = row["ALTERACIONFRECUENCIA"].ToString(),
                AlteracionDeDuracion = row["ALTERACIONDURACION"].ToString(),
                AlteracionDeCantidad = row["ALTERACIONCANTIDAD"].ToString(),
                ETS = FromJsonString(row["ETS"].ToString()),
                Anticoncepcion = row["ANTICONCEPCION"].ToString(),
                Observaciones = row["OBSERVACIONESGINECOLOGICAS"].ToString()
            };

            if (!Convert.IsDBNull(row["MENARCA"]))
                ginecologicos.Menarca = Convert.ToInt16(row["MENARCA"]);

            if (!Convert.IsDBNull(row["MENOPAUSIA"]))
                ginecologicos.Menopausia = Convert.ToInt16(row["MENOPAUSIA"]);

            if (!Convert.IsDBNull(row["FECHAULTIMAMENSTRUACION"]))
                ginecologicos.FUM = Convert.ToDateTime(row["FECHAULTIMAMENSTRUACION"]);

            if (!Convert.IsDBNull(row["FECHAULTIMACITOLOGIA"]))
                ginecologicos.FUC = Convert.ToDateTime(row["FECHAULTIMACITOLOGIA"]);

            if (!Convert.IsDBNull(row["INICIOVIDASEXUAL"]))
                ginecologicos.EdadInicioVidaSexual = Convert.ToInt16(row["INICIOVIDASEXUAL"]);

            if (!Convert.IsDBNull(row["NODEPAREJAS"]))
                ginecologicos.NoDeParejas = Convert.ToInt16(row["NODEPAREJAS"]);

            if (!Convert.IsDBNull(row["VAGINITIS"]))
                ginecologicos.Vaginitis = Convert.ToBoolean(row["VAGINITIS"]);

            if (!Convert.IsDBNull(row["ANTICONCEPCIONINICIO"]))
                ginecologicos.AnticoncepcionInicio = Convert.ToDateTime(row["ANTICONCEPCIONINICIO"]);

            if (!Convert.IsDBNull(row["ANTICONCEPCIONSUSPENCION"]))
                ginecologicos.AnticoncepcionSuspension = Convert.ToDateTime(row["ANTICONCEPCIONSUSPENCION"]);

            AntecedenteObstetrico obstetricos = new AntecedenteObstetrico()
            {
                MedicacionGestacional = row["MEDICACIONGESTACIONAL"].ToString(),
                ExamenesComplementarios = row["EXAMENESCOMPLEMENTARIOS"].ToString(),
                Observaciones = row["OBSERVACIONESOBSTETRICAS"].ToString()
            };

            if (!Convert.IsDBNull(row["FECHAPROBABLEPARTO"]))
                obstetricos.FPP = Convert.ToDateTime(row["FECHAPROBABLEPARTO"]);

            if (!Convert.IsDBNull(row["GESTACIONES"]))
                obstetricos.Gestaciones = Convert.ToInt16(row["GESTACIONES"]);

            if (!Convert.IsDBNull(row["ABORTOS"]))
                obstetricos.Abortos = Convert.ToInt16(row["ABORTOS"]);

            if (!Convert.IsDBNull(row["PARTOS"]))
                obstetricos.Partos = Convert.ToInt16(row["PARTOS"]);

            if (!Convert.IsDBNull(row["CESAREAS"]))
                obstetricos.Cesarias = Convert.ToInt16(row["CESAREAS"]);

            if (!Convert.IsDBNull(row["NACIDOSVIVOS"]))
                obstetricos.NacidosVivos = Convert.ToInt16(row["NACIDOSVIVOS"]);

            if (!Convert.IsDBNull(row["NACIDOSMUERTOS"]))
                obstetricos.NacidosMuertos = Convert.ToInt16(row["NACIDOSMUERTOS"]);

            if (!Convert.IsDBNull(row["VIVEN"]))
                obstetricos.Viven = Convert.ToInt16(row["VIVEN"]);

            if (!Convert.IsDBNull(row["MUERTO1RASEMANA"]))
                obstetricos.Muertos1raSemana = Convert.ToInt16(row["MUERTO1RASEMANA"]);

            if (!Convert.IsDBNull(row["MUERTODESPUES1RASEMANA"]))
                obstetricos.MuertosDespues1raSemana = Convert.ToInt16(row["MUERTODESPUES1RASEMANA"]);

            if (!Convert.IsDBNull(row["INTERGENESIA"]))
                obstetricos.Intergenesia = Convert.ToBoolean(row["INTERGENESIA"]);

            if (!Convert.IsDBNull(row["PARTOPREMATURO"]))
                obstetricos.PartoPrematuro = Convert.ToBoolean(row["PARTOPREMATURO"]);

            if (!Convert.IsDBNull(row["MALFORMACIONES"]))
                obstetricos.Malformaciones = Convert.ToBoolean(row["MALFORMACIONES"]);

            if (!Convert.IsDBNull(row["ISOINMUNIZACION"]))
                obstetricos.Isoinmunizacion = Convert.ToBoolean(row["ISOINMUNIZACION"]);

            if (!Convert.IsDBNull(row["ATENCIONPRENATAL"]))
                obstetricos.AtencionPrenatal = Convert.ToBoolean(row["ATENCIONPRENATAL"]);

            if (!Convert.IsDBNull(row["NOCONSULTASPRENATALES"]))
                obstetricos.NoConsultasPrenatales = Convert.ToInt16(row["NOCONSULTASPRENATALES"]);

            // This column holds the JSON that ToJson writes in Save. An empty column gives an
            // empty list, and malformed JSON makes JsonConvert throw, which aborts the whole
            // mapping.
            List<EnfermedadHeredoFamiliar> enfermedadesHerFam = FromJson(row["ENFERMEDADESHEREDOFAMILIARES"].ToString());

            // ANTECEDENTEID and HISTORIABASICAID are unboxed with a direct int cast, so they must
            // arrive as 32-bit integers. Any other type, including DBNull for a NULL, throws
            // InvalidCastException.
            Antecedente antecedente = new Antecedente()
            {
                Id = ((int)row["ANTECEDENTEID"]),
                HistoriaBasicaId = ((int)row["HISTORIABASICAID"]),
                Perinatales = perinatales,
                Obstetricos = obstetricos,
                Ginecologicos = ginecologicos,
                HeredoFamiliar = new AntecedenteHeroFamiliar()
                {
                    Enfermedades = enfermedadesHerFam
                }
            };

            // Any failure converting FECHADECREACION is swallowed, including a NULL, since
            // Convert.ToDateTime throws on DBNull. The value is then replaced by
            // Functions.DefaultDate parsed with the current culture, so that string must be
            // parseable.
            try
            {
                antecedente.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                antecedente.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // The cast unboxes, so ISDELETED must arrive as an Int16 (a SMALLINT column). A NULL
            // leaves IsDeleted at its default.
            if (!Convert.IsDBNull(row["ISDELETED"]))
                antecedente.IsDeleted = (short)row["ISDELETED"];
            return antecedente;
        }

        /// <summary>
        /// The id argument is matched against HISTORIABASICAID, not ANTECEDENTEID. Of that
        /// history's non-deleted rows, FIRST 1 with ascending ORDER BY FECHADECREACION picks the
        /// earliest created. When none exist, callers get a fresh Antecedente rather than null; if
        /// its Id is 0 or its HistoriaBasicaId is 0, Save returns it without writing.
        /// </summary>
        public override Antecedente Get(int id)
        {
            string sql = string.Format("SELECT FIRST 1 * FROM TBL_ANTECEDENTES WHERE HISTORIABASICAID = {0} AND ISDELETED = 0 ORDER BY FECHADECREACION;", id);
            DataSet ds = GetDataSet(sql);
            Antecedente antecedente = new Antecedente();
            if (ds.Tables[0].Rows.Count > 0)
                antecedente = Get(ds.Tables[0].Rows[0]);

            return antecedente;
        }

        /// <summary>
        /// Loads every row with ISDELETED = 0 across all histories and maps each one through
        /// Get(DataRow); with no rows the result is an empty list.
        /// </summary>
        public override IList<Antecedente> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM TBL_ANTECEDENTES WHERE ISDELETED = 0;");
            List<Antecedente> list = new List<Antecedente>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Antecedente antecedente = Get(row);
                    list.Add(antecedente);
                }
            }

            return list;
        }

        /// <summary>
        /// Writes all columns for the entity's HistoriaBasicaId in one transaction and returns the
        /// same instance. Nothing is written when Id or HistoriaBasicaId is 0, so an entity must
        /// first get its id from Add.
        /// </summary>
        public override Antecedente Save(Antecedente antecedente)
        {
            if (antecedente.Id == 0 || antecedente.HistoriaBasicaId == 0)
                return antecedente;

            // The template uses two kinds of substitution: free-text and JSON columns are bound as
            // named @ parameters, while numbers, dates, flags and the key are spliced in by
            // string.Format through numbered placeholders. Each number is a position in the Format
            // argument list below, counting HistoriaBasicaId as 0. For example, {10} is the
            // eleventh argument, Apgar, and {60} is antecedente.IsDeleted. The WHERE clause
            // matches on HistoriaBasicaId, so every row sharing that history id receives these
            // values.
            string sql = @"UPDATE    TBL_ANTECEDENTES 	  
                SET 	         	NACIMIENTO = @NACIMIENTO,
		  		                        NOGESTACION = {2},
	                                EDADGESTACIONAL = {3},
	                                UBICACIONPARTO = @UBICACIONPARTO,
	                                PESOALNACER = {5},
	                                TALLAALNACER = {6},
                                    PERIMETROCEFALICO = {7},
                                    PERIMETROTORACICO = {8},
                                    PERIMETROABDOMINAL = {9},
                                    APGAR = {10},
                                    SILVERMANANDERSON = {11},
                                    BALLARD = {12},
                                    CAPURRO = {13},
                                    COMPLICACIONES = @COMPLICACIONES,
                                    ANESTESIA = {15},
                                    RAZONANESTESIA = @RAZONANESTESIA,
                                    HORANACIMIENTO = {17},
                                    APNEANEONATAL = {18},
                                    CONVULSIONES = {19},
                                    ICTERICIA = {20},
                                    CIANOSIS = {21},
                                    HEMORRAGIAS = {22},
                                    OBSERVACIONESPERINATALES = @OBSERVACIONESPERINATALES,
                                    MENARCA = {24},
                                    MENOPAUSIA = {25},
                                    FECHAULTIMAMENSTRUACION = {26},
                                    FECHAULTIMACITOLOGIA = {27},
                                    INICIOVIDASEXUAL = {28},
                                    NODEPAREJAS = {29},
                                    VAGINITIS = {30},
                                    ANTICONCEPCIONINICIO = {31},
                                    ANTICONCEPCIONSUSPENCION = {32},
                                    FORMULAMENSTRUAL = @FORMULAMENSTRUAL,
                                    ALTERACIONFRECUENCIA = @ALTERACIONFRECUENCIA,
                                    ALTERACIONDURACION = @ALTERACIONDURACION,
                                    ALTERACIONCANTIDAD = @ALTERACIONCANTIDAD,
                                    ETS = @ETS,
                                    ANTICONCEPCION = @ANTICONCEPCION,
                                    OBSERVACIONESGINECOLOGICAS = @OBSERVACIONESGINECOLOGICAS,
                                    FECHAPROBABLEPARTO = {40},
                                    GESTACIONES = {41},
                                    ABORTOS = {42},
                                    PARTOS = {43},
                                    CESAREAS = {44},
                                    NACIDOSVIVOS = {45},
                                    NACIDOSMUERTOS = {46},
                                    VIVEN = {47},
                                    MUERTO1RASEMANA = {48},
                                    MUERTODESPUES1RASEMANA = {49},
                                    INTERGENESIA = {50},
                                    PARTOPREMATURO = {51},
                                    MALFORMACIONES = {52},
                                    ISOINMUNIZACION = {53},
                                    ATENCIONPRENATAL = {54},
                                    NOCONSULTASPRENATALES = {55},
                                    MEDICACIONGESTACIONAL = @MEDICACIONGESTACIONAL,
                                    EXAMENESCOMPLEMENTARIOS = @EXAMENESCOMPLEMENTARIOS,
                                    OBSERVACIONESOBSTETRICAS = @OBSERVACIONESOBSTETRICAS,
                                    ENFERMEDADESHEREDOFAMILIARES = @ENFERMEDADESHEREDOFAMILIARES,
                                    ISDELETED = {60}
                WHERE       HISTORIABASICAID = {0};";

            // The Nullable*ToString and SqlQueryBoolToInt results are placed verbatim into the SQL
            // text. Whatever they return, including for a missing value, must already be a valid
            // Firebird literal for its column.
            int HistoriaBasicaId = antecedente.HistoriaBasicaId;
            // Free-text fields pass through Functions.RemoveSpecialCharacters before being bound
            // as parameters further down.
            string Nacimiento = Functions.RemoveSpecialCharacters(antecedente.Perinatales.Nacimiento);
            string UbicacionParto = Functions.RemoveSpecialCharacters(antecedente.Perinatales.UbicacionParto);
            string Complicaciones = Functions.RemoveSpecialCharacters(antecedente.Perinatales.Complicaciones);
            string RazonAnestesia = Functions.RemoveSpecialCharacters(antecedente.Perinatales.RazonAnestesia);
            string ObservacionesPerinatales = Functions.RemoveSpecialCharacters(antecedente.Perinatales.Observaciones);

            string NoGestacion = NullableIntToString(antecedente.Perinatales.NoGestacion);
            string EdadGestacional = NullableIntToString(antecedente.Perinatales.EdadGestacional);
            string PesoAlNacer = NullableDecimalToString(antecedente.Perinatales.PesoAlNacer);
            string TallaAlNacer = NullableDecimalToString(antecedente.Perinatales.TallaAlNacer);
            string PerimetroCefalico = NullableDecimalToString(antecedente.Perinatales.PerimetroCefalico);
            string PerimetroToracico = NullableDecimalToString(antecedente.Perinatales.PerimetroToracico);
            string PerimetroAbdominal = NullableDecimalToString(antecedente.Perinatales.PerimetroAbdominal);
            string Apgar = NullableIntToString(antecedente.Perinatales.Apgar);
            string SilvermanAnderson = NullableIntToString(antecedente.Perinatales.SilvermanAnderson);
            string Ballard = NullableIntToString(antecedente.Perinatales.Ballard);
            string Capurro = NullableIntToString(antecedente.Perinatales.Capurro);
            int Anestesia = SqlQueryBoolToInt(antecedente.Perinatales.Anestesia);
            string HoraNacimiento = NullableDateTimeToString(antecedente.Perinatales.HoraNacimiento);
            int ApneaNeonatal = SqlQueryBoolToInt(antecedente.Perinatales.ApneaNeonatal);
            int Convulsiones = SqlQueryBoolToInt(antecedente.Perinatales.Convulsiones);
            int Ictericia = SqlQueryBoolToInt(antecedente.Perinatales.Ictericia);
            int Cianosis = SqlQueryBoolToInt(antecedente.Perinatales.Cianosis);
            int Hemorragias = SqlQueryBoolToInt(antecedente.Perinatales.Hemorragias);

            string Menarca = NullableIntToString(antecedente.Ginecologicos.Menarca);
            string Menopausia = NullableIntToString(antecedente.Ginecologicos.Menopausia);
            string FUM = NullableDateTimeToString(antecedente.Ginecologicos.FUM);
            string FUC = NullableDateTimeToString(antecedente.Ginecologicos.FUC);
            string EdadInicioVidaSexual = NullableIntToString(antecedente.Ginecologicos.EdadInicioVidaSexual);
            string NoDeParejas = NullableIntToString(antecedente.Ginecologicos.NoDeParejas);
            int Vaginitis = SqlQueryBoolToInt(antecedente.Ginecologicos.Vaginitis);
            string AnticoncepcionInicio = NullableDateTimeToString(antecedente.Ginecologicos.AnticoncepcionInicio);
            string AnticoncepcionSuspension = NullableDateTimeToString(antecedente.Ginecologicos.AnticoncepcionSuspension);
            string FormulaMenstrual = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.FormulaMenstrual);
            string AlteracionDeFrecuencia = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.AlteracionDeFrecuencia);
            string AlteracionDeCantidad = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.AlteracionDeCantidad);
            string AlteracionDeDuracion = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.AlteracionDeDuracion);
            // ETS and, further down, the disease list are serialized to JSON before filtering. An
            // empty list becomes an empty string, which Get(DataRow) reads back as an empty list.
            string ETS = Functions.RemoveSpecialCharacters(ToJson(antecedente.Ginecologicos.ETS));
            string Anticoncepcion = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.Anticoncepcion);
            string ObservacionesGinecologicas = Functions.RemoveSpecialCharacters(antecedente.Ginecologicos.Observaciones);

            string FPP = NullableDateTimeToString(antecedente.Obstetricos.FPP);
            string Gestaciones = NullableIntToString(antecedente.Obstetricos.Gestaciones);
            string Abortos = NullableIntToString(antecedente.Obstetricos.Abortos);
            string Partos = NullableIntToString(antecedente.Obstetricos.Partos);
            string Cesarias = NullableIntToString(antecedente.Obstetricos.Cesarias);
            string NacidosVivos = NullableIntToString(antecedente.Obstetricos.NacidosVivos);
            string NacidosMuertos = NullableIntToString(antecedente.Obstetricos.NacidosMuertos);
            string Viven = NullableIntToString(antecedente.Obstetricos.Viven);
            string Muertos1raSemana = NullableIntToString(antecedente.Obstetricos.Muertos1raSemana);
            string MuertosDespues1raSemana = NullableIntToString(antecedente.Obstetricos.MuertosDespues1raSemana);
            int Intergenesia = SqlQueryBoolToInt(antecedente.Obstetricos.Intergenesia);
            int PartoPrematuro = SqlQueryBoolToInt(antecedente.Obstetricos.PartoPrematuro);
            int Malformaciones = SqlQueryBoolToInt(antecedente.Obstetricos.Malformaciones);
            int Isoinmunizacion = SqlQueryBoolToInt(antecedente.Obstetricos.Isoinmunizacion);
            int AtencionPrenatal = SqlQueryBoolToInt(antecedente.Obstetricos.AtencionPrenatal);
            string NoConsultasPrenatales = NullableIntToString(antecedente.Obstetricos.NoConsultasPrenatales);
            string MedicacionGestacional = Functions.RemoveSpecialCharacters(antecedente.Obstetricos.MedicacionGestacional);
            string ExamenesComplementarios = Functions.RemoveSpecialCharacters(antecedente.Obstetricos.ExamenesComplementarios);
            string ObservacionesObstetricas = Functions.RemoveSpecialCharacters(antecedente.Obstetricos.Observaciones);

            string EnfermedadesHeredoFamiliares = Functions.RemoveSpecialCharacters(ToJson(antecedente.HeredoFamiliar.Enfermedades));

            #region Here go the params
            // The argument order must match the placeholder numbers in the template exactly:
            // inserting or removing one argument shifts every later column. Any literal brace
            // added to the template must be doubled, or string.Format treats it as a placeholder
            // or throws FormatException.
            sql = string.Format(sql, HistoriaBasicaId, Nacimiento, NoGestacion, EdadGestacional, UbicacionParto, PesoAlNacer, TallaAlNacer,
                PerimetroCefalico, PerimetroToracico, PerimetroAbdominal, Apgar, SilvermanAnderson, Ballard, Capurro,
                Complicaciones, Anestesia, RazonAnestesia, HoraNacimiento, ApneaNeonatal, Convulsiones, Ictericia,
                Cianosis, Hemorragias, ObservacionesPerinatales, Menarca, Menopausia, FUM, FUC, EdadInicioVidaSexual,
                NoDeParejas, Vaginitis, AnticoncepcionInicio, AnticoncepcionSuspension, FormulaMenstrual,
                AlteracionDeFrecuencia, AlteracionDeDuracion, AlteracionDeCantidad, ETS, Anticoncepcion,
                ObservacionesGinecologicas, FPP, Gestaciones, Abortos, Partos, Cesarias, NacidosVivos, NacidosMuertos,
                Viven, Muertos1raSemana, MuertosDespues1raSemana, Intergenesia, PartoPrematuro, Malformaciones,
                Isoinmunizacion, AtencionPrenatal, NoConsultasPrenatales, MedicacionGestacional, ExamenesComplementarios,
                ObservacionesObstetricas, EnfermedadesHeredoFamiliares, antecedente.IsDeleted
                );
            #endregion

            // Each save opens its own connection, and the finally block below closes it whether
            // the update succeeds or not.
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction trans = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(sql, sec.Connection, trans);
            cmd.CommandType = CommandType.Text;
            // The ?? string.Empty fallback means a null field is bound as an empty string, not
            // NULL. This matches Get(DataRow), which reads a NULL text column as "" anyway.
            cmd.Parameters.AddWithValue("@NACIMIENTO", Nacimiento ?? string.Empty);
            cmd.Parameters.AddWithValue("@UBICACIONPARTO", UbicacionParto ?? string.Empty);
            cmd.Parameters.AddWithValue("@COMPLICACIONES", Complicaciones ?? string.Empty);
            cmd.Parameters.AddWithValue("@RAZONANESTESIA", RazonAnestesia ?? string.Empty);
            cmd.Parameters.AddWithValue("@OBSERVACIONESPERINATALES", ObservacionesPerinatales ?? string.Empty);
            cmd.Parameters.AddWithValue("@FORMULAMENSTRUAL", FormulaMenstrual ?? string.Empty);
            cmd.Parameters.AddWithValue("@ALTERACIONFRECUENCIA", AlteracionDeFrecuencia ?? string.Empty);
            cmd.Parameters.AddWithValue("@ALTERACIONDURACION", AlteracionDeDuracion ?? string.Empty);
            cmd.Parameters.AddWithValue("@ALTERACIONCANTIDAD", AlteracionDeCantidad ?? string.Empty);
            cmd.Parameters.AddWithValue("@ETS", ETS ?? string.Empty);
            cmd.Parameters.AddWithValue("@ANTICONCEPCION", Anticoncepcion ?? string.Empty);
            cmd.Parameters.AddWithValue("@OBSERVACIONESGINECOLOGICAS", ObservacionesGinecologicas ?? string.Empty);
            cmd.Parameters.AddWithValue("@MEDICACIONGESTACIONAL", MedicacionGestacional ?? string.Empty);
            cmd.Parameters.AddWithValue("@EXAMENESCOMPLEMENTARIOS", ExamenesComplementarios ?? string.Empty);
            cmd.Parameters.AddWithValue("@OBSERVACIONESOBSTETRICAS", ObservacionesObstetricas ?? string.Empty);
            cmd.Parameters.AddWithValue("@ENFERMEDADESHEREDOFAMILIARES", EnfermedadesHeredoFamiliares ?? string.Empty);
            // On failure the transaction is rolled back and the bare throw rethrows the original
            // exception with its stack trace. The finally block then disposes the transaction and
            // command and disconnects, in that order.
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                trans.Dispose();
                cmd.Dispose();
                sec.Disconnect();
            }
            return antecedente;
        }

        /// <summary>
        /// Soft delete: flags the entity and rewrites all its columns through Save, after which
        /// both Get queries skip the row. When Id or HistoriaBasicaId is 0 the flag is set only in
        /// memory, because Save returns early.
        /// </summary>
        public override void Remove(Antecedente antecedente)
        {
            antecedente.IsDeleted = 1;
            Save(antecedente);
        }

        /// <summary>
        /// Reserves the next ANTECEDENTEID and inserts a row holding only that id and
        /// HistoriaBasicaId; the remaining columns are filled by a later Save. If the generator
        /// query returns no row, the entity comes back with its Id unchanged.
        /// </summary>
        public override Antecedente Add(Antecedente antecedente)
        {
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);
            // GEN_ID with step 1 advances the generator and returns its new value, and
            // rdb$database is Firebird's one-row system table, so the query yields one row. The
            // increment is not undone if the insert later fails, so ids can skip numbers.
            FbCommand cmd = new FbCommand("SELECT GEN_ID(TBL_ANTECEDENTES_ID_GEN,1) AS ID FROM rdb$database; ", sec.Connection);
            cmd.CommandType = CommandType.Text;
            try
            {
                using (FbDataReader reader = cmd.ExecuteReader())
                if (reader.Read())
                {
                    int newId = Convert.ToInt32(reader["ID"]);
                    // The reader is closed before the insert command runs on the same connection;
                    // the using block disposes it again afterwards.
                    reader.Close();
                    string sql = @"INSERT INTO TBL_ANTECEDENTES (ANTECEDENTEID, HISTORIABASICAID) 
                                        VALUES ({0}, {1});";
                    sql = string.Format(sql, newId, antecedente.HistoriaBasicaId);
                    // The insert runs in its own transaction and commits before antecedente.Id is
                    // assigned, so the entity gets its id only after a successful commit.
                    FbTransaction trans = sec.Connection.BeginTransaction();
                    cmd = new FbCommand(sql, sec.Connection, trans);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans.Dispose();
                    antecedente.Id = newId;
                }
            }
            finally
            {
                sec.Disconnect();
            }

            return antecedente;
        }

        /// <summary>
        /// Serializes the disease list as indented JSON. An empty list yields an empty string
        /// instead of "[]", and the list must not be null, because Count is read first.
        /// </summary>
        private string ToJson(List<EnfermedadHeredoFamiliar> enfermedades)
        {
            if (enfermedades.Count == 0)
                return string.Empty;

            return JsonConvert.SerializeObject(enfermedades, Formatting.Indented);
        }

        /// <summary>
        /// Inverse of ToJson above: an empty or null string gives a new empty list. Any other text
        /// must be a JSON array of EnfermedadHeredoFamiliar objects, or JsonConvert throws.
        /// </summary>
        private List<EnfermedadHeredoFamiliar> FromJson(string enfermedades)
        {
            if (string.IsNullOrEmpty(enfermedades))
                return new List<EnfermedadHeredoFamiliar>();

            return JsonConvert.DeserializeObject<List<EnfermedadHeredoFamiliar>>(enfermedades);
        }

        /// <summary>
        /// Same rule as the disease overload, applied to the ETS string list: an empty list becomes
        /// an empty string, anything else indented JSON.
        /// </summary>
        private string ToJson(List<string> list)
        {
            if (list.Count == 0)
                return string.Empty;

            return JsonConvert.SerializeObject(list, Formatting.Indented);
        }

        /// <summary>
        /// Reads the ETS column: empty or null text gives a new empty list, and any other text must
        /// be a JSON array of strings.
        /// </summary>
        private List<string> FromJsonString(string item)
        {
            if (string.IsNullOrEmpty(item))
                return new List<string>();

            return JsonConvert.DeserializeObject<List<string>>(item);
        }
    }
}
