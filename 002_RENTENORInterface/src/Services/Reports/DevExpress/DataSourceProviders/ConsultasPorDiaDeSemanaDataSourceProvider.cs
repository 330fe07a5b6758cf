/*
 * Counts one doctor's non-deleted consultations per day of the week over the date range, folding
 * every date that falls on the same weekday into one row with a Spanish weekday name.
 */
namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class ConsultasPorDiaDeSemanaDataSourceProvider: ConsultaPorDataSourceProviderBase
    {
        protected override string GetSql()
        {
            // Firebird's EXTRACT(WEEKDAY) yields 0 for Sunday through 6 for Saturday, which is why
            // DECODE starts with '0', 'Domingo'; a Wednesday gives W = 3 and the label
            // 'Miercoles'. A weekday with no consultations produces no row.
            return
                @"with rawData as
                      (select		EXTRACT(WEEKDAY FROM c.FECHADECONSULTA) as W
                                  , COUNT(*) as C
                      from		TBL_CONSULTA c
                      where		c.ISDELETED = 0
                                AND c.MEDICOID = @MEDICOID
                                AND c.FECHADECONSULTA >= @STARTDATE AND c.FECHADECONSULTA <= @ENDDATE
                      group by 	EXTRACT(WEEKDAY FROM c.FECHADECONSULTA)
                      order by 	EXTRACT(WEEKDAY FROM c.FECHADECONSULTA))            
                      select		decode(W,
                                     '0', 'Domingo',
                                     '1', 'Lunes',
                                     '2', 'Martes',
                                     '3', 'Miercoles',
                                     '4', 'Jueves',
                                     '5', 'Viernes',
                                     '6', 'Sabado',
                                     W) as ""DAY""
                                  , C as ""COUNT""
                      from 		rawData; ";
        }
    }
}
