using System;

namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Setting manager contract
    /// </summary>
    public interface ISettingManager
    {
        /// <summary>
        /// Country level configuration setting
        /// </summary>
        CountrySetting Country { get; set; }

        /// <summary>
        /// Country list and country currency
        /// </summary>
        CountryCodes CountryList { get; set; }

        /// <summary>
        /// Get the file path for plugins
        /// </summary>
        /// <param name="plugginFileName">Plugin file name</param>
        /// <returns></returns>
        string GetPlugginsFilePath(string plugginFileName);

        /// <summary>
        /// Get the full file path of transaction data file
        /// </summary>
        /// <param name="fileName">Transaction data file name</param>
        /// <param name="useDateFolder">Use date folder to store transaction data</param>
        /// <param name="dateFolder">Date Folder name</param>
        /// <returns></returns>
        string GetTransactionDataFullPath(string fileName, bool useDateFolder = false, string dateFolder = "");

        /// <summary>
        /// Initialize application settings
        /// </summary>
        /// <param name="configFolderPath">Configuration folder Path</param>
        void Init(string configFolderPath = null);

        /// <summary>
        /// Store level configuration
        /// </summary>
        LocalSetting Local { get; set; }

        /// <summary>
        /// PI web services Uri according to configuration
        /// </summary>
        string PiServicesUri { get; }

        /// <summary>
        /// PI application parameters
        /// </summary>
        PISettingData PISettings { get; set; }

        /// <summary>
        /// Save the loaded setting to configuration files
        /// </summary>
        void SaveSettings();

        /// <summary>
        /// Application variable information
        /// </summary>
        string SoftInfo { get; }

        /// <summary>
        /// Update the settings according to live configuration data
        /// </summary>
        /// <param name="config">Live configuration data</param>
        /// <param name="isForced">Rewrite the whole configuration, not only what changed</param>
        void UpdateSettings(LiveConfig config, bool isForced = false);

        /// <summary>
        /// Full path of the setting update file in the configuration folder
        /// </summary>
        string GetUpdateSettingFilePath();
    }
}
