/*
 * Common base for the report providers. Callers going through IReportDataProvider get Validate
 * first and reach the subclass's Create only when the result is valid. ExecuteQuery opens a
 * connection on each call, fills a DataSet and always disconnects. MedicoDataProvider is created
 * on first use and kept for the life of the instance.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Services.Models;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public abstract class ReportDataProviderBase : IReportDataProvider
    {
        private MedicoDataProvider _medicoDataProvider;
        protected MedicoDataProvider MedicoDataProvider
        {
            get { return _medicoDataProvider ?? (_medicoDataProvider = new MedicoDataProvider()); }
        }

        /// <summary>
        /// This is an explicit interface implementation, so outside code can reach the protected
        /// Create only through this check. An invalid result throws an ArgumentException carrying
        /// its Message.
        /// </summary>
        XtraReport IReportDataProvider.Create(ReportRequest request)
        {
            ReportValidationResult validationResult;
            validationResult = Validate(request);
            if (validationResult.IsValid)
            {
                return Create(request);
            }
            throw new ArgumentException(validationResult.Message);
        }

        protected abstract XtraReport Create(ReportRequest request);

        public abstract bool CanHandle(int reportId);

        protected abstract ReportValidationResult Validate(ReportRequest request);

        protected abstract string GetTitle();

        protected DataSet ExecuteQuery(string sql, FbParameter[] parameters)
        {
            CvSecurity cvSecurity = new CvSecurity();

            var data = new DataSet();
            // The table is added under the name "TABLE" before filling, so callers can index
            // Tables["TABLE"] and get an empty table when the query returns no rows.
            var table = new DataTable("TABLE");
            data.Tables.Add(table);
            try
            {
                cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

                using (FbCommand command = new FbCommand(sql, cvSecurity.Connection)
                {
                    CommandType = CommandType.Text
                })
                {
                    // parameters must not be null, because its Length is read here; an empty array
                    // simply adds nothing.
                    if (parameters.Length > 0)
                        command.Parameters.AddRange(parameters);

                    using (FbDataAdapter adapter = new FbDataAdapter(command))
                        adapter.Fill(data, "TABLE");
                }
            }
            finally
            {
                // This runs even when Connect, the command or Fill throws, so the connection is
                // closed and the exception still propagates.
                cvSecurity.Disconnect();
            }
            return data;
        }
    }
}
