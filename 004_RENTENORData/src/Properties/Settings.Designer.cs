namespace RENTENOR.Data.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("initial catalog=C:\\Garrador\\ConsultorioVirtual\\Projects\\RENTENOR\\Database\\MICONSULTORIO" +
            ".FDB;data source=localhost;user id=SYSDBA;password=DB_PASSWORD_PLACEHOLDER")]
        public string ConnectionString
        {
            get
            {
                return ((string)(this["ConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor-updates.example/CV4WebService/SoftwareService.svc")]
        public string CV4_Data_CV4WebService_SoftwareService
        {
            get
            {
                return ((string)(this["CV4_Data_CV4WebService_SoftwareService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("initial catalog=C:\\Garrador\\ConsultorioVirtual\\Projects\\RENTENOR\\RENTENOR\\RENTENOR.Interface\\bin\\Debu" +
            "g\\Data\\MICONSULTORIO.FDB;data source=localhost;user id=SYSDBA;password=DB_PASSWORD_PLACEHOLDER")]
        public string ConnectionString1
        {
            get
            {
                return ((string)(this["ConnectionString1"]));
            }
        }
    }
}
