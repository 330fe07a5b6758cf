/*
 * Runs SQL-defined reports supplied by registered IDynamicReportProvider instances and writes
 * their results to a CSV file whose path is settled through events. The constructor loads each
 * provider's report once into a dictionary keyed by name, and the catalogue methods and RunReport
 * look reports up by id in it. RunReport queries Firebird with the request's MedicoId and date
 * range and turns the first result table into CSV using a configured or culture list separator. It
 * then asks BeforeOutput subscribers for a path, writes the file, remembers the chosen folder for
 * the user and raises AfterOutput.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Globalization;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Custom;
using RENTENOR.Data.DataProvider;
using System.Text;
using RENTENOR.Services.Interfaces;
using RENTENOR.Services.Models.Reports;
using RENTENOR.Services.Reports.Providers;
using DynamicReport = RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Reports
{
    public class DynamicReportService : IReportService
    {
        #region Fields

        /// <summary>
        /// Keyed by report name, so two providers returning the same name make LoadAll throw;
        /// lookups by id scan the values instead.
        /// </summary>
        private readonly Dictionary<string, DynamicReport.ReportModel> _dynamicReports;
        private readonly IConfigurationUsuarioService _configUsuarioService;
        private readonly IList<IDynamicReportProvider> _dynamicReportProviders;
        private readonly ICustomConfigurationService _customConfigurationService;
        /// <summary>
        /// Identifies whose DynamicReportDefaultSavePath setting is read when proposing a folder
        /// and overwritten after a save into an existing folder.
        /// </summary>
        private readonly int _usuarioId;
        #endregion

        #region Events
        /// <summary>
        /// Subscribers receive a proposed FileName and InitialDirectory and must set OutputPath; a
        /// null or empty OutputPath cancels the write.
        /// </summary>
        public event EventHandler<BeforeOutputEventArgs> BeforeOutput;

        public event EventHandler<AfterOutputEventArgs> AfterOutput;
        #endregion

        #region Constructors

        public DynamicReportService(int usuarioId)
        {
            _usuarioId = usuarioId;
            _customConfigurationService = new CustomConfigurationService();
            _configUsuarioService = new ConfigurationUsuarioService();
            _dynamicReportProviders = new List<IDynamicReportProvider>();
            // GestionDiariaDynamicReportProvider is the only provider registered. It has to be in
            // the list before LoadAll runs, because LoadAll reads the list only once.
            _dynamicReportProviders.Add(new GestionDiariaDynamicReportProvider());

            _dynamicReports = LoadAll();
        }

        #endregion


        #region Public Methods
        public IList<ReportCategoryModel> GetCategorias()
        {
            return _dynamicReports.Select(x => new ReportCategoryModel()
            {
                Id = x.Value.Category.Id,
                Category = x.Value.Category.Name
            }).ToList();
        }

        public IList<ReportModel> GetByCategoriaId(int categoriaId)
        {
            return
                _dynamicReports.Where(w => w.Value.Category.Id == categoriaId)
                    .Select(x => ConvertToReportModel(x.Value))
                    .ToList();
        }

        /// <summary>
        /// Expects an id that a loaded report has: for any other id, FirstOrDefault returns a
        /// default pair whose Value is null, and ConvertToReportModel cannot read that.
        /// </summary>
        public ReportModel Get(int reportId)
        {
            var first = _dynamicReports.FirstOrDefault(x => x.Value.Id == reportId);

            return ConvertToReportModel(first.Value);
        }

        public void RunReport(RunReportRequest runReportRequest)
        {
            var report = GetDynamicReport(runReportRequest.ReportId);
            var sql = report.SqlStatement;

            // Only these three values are bound, whatever the report's Parameters array holds.
            var parameters = new List<FbParameter>
            {
                new FbParameter("@MedicoId", runReportRequest.MedicoId),
                new FbParameter("@StartDate", runReportRequest.StartDate),
                new FbParameter("@EndDate", runReportRequest.EndDate)
            };
            DataSet dataSet = DataAccessHelper.GetDataSet(sql, parameters);

            var seperator = GetSeperator();
            // Only Tables[0] is exported, formatted column by column with the report's
            // MappingFormat and joined with the separator from GetSeperator.
            var csv = DataTableToCsvHelper.DataTableToCsv(dataSet.Tables[0], seperator, report.MappingFormat);

            var beforeOutputEventArgs = new BeforeOutputEventArgs
            {
                FileName = GenerateFileName(report.Id),
                InitialDirectory = GetInitialSavePath(),
            };

            if (BeforeOutput != null)
            {
                BeforeOutput(this, beforeOutputEventArgs);
            }

            //give the user a chance to cancel
            var proposedPath = beforeOutputEventArgs.OutputPath;

            // An OutputPath that is null or empty after BeforeOutput ends the run here: the query
            // has already run, but no file is written and AfterOutput is not raised.
            if (string.IsNullOrEmpty(proposedPath))
            {
                // user cancelled
                return;
            }

            string directory;
            // May replace the proposed path with a generated one when its folder does not exist;
            // directory receives the folder actually used.
            var outputPath = GetSavePath(report.Id, proposedPath, out directory);

            // File.WriteAllText overwrites any existing file at outputPath.
            File.WriteAllText(outputPath, csv, Encoding.UTF8);

            var afterOutputEventArgs = new AfterOutputEventArgs
            {
                OutputFile = outputPath,
                OutputPath = directory
            };

            if (AfterOutput != null)
            {
                AfterOutput(this, afterOutputEventArgs);
            }
        }

        public bool CanHandle(ReportType reportType)
        {
            return reportType == ReportType.Dynamic;
        }

        /// <summary>
        /// Returns null for an id that no loaded report has.
        /// </summary>
        public DynamicReport.ReportModel GetDynamicReport(int reportId)
        {
            return
                _dynamicReports.Select(x => x.Value).FirstOrDefault(x => x.Id == reportId);
        }

        public ReportCriteriaModel GetFilterSettings(int reportId)
        {
            var criteria = new ReportCriteriaModel();

            var report = GetDynamicReport(reportId);

            // An unknown id yields a criteria object with its default values rather than null.
            if (report == null)
                return criteria;

            criteria.PatientsFilterVisible = report.Options.PatientsFilterVisible;
            criteria.OtherFiltersVisible = report.Options.OtherFiltersVisible;
            criteria.PatientsFilterEnabled = report.Options.PatientsFilterEnabled;
            criteria.OtherFiltersEnabled = report.Options.OtherFiltersEnabled;
            criteria.AllPatientsEnabled = report.Options.AllPatientsEnabled;
            criteria.AllPatientsVisible = report.Options.AllPatientsVisible;
            criteria.AllPatientsChecked = report.Options.AllPatientsChecked;
            criteria.SearchText = report.Options.SearchText;
            criteria.StartDate = report.Options.StartDate;
            criteria.EndDate = report.Options.EndDate;

            return criteria;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A proposed path whose folder exists is returned unchanged, and that folder becomes the
        /// user's saved default, so C:\Exports\a.csv stores C:\Exports. Otherwise the file goes
        /// into the initial save path under a newly generated name, and the saved default is left
        /// as it is.
        /// </summary>
        private string GetSavePath(int reportId, string proposedPath, out string directoryPath)
        {
            directoryPath = GetInitialSavePath();

            if (!string.IsNullOrEmpty(proposedPath))
            {
                var proposedDirectory = Path.GetDirectoryName(proposedPath);

                if (Directory.Exists(proposedDirectory))
                {
                    directoryPath = proposedDirectory;
                    // Creates the setting on first use, so the first save into an existing folder
                    // seeds DynamicReportDefaultSavePath for this user.
                    var configSavePath = _configUsuarioService.Get(_usuarioId, ConfigUsuarioCategoria.DynamicReportDefaultSavePath);

                    if (configSavePath == null)
                    {
                        configSavePath = new ConfigUsuario()
                        {
                            CategoriaId = ConfigUsuarioCategoria.DynamicReportDefaultSavePath,
                            UsuarioId = _usuarioId
                        };
                    }

                    configSavePath.Valor = directoryPath;
                    _configUsuarioService.Save(configSavePath);

                    return proposedPath;
                }
            }

            // Fallback path: a fresh GUID-based name in the saved or temp folder; the file name
            // from proposedPath is dropped.
            var fileName = GenerateFileName(reportId);
            return Path.Combine(directoryPath, fileName);
        }

        /// <summary>
        /// Uses the user's saved folder only while it still exists on disk; an unset, empty or
        /// deleted folder falls back to the system temp path.
        /// </summary>
        private string GetInitialSavePath()
        {
            var savePath = string.Empty;
            var configSavePath = _configUsuarioService.Get(_usuarioId, ConfigUsuarioCategoria.DynamicReportDefaultSavePath);

            if (configSavePath != null)
                savePath = configSavePath.Valor;

            //default directory
            if (string.IsNullOrEmpty(savePath) || !Directory.Exists(savePath))
            {
                return GetTempDirectory();
            }

            return savePath;
        }


        private static ReportModel ConvertToReportModel(DynamicReport.ReportModel report)
        {
            return new ReportModel
            {
                Id = report.Id,
                Name = report.Name,
                Description = report.Description
            };
        }


        /// <summary>
        /// Calls each provider's Get once; Dictionary.Add throws ArgumentException on a repeated
        /// report name, so duplicate names make construction fail.
        /// </summary>
        private Dictionary<string, DynamicReport.ReportModel> LoadAll()
        {
            var reports = new Dictionary<string, DynamicReport.ReportModel>();

            foreach (var dynamicReportProvider in _dynamicReportProviders)
            {
                var dynamicReport = dynamicReportProvider.Get();

                reports.Add(dynamicReport.Name, dynamicReport);
            }

            return reports;
        }

        /// <summary>
        /// Strips spaces from the report name and appends a new GUID, so 'Reporte de Gestión
        /// Diaria' becomes 'ReportedeGestiónDiaria_&lt;guid&gt;.csv'; each call yields a different
        /// name.
        /// </summary>
        private string GenerateFileName(int reportId)
        {
            var report = Get(reportId);
            var name = report.Name.Replace(" ", "");
            return string.Format("{0}_{1}.csv", name, Guid.NewGuid());
        }

        private static string GetTempDirectory()
        {
            return Path.GetTempPath();
        }

        /// <summary>
        /// Picks the CSV separator. A non-empty LISTSEPARATOR custom setting wins; otherwise the
        /// current culture's list separator is used, such as ';' under cultures that use a
        /// semicolon. Any exception leaves the default comma.
        /// </summary>
        private string GetSeperator()
        {
            var defaultSeparator = ",";

            try
            {
                var customSeperator = _customConfigurationService.Get("LISTSEPARATOR", string.Empty);

                if (!string.IsNullOrEmpty(customSeperator))
                {
                    defaultSeparator = customSeperator;
                }
                else
                {
                    defaultSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
                
            }

            return defaultSeparator;
        }

        #endregion
    }
}
