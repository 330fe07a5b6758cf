namespace RENTENOR.Core
{
    /// <summary>
    /// An enumeration of keys used when accessing the ini file [CvLocal]
    /// </summary>
    public enum CvConfigurationKey
    {
        LicenseKey,
        ServerName,
        WorkMode,
        Theme,
        InstallPath,
        DictionaryCulture,
        ActivationKey,
        UseSplashScreen,
        Culture,
        UpgradedFrom4To5,
        UpgradedFromTo6,
        ServerNameFromList,
        UI_THEME,
        GREEN_QR_REMEMBER_USER,
        SPELL_LANGUAGE_OVERRIDE,
        LANGUAGE_OVERRIDE,
        ENABLE_SMS_PACIENT_AUTO_REGISTER,
        SMS_NOTIFY,
        IpAddress
    }
}
