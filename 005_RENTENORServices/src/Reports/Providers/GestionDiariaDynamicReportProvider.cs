/*
 * Defines the report with id 100 in category 100, which lists consultations with their charges for
 * a doctor and a date range, and returns it as a ReportModel for DynamicReportService to run. Get
 * assembles the fixed metadata, filter options, SQL and per-column format list, and GetSql holds
 * the query text. DynamicReportService calls Get once when it is constructed and binds the doctor
 * and date parameters only when the report runs.
 */
using RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Reports.Providers
{
    using System;

    using ReportType = RENTENOR.Services.Models.Reports.ReportType;

    /// <summary>
    /// Provides the one report DynamicReportService registers; all of its content is fixed in code.
    /// </summary>
    public class GestionDiariaDynamicReportProvider : IDynamicReportProvider
    {
        #region Implementation of IDynamicReportProvider

        /// <summary>
        /// Implemented explicitly, so Get can be reached only through an IDynamicReportProvider
        /// reference such as the service's provider list.
        /// </summary>
        ReportModel IDynamicReportProvider.Get()
        {
            // RunReport, GetFilterSettings and GenerateFileName look the report up by Id 100.
            // StartDate and EndDate take DateTime.Today when Get runs, which is once per service
            // construction, so a service kept past midnight still proposes the earlier day.
            // MappingFormat has ten entries, one for each selected column in order: the Date in
            // third place falls on FECHA and the Money in ninth place on AMOUNT. Adding or
            // removing a column in GetSql therefore needs a matching change in this array.
            ReportModel reportModel = new ReportModel
                                          {
                                              Category =
                                                  new ReportCategoryModel
                                                      {
                                                          Id = 100,
                                                          Name = "Contabilidad"
                                                      },
                                              Description = "Reporte de Gestión Diaria",
                                              Id = 100,
                                              Name = "Reporte de Gestión Diaria",
                                              Options =
                                                  new ReportOptions
                                                      {
                                                          OtherFiltersVisible = true,
                                                          StartDate = DateTime.Today,
                                                          EndDate = DateTime.Today
                                                      },
                                              Parameters = new string[0],
                                              SqlStatement = GetSql(),
                                              MappingFormat = new[]
                                                                  {
                                                                      FormatType.None, FormatType.None,
                                                                      FormatType.Date, FormatType.None,
                                                                      FormatType.None, FormatType.None,
                                                                      FormatType.None,
                                                                      FormatType.None, FormatType.Money,
                                                                      FormatType.None
                                                                  },
                                              Type = ReportType.Dynamic
                                          };

            return reportModel;
        }

        #endregion

        #region Supporting Functions

        /// <summary>
        /// Returns the query text. PACIENTE joins the four name parts with spaces, then replaces
        /// triple and double spaces with one, so 'Ana','','Ruiz','' becomes 'Ana Ruiz '. When
        /// SPLITRECETAS is 1, TERAPEUTICA joins the non-empty TERAPEUTICA to TERAPEUTICA5 fields,
        /// each followed by two spaces; otherwise it is TERAPEUTICA alone. MEDICO is the
        /// consultation doctor's full name when CONSULTAID is positive, else the charge's MEDICO.
        /// </summary>
        private static string GetSql()
        {
            // Takes each non-deleted consultation of a non-deleted patient and doctor dated within
            // the range, compared as DATE so times are ignored and both ends are included. Each
            // one is left-joined to ledger charges summed per consultation, ledger date and charge
            // concept. A consultation with several concepts gives several rows, and one without
            // charges keeps null CARGO and AMOUNT. Both the outer query and the charge subquery
            // admit @MEDICOID itself, through the UNION over the one-row RDB$DATABASE, plus each
            // doctor that TBL_PACIENTE_ACCESO lists for that doctor's user. Rows come newest
            // consultation first.
            return @"SELECT		
                          con.CONSULTAID
                          , p2.EXPEDIENTENO
                          , CAST(con.FECHADECONSULTA AS DATE) AS FECHA
                          , REPLACE(REPLACE(p2.NOMBRE || ' ' || p2.SEGUNDONOMBRE || ' ' || p2.APELLIDO || ' ' || p2.SEGUNDOAPELLIDO,'   ',' '),'  ',' ') AS PACIENTE
                          , p2.EDAD
                          , con.DIAGNOSTICO
                          , CASE SPLITRECETAS 
                                  WHEN 1 THEN 
                                      iif(TERAPEUTICA = '', '', TERAPEUTICA || '  ')                        
                                      || iif(TERAPEUTICA2 = '', '', TERAPEUTICA2 || '  ')
                                      || iif(TERAPEUTICA3 = '', '', TERAPEUTICA3 || '  ')
                                      || iif(TERAPEUTICA4 = '', '', TERAPEUTICA4 || '  ')
                                      || iif(TERAPEUTICA5 = '', '', TERAPEUTICA5 || '  ')
                                  ELSE TERAPEUTICA
                                  END AS TERAPEUTICA            
                          --, c.TIPODECARGO
                          , c.CARGO
                          , c.AMOUNT	
                          , CASE WHEN
                              con.CONSULTAID > 0 THEN m.NOMBRE || ' ' || m.SEGUNDONOMBRE || ' ' || m.APELLIDO || ' ' || m.SEGUNDOAPELLIDO
                              ELSE c.MEDICO
                          END MEDICO
            
                FROM	TBL_PACIENTE p2
			                INNER JOIN TBL_CONSULTA con						
                                ON p2.PACIENTEID = con.PACIENTEID
                                AND p2.ISDELETED = 0
                                AND con.ISDELETED = 0
			                INNER JOIN TBL_MEDICO m
                                on con.MEDICOID = m.MEDICOID
                                AND m.ISDELETED = 0
			                LEFT JOIN
		                (SELECT	  	l.CONSULTAID,
                                    m.MEDICOID,
                                    p.EXPEDIENTENO,
                                    l.FECHA,
                                    p.NOMBRE || ' ' || p.SEGUNDONOMBRE || ' ' || p.APELLIDO || ' ' || p.SEGUNDOAPELLIDO as PACIENTE,
                                    m.NOMBRE || ' ' || m.SEGUNDONOMBRE || ' ' || m.APELLIDO || ' ' || m.SEGUNDOAPELLIDO as MEDICO,
                                    p.EDAD,
                                    ct.DESCRIPCION AS TIPODECARGO,
                                    cc.DESCRIPCION AS CARGO,                        
                                    SUM(cl.TOTAL) AS AMOUNT
                        FROM 		TBL_LEDGER l
                                        LEFT JOIN TBL_CARGO_LINEA cl
                                            ON l.LEDGERID = cl.LEDGERID
                                            AND cl.ISDELETED = 0
                                            AND l.ISDELETED = 0
                                        LEFT JOIN LK_CARGO_TIPO ct
                                            ON l.CONCEPTOID = ct.CARGO_TIPOID 
                                        LEFT JOIN LK_CARGO_CONCEPTO cc
                                            ON cl.CONCEPTOID = cc.CONCEPTOID             
                                        INNER JOIN TBL_PACIENTE p
                                            ON l.PACIENTEID = p.PACIENTEID
                                            AND p.ISDELETED = 0
                                        INNER JOIN TBL_MEDICO m
                                            ON p.MEDICOID = m.MEDICOID
                                            AND m.ISDELETED = 0
                        WHERE 	  	l.ISDELETED = 0
                                    AND (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)          
                                    AND cl.TOTAL > 0
                                    AND p.MEDICOID IN (
                                                        SELECT MEDICOID FROM TBL_PACIENTE_ACCESO WHERE USUARIOID IN (SELECT USUARIOID FROM TBL_MEDICO WHERE MEDICOID = @MEDICOID)
                                                            UNION 
                                                        SELECT CAST(@MEDICOID AS INT) AS MEDICOID FROM RDB$DATABASE
                                                      ) 
                        GROUP BY  	l.CONSULTAID,
                                    m.MEDICOID,
                                    p.EXPEDIENTENO,
                                    l.FECHA,
                                    PACIENTE,
                                    MEDICO,
                                    p.EDAD,
                                    ct.DESCRIPCION,
                                    cc.DESCRIPCION) c
          		                ON con.CONSULTAID = c.CONSULTAID

           
                WHERE		con.MEDICOID IN (
                                          SELECT MEDICOID FROM TBL_PACIENTE_ACCESO WHERE USUARIOID IN (SELECT USUARIOID FROM TBL_MEDICO WHERE MEDICOID = @MEDICOID)
                                              UNION 
                                          SELECT CAST(@MEDICOID AS INT) AS MEDICOID FROM RDB$DATABASE
                                        )   
			                AND (CAST(con.FECHADECONSULTA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)                   
                ORDER BY    con.FECHADECONSULTA DESC;";

        }

        #endregion
    }
}
