/*
 * Counts one doctor's non-deleted consultations per calendar month between STARTDATE and ENDDATE
 * and labels each row with the year, a dash and a Spanish month abbreviation.
 */
namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class ConsultasPorMesDataSourceProvider : ConsultaPorDataSourceProviderBase
    {
        protected override string GetSql()
        {
            // Unlike the daily queries, this one selects the year and puts it in the label, so
            // months of different years stay distinct; a year Y with month 5 gives 'Y - May.',
            // using 'May.' where the daily queries use 'Mayo'. The label column is still named DAY
            // because the base class reads DAY and COUNT. A month without consultations produces
            // no row.
            return
                @"with rawData as
                        (select		EXTRACT(YEAR FROM c.FECHADECONSULTA) as Y
                                    , EXTRACT(MONTH FROM c.FECHADECONSULTA) as M
                                    , COUNT(*) as C
                        from		TBL_CONSULTA c
                        where		c.ISDELETED = 0
                                    AND c.MEDICOID = @MEDICOID
                                    AND c.FECHADECONSULTA >= @STARTDATE AND c.FECHADECONSULTA <= @ENDDATE
                        group by 	EXTRACT(YEAR FROM c.FECHADECONSULTA)
                                    , EXTRACT(MONTH FROM c.FECHADECONSULTA)
                        order by 	EXTRACT(YEAR FROM c.FECHADECONSULTA)
                                    , EXTRACT(MONTH FROM c.FECHADECONSULTA))            
                        select		Y || ' - ' || decode(M,
                                       '1', 'Ene.',
                                       '2', 'Feb.',
                                       '3', 'Mar.',
                                       '4', 'Abr.',
                                       '5', 'May.',
                                       '6', 'Jun.',
                                       '7', 'Jul.',
                                       '8', 'Ago.',
                                       '9', 'Sep.',
                                       '10', 'Oct.',
                                       '11', 'Nov.',
                                       '12', 'Dic.',
                                       M) ""DAY""
                                    , C as ""COUNT""
                        from 		rawData;";
        }
    }
}
