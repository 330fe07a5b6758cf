/*
 * Supplies the SQL for the per-day charges report. It sums positive debits of non-deleted ledger
 * entries that belong to one doctor's non-deleted patients within the date range, with one row per
 * calendar day labelled by a Spanish month abbreviation and the day number.
 */
namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class CargosPorDiaDataSourceProvider : CargoPagoPorDataSourceProviderBase
    {
        protected override string GetSql()
        {
            // Only entries whose DEBITO is above zero, with null counted as 0, are summed, so
            // credit-only entries add no rows. DECODE maps months 1 to 12 to their abbreviations
            // and otherwise falls back to the raw month; month 3, day 7 yields 'Mar. 7'. Grouping
            // includes the year, so the same day in two years gives two rows with the same label,
            // placed apart by the final year, month, day order.
            return
                @"with Total as
                    (
                         SELECT	  EXTRACT(YEAR FROM FECHA) as Y,
                                  EXTRACT(MONTH FROM FECHA) as M,
                                  EXTRACT(DAY FROM FECHA) as D,        	
                                  SUM(COALESCE(DEBITO,0)) as Amount           
                          FROM 		TBL_LEDGER l
                                          INNER JOIN TBL_PACIENTE p
                                              ON l.PACIENTEID = p.PACIENTEID
                          WHERE 	l.ISDELETED = 0          
                                    and p.ISDELETED = 0
                                    and (l.FECHA BETWEEN @STARTDATE AND @ENDDATE)
                                    and p.MEDICOID = @medicoId
                                    and COALESCE(DEBITO,0) > 0
                         GROUP BY   EXTRACT(YEAR FROM FECHA),
                                    EXTRACT(MONTH FROM FECHA),
                                    EXTRACT(DAY FROM FECHA)
                    )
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
                                , Amount AS AMOUNT
                    from		Total   
                    order by    Y, M, D ASC";
        }
    }
}
