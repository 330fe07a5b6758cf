/*
 * Counts one doctor's non-deleted consultations for each calendar day from STARTDATE to ENDDATE,
 * both inclusive, and labels each day with a Spanish month abbreviation followed by the day
 * number.
 */
namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class ConsultasPorDiaDataSourceProvider: ConsultaPorDataSourceProviderBase
    {
        protected override string GetSql()
        {
            // rawData groups by year, month and day but keeps only month and day, so the same date
            // in two different years yields two rows with identical labels. DECODE turns months 1
            // to 12 into abbreviations and otherwise returns the month itself; month 10, day 3
            // gives 'Oct. 3'. The order by sits inside the CTE, and the outer select adds none of
            // its own.
            return
                @"with rawData as
                    (select		EXTRACT(MONTH FROM c.FECHADECONSULTA) as M
			                    , EXTRACT(DAY FROM c.FECHADECONSULTA) as D
			                    , COUNT(*) as C
                    from		TBL_CONSULTA c
                    where		c.ISDELETED = 0
                                AND c.MEDICOID = @MEDICOID
                                AND c.FECHADECONSULTA >= @STARTDATE AND c.FECHADECONSULTA <= @ENDDATE
                    group by 	EXTRACT(YEAR FROM c.FECHADECONSULTA)
			                    , EXTRACT(MONTH FROM c.FECHADECONSULTA)
			                    , EXTRACT(DAY FROM c.FECHADECONSULTA)
                    order by 	EXTRACT(YEAR FROM c.FECHADECONSULTA)
			                    , EXTRACT(MONTH FROM c.FECHADECONSULTA)
			                    , EXTRACT(DAY FROM c.FECHADECONSULTA))            
                    select		decode(M,
                                    '1', 'Ene.',
                                    '2', 'Feb.',
                                    '3', 'Mar.',
                                    '4', 'Abr.',
                                    '5', 'Mayo',
                                    '6', 'Jun.',
                                    '7', 'Jul.',
                                    '8', 'Ago.',
                                    '9', 'Sep.',
                                    '10', 'Oct.',
                                    '11', 'Nov.',
                                    '12', 'Dic.',
                                    M) || ' ' || D as ""DAY""
                                , C as ""COUNT""
                    from 		rawData; ";
        }
    }
}
