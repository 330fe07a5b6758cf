/*
 * Overrides GetSql of CargoPagoPorDataSourceProviderBase with the daily payments query, using the
 * placeholders @STARTDATE, @ENDDATE and @medicoId. The query totals CREDITO per calendar day over
 * ledger rows that are not flagged deleted and whose patient, also not flagged deleted, belongs to
 * the given doctor. It returns a DAY label and its AMOUNT.
 */
namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class PagosPorDiaDataSourceProvider : CargoPagoPorDataSourceProviderBase
    {
        protected override string GetSql()
        {
            // A null CREDITO becomes 0 and so fails the > 0 test, which means only positive
            // credits are summed. DECODE turns the month number into a Spanish abbreviation and
            // joins it to the day, so 5 March becomes 'Mar. 5'. Sorting uses the numeric Y, M and
            // D values, so 31 December comes before 1 January of the next year. BETWEEN includes
            // both end dates.
            var sql = "with Total as\r\n                    (\r\n                         SELECT\t    EXTRACT(YEAR FROM FECHA) as Y,\t\r\n    \t\t\t                    EXTRACT(MONTH FROM FECHA) as M,\r\n                                    EXTRACT(DAY FROM FECHA) as D,        \t\r\n                                    SUM(COALESCE(CREDITO,0)) as Amount               \r\n                          FROM \t\tTBL_LEDGER l\r\n                                          INNER JOIN TBL_PACIENTE p\r\n                                              ON l.PACIENTEID = p.PACIENTEID\r\n                          WHERE \tl.ISDELETED = 0          \r\n                                    and p.ISDELETED = 0\r\n                                    and (l.FECHA BETWEEN @STARTDATE AND @ENDDATE)\r\n                                    and p.MEDICOID = @medicoId\r\n                                    and COALESCE(CREDITO,0) > 0\r\n                        GROUP BY    EXTRACT(YEAR FROM FECHA),\r\n    \t\t\t                    EXTRACT(MONTH FROM FECHA),\r\n                                    EXTRACT(DAY FROM FECHA)\r\n                    )\r\n                    select\t\tdecode(M,\r\n                                 '1', 'Ene.',\r\n                                 '2', 'Feb.',\r\n                                 '3', 'Mar.',\r\n                                 '4', 'Abr.',\r\n                                 '5', 'Mayo',\r\n                                 '6', 'Jun.',\r\n                                 '7', 'Jul.',\r\n                                 '8', 'Ago.',\r\n                                 '9', 'Sep.',\r\n                                 '10', 'Oct.',\r\n                                 '11', 'Nov.',\r\n                                 '12', 'Dic.',\r\n                                 M) || ' ' || D as \"DAY\"\r\n                                , Amount AS AMOUNT\r\n                    from\t\tTotal   \r\n                    order by    Y, M, D ASC";

            return sql;
        }
    } // END PagosPorDiaDataSourceProvider
}
