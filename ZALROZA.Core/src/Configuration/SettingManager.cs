using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;

using ZALROZA.Core.Resources;
using ZALROZA.Core;
using System.Diagnostics;
using Newtonsoft.Json;

namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Manage setting of the application
    /// </summary>
    public class SettingManager : ISettingManager
    {
        #region Properties

        /// <summary>
        /// Store country level Configuration Setting ( /config/ZALROZA_Country.xml)
        /// </summary>
        public CountrySetting Country { get; set; }
        /// <summary>
        /// Store and manage store level configuration ( /config/ZALROZA_Local.xml)
        /// </summary>
        public LocalSetting Local { get; set; }
        /// <summary>
        /// Store country list and Country currency<para>(/config/CountryCodesISO.xml)</para>
        /// </summary>
        public CountryCodes CountryList { get; set; }
        /// <summary>
        /// Store PIapplication parameter from ( /config/ZALROZA_Params.xml)
        /// </summary>
        public PISettingData PISettings { get; set; }
        /// <summary>
        /// Get the application variable Information
        /// </summary>
        public string SoftInfo
        {
            get
            {
                // The string ends with a trailing newline, so callers appending text start on a
                // fresh line.
                return string.Format("Store Number - {0}{1}{2}{3}{4}{5}", Local.MerchandID, Environment.NewLine, this.Country.CountryName, Environment.NewLine, Local.IsInLiveMode ? "Live mode" : "Training mode", Environment.NewLine);
            }
        }
        /// <summary>
        /// Get the suitable PI web services Uri according to configuration ( Live mode or training mode )
        /// </summary>
        public string PiServicesUri
        {
            get
            {
                // Resolved on every read, so flipping IsInLiveMode switches endpoints without
                // reloading settings.
                return Local.IsInLiveMode ? Local.PiLiveWebServicesAddress : Local.PiTestWebServicesAddress;
            }
        }
        #endregion

        #region Singletone Pattern members
        /// <summary>
        /// Setting manager instance member
        /// </summary>
        private static ISettingManager _instance = null;
        /// <summary>
        /// Singletone design patter lock object
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// Get the Static single instance of ISettingManager
        /// </summary>
        public static ISettingManager Instance
        {
            get
            {
                // Creation and the null check share one lock, so concurrent first calls still
                // build a single manager.
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        // A manager built here is reused for the process lifetime; replacing it
                        // requires resetting _instance.
                        _instance = Factories.CreateSettingManager();
                    }
                }
                return _instance;
            }
        }

        #endregion

        /// <summary>
        /// Indicate wither config folder path
        /// </summary>
        public static string CONFIG_FOLDER_PATH = string.Empty;
        /// <summary>
        /// Process-wide switches shared by every manager instance, not per-instance settings.
        /// </summary>
        public static bool LOG_ENABLED = false;
        public static bool LOG_PI_CALLS = false;
        public static string LOG_FOLDER_PATH = string.Empty;

        /// <summary>
        /// Static function used to indicate if configuration file eixts
        /// </summary>
        /// <returns></returns>
        public static bool ConfigfilesExist()
        {
            // Builds a manager without loading any file, so this check cannot throw on a missing
            // or malformed configuration.
            SettingManager setMng = new SettingManager(false);
            return setMng.ConfigFilesExits();
        }

        #region Local Members
        /// <summary>
        /// Store the configuration file name for local (store level setting)
        /// </summary>
        private readonly string LOCAL_SETTING_FILENAME = "ZALROZA_Local.xml";
        /// <summary>
        /// Store the configuration file name for country setting
        /// </summary>
        private readonly string COUNTRY_SETTING_FILENAME = "ZALROZA_Country.xml";
        /// <summary>
        /// Store the configuration file name for country list ISO file
        /// </summary>
        private readonly string COUNTRY_LIST_FILENAME = "CountryCodesISO.xml";
        /// <summary>
        /// Store the configuration file name the PILL parameter
        /// </summary>
        private readonly string ZALROZA_PARAMS_FILENAME = "ZALROZA_Params.xml";
        /// <summary>
        /// Configuration folder name (Pluggins folder)
        /// </summary>
        private readonly string CONFIG_FOLDER_NAME = "Pluggins";
        #endregion

        /// <summary>
        /// Manage setting of the application
        /// </summary>
        public SettingManager()
        {

            // Loading here means construction throws ZalrozaException when any of the four files is
            // missing or invalid.
            LoadSettings();
        }

        /// <summary>
        /// Manage setting of the application
        /// </summary>
        public SettingManager(bool loadSetting)
        {
            // Passing false leaves Country, Local, CountryList and PISettings null until they are
            // assigned.
            if (loadSetting)
                LoadSettings();
        }

        /// <summary>
        /// Save the loaded Setting to configuration file
        /// </summary>
        public void SaveSettings()
        {
            ZalrozaLogger.Instance.LogMessage("Begin saving config file.");
            try
            {
                // Files are written one after another; a failure part way leaves earlier files
                // already updated on disk.
                Utilities.SerializeToFile<LocalSetting>(Local, GetSettingFilePath(LOCAL_SETTING_FILENAME));
                Utilities.SerializeToFile<CountrySetting>(this.Country, GetSettingFilePath(COUNTRY_SETTING_FILENAME));
                Utilities.SerializeToFile<CountryCodes>(CountryList, GetSettingFilePath(COUNTRY_LIST_FILENAME));
                Utilities.SerializeToFile<PISettingData>(PISettings, GetSettingFilePath(ZALROZA_PARAMS_FILENAME));
                ZalrozaLogger.Instance.LogMessage("End saving config file.");
            }
            catch (Exception Ex)
            {
                ZalrozaLogger.Instance.LogError(Ex.Message, Ex.StackTrace);
                // The error is logged before rethrowing so it is recorded even if the caller
                // swallows it.
                throw Ex;
            }
        }

        /// <summary>
        /// Get the full file Path of transaction data file according to similar configuration set in config file
        /// </summary>
        /// <param name="fileName">Transaction data file name</param>
        /// <param name="useDateFolder">Use date folder to store transaction data </param>
        /// <param name="dateFolder">Date Folder name</param>
        /// <returns></returns>
        public string GetTransactionDataFullPath(string fileName, bool useDateFolder = false, string dateFolder = "")
        {
            //Get the tax Free folder from PIL configuration
            string TransactionFolder = Path.GetFullPath(Country.TaxFree_Folder ?? Environment.CurrentDirectory);

            //Append the date folder to tax free folder if exists 
            if (useDateFolder && !String.IsNullOrEmpty(dateFolder))
            {
                // The date folder is added only when both the flag is set and a name is given; an
                // empty name keeps the base folder.
                TransactionFolder = Path.Combine(TransactionFolder, dateFolder);
            }

            //Determine the extension according to the file format
            string ext = string.Empty;
            string sep1 = string.Empty;
            string prefix = string.Empty;
            string sufix = string.Empty;

            // Only these three formats use a text file; every other format, including values
            // outside the enum, expects XML.
            switch ((TransactionFileFormat)Country.TransactionFormat)
            {
                case TransactionFileFormat.CYLANDE:
                case TransactionFileFormat.EXTERNAL_DB:
                case TransactionFileFormat.DG_TAXFAT:
                    ext = ".txt";
                    // Both branches use "{2}", so the formatted name is just fileName and prefix
                    // and suffix are not applied.
                    sep1 = "{2}";
                    break;
                default:
                    ext = ".xml";
                    sep1 = "{2}";
                    break;
            }

            //Append the extension of the file if not exists in PIL parameter Transaction data file name
            if (!fileName.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase))
                fileName = fileName + ext;

            //Formatting file name 
            fileName = string.Format(sep1, prefix, sufix, fileName);

            //Combine the Folder path with the filename.
            string TransactionFileFullName = Path.Combine(TransactionFolder, fileName);

            //Verifying file existance
            if (!File.Exists(TransactionFileFullName))
            {
                // When the file is not found the bare name is returned, which callers then resolve
                // against the current directory. For example, "inv42" yields "inv42.xml" in the
                // STANDARD format.
                return fileName;
            }

            // The full path is returned only for a file that exists under the tax-free folder.
            return TransactionFileFullName;
        }

        /// <summary>
        /// Get the file path for plugins
        /// </summary>
        /// <param name="plugginFileName">Plugin file name</param>
        /// <returns></returns>
        public string GetPlugginsFilePath(string plugginFileName)
        {
            // A relative folder name is resolved against the current directory, so the result
            // depends on where the process was started.
            if (string.IsNullOrEmpty(CONFIG_FOLDER_PATH)) CONFIG_FOLDER_PATH = "config";
            //Get the PLR application path
            string pilAppPath = System.IO.Path.GetFullPath(CONFIG_FOLDER_PATH);
            //Append the format file folder 
            string pluginsPath = Path.Combine(pilAppPath, CONFIG_FOLDER_NAME);
            //Append the file name and path
            string pluginFile = Path.Combine(pluginsPath, plugginFileName);

            //Appen the Plugin extension
            if (!Path.HasExtension(pluginFile) || (Path.HasExtension(pluginFile) && Path.GetExtension(pluginFile) != ".dll"))
                pluginFile += ".dll";

            //return the merged path
            return pluginFile;
        }

        /// <summary>
        /// Initialize application settings according to passed parameters
        /// </summary>
        /// <param name="configFolderPath">Configuration folder Path</param>
        public void Init(string configFolderPath = null)
        {
            // The argument is currently not applied; setting CONFIG_FOLDER_PATH directly is what
            // changes the folder.
            if (!string.IsNullOrEmpty(configFolderPath))
            {
            }

        }

        /// <summary>
        /// Update the PIL settings according to live Configuration data
        /// </summary>
        /// <param name="config">Live configuration data</param>
        public void UpdateSettings(LiveConfig config)
        {
            //Updating Local Settings 
            try
            {
                ZalrozaLogger.Instance.LogMessage("Start Config Update......");

                // The hash and version are stored so the next live configuration can be compared
                // with the one last applied.
                this.Local.LastConfigHash = config.ConfigHash;
                this.Local.Version = config.ConfigVersion;
                this.Local.SiteName = config.StoreName;

                //Updatin coutry settings
                this.Country.CountryName = config.CountryName;
                this.Country.Currency_Code = config.IsoCurrencyCode.ToString();
                this.Country.Currency_Char = config.CurrencySymbol;
                // A zero or negative minimum keeps the previous value; valid ones are stored with
                // two decimals and invariant culture, e.g. 175 becomes "175.00".
                this.Country.Minimum_Amount = (config.MinimumAmount > 0) ? config.MinimumAmount.ToString("N2", System.Globalization.CultureInfo.InvariantCulture) : this.Country.Minimum_Amount;

                //Try to update PIL parameter according to server configuration 
                if (!(config.VoucherFormulas?.IsEmpty() ?? true))
                {
                    // Null or empty lists from the server keep the local formulas instead of
                    // wiping them.
                    this.PISettings.VoucherFormulas = config.VoucherFormulas.ToList();
                }

                //Update the product 
                if (!(config.Products?.IsEmpty() ?? true))
                {
                    this.PISettings.Products = config.Products.ToList();
                }

                //Update the vatRates
                if (!config.VatRates.IsEmpty())
                {
                    // VatRates has no null check like the lists above, so a null value here ends
                    // the update in the catch block.
                    this.PISettings.VatRates = config.VatRates.ToList();
                }

                //Update Client Settings
                if (config.ClientSettings != null)
                {
                    // Whole client setting objects replace the field-level updates made above, so
                    // they win when both are sent.
                    if (config.ClientSettings.PISettings != null)
                        this.PISettings = config.ClientSettings.PISettings;

                    if (config.ClientSettings.Country != null)
                        this.Country = config.ClientSettings.Country;

                    if (config.ClientSettings.Local != null)
                    {
                        this.Local = config.ClientSettings.Local;
                        this.Local.LastConfigHash = config.ConfigHash;
                        this.Local.Version = config.ConfigVersion;
                        this.Local.SiteName = config.StoreName;
                    }
                }

                //Update the layout Accodrding to the tfm Layout
                ZalrozaLogger.Instance.LogMessage("Udpdating voucher Layout.... ");
                // Templates are written after client settings are applied, so they use the Local
                // that will be saved.
                if (!string.IsNullOrWhiteSpace(config.VoucherTemplate))
                {
                    UpdateVoucherLayout(config.VoucherTemplate);
                }

                if (!string.IsNullOrWhiteSpace(config.VoidVoucherTemplate))
                {
                    UpdateVoucherLayout(config.VoidVoucherTemplate, true);
                }

                // Saving happens only if every step succeeded; any exception earlier leaves the
                // files unchanged on disk.
                this.SaveSettings();

                ZalrozaLogger.Instance.LogMessage("Settings Updated successfully.....");
            }
            catch (Exception Ex)
            {
                // Failures are logged and not rethrown, so callers cannot tell whether the update
                // was applied.
                ZalrozaLogger.Instance.LogException(Ex);
            }
        }

        /// <summary>
        /// Update Voucher Layout
        /// </summary>
        /// <param name="template">Template Content</param>
        private void UpdateVoucherLayout(string template, bool isVoidTemplate = false)
        {
            var defaultTplFoler = Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), @"Template");
            // The stored template name is relative to the Template folder under the configuration
            // folder.
            var currentTpl = isVoidTemplate ? this.Local.VoidVoucherTemplate : this.Local.VoucherTemplate;
            var hasCurrentTpl = !String.IsNullOrEmpty(currentTpl);
            var currentTplFile = hasCurrentTpl ? Path.Combine(defaultTplFoler, currentTpl) : "";
            var predicate = (Func<string, bool>)(x => x.StartsWith(@"{"));
            // The existing file is overwritten only when it stays inside the Template folder,
            // already exists, and the new content starts with "{".
            var hasContentTpl = hasCurrentTpl && IsInsideFolder(defaultTplFoler, currentTplFile) && File.Exists(currentTplFile) && predicate(template);

            // Otherwise content goes to the default layout.json or voidLayout.json, and the stored
            // name is switched to it below.
            currentTplFile = hasContentTpl ? currentTplFile : GetDefaultTemplateFile(defaultTplFoler, isVoidTemplate);
            // Throws if the Template folder does not exist, since WriteAllText does not create
            // directories.
            File.WriteAllText(currentTplFile, template);

            if (!hasContentTpl)
            {
                // The name is updated only when the default file was used, so an accepted existing
                // name is kept.
                if (isVoidTemplate)
                    this.Local.VoidVoucherTemplate = Path.GetFileName(currentTplFile);
                else
                    this.Local.VoucherTemplate = Path.GetFileName(currentTplFile);
            }
        }

        /// <summary>
        /// Indicate if the path resolves to a location inside the given folder
        /// </summary>
        /// <param name="folder">Base folder</param>
        /// <param name="path">Path to check</param>
        /// <returns></returns>
        private static bool IsInsideFolder(string folder, string path)
        {
            // The trailing separator stops a sibling such as "Template2" from matching the
            // "Template" prefix.
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            // Comparison ignores case, matching Windows path semantics.
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Get new default template file
        /// </summary>
        /// <param name="defaultTplFoler">Default template location</param>
        /// <returns></returns>
        private string GetDefaultTemplateFile(string defaultTplFoler, bool isVoidTemplate = false)
        {
            // dirInfo is not used by the returned path.
            var dirInfo = new DirectoryInfo(defaultTplFoler);
            var fileName = isVoidTemplate ? "voidLayout.json" : "layout.json";
            // The path is rebuilt from CONFIG_FOLDER_PATH and does not use the defaultTplFoler
            // argument.
            return Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), @"Template", fileName);
        }

        /// <summary>
        /// Load all settings 
        /// </summary>
        private void LoadSettings()
        {
            // Kept outside the try so each catch can report which file was being read.
            string fileName = string.Empty;
            try
            {
                ZalrozaLogger.Instance.LogMessage("Start loading configuration files.");
                fileName = GetSettingFilePath(COUNTRY_SETTING_FILENAME);
                // Files load in this order; the first failure stops the rest, leaving later
                // properties unset.
                Country = Utilities.DeserializeFile<CountrySetting>(fileName);

                fileName = GetSettingFilePath(LOCAL_SETTING_FILENAME);
                Local = Utilities.DeserializeFile<LocalSetting>(fileName);

                fileName = GetSettingFilePath(COUNTRY_LIST_FILENAME);
                CountryList = Utilities.DeserializeFile<CountryCodes>(fileName);

                fileName = GetSettingFilePath(ZALROZA_PARAMS_FILENAME);
                PISettings = Utilities.DeserializeFile<PISettingData>(fileName);
                ZalrozaLogger.Instance.LogMessage("Success - End loading configuration files.");
            }
            catch (InvalidOperationException invOperEx)
            {
                ZalrozaLogger.Instance.LogException(invOperEx);
                // XmlSerializer wraps parse errors in InvalidOperationException, so a
                // FormatException inner error means bad data in the named file.
                if (invOperEx.InnerException is FormatException)
                    throw new ZalrozaException($"Invalid Data in configuration file : {fileName}", invOperEx.InnerException, ZalrozaErrorCode.CONFIG_FILE_INVALID);
                else
                    throw new ZalrozaException(invOperEx.Message, invOperEx, ZalrozaErrorCode.UNKNOWN);

            }
            catch (FormatException FormatEx)
            {
                ZalrozaLogger.Instance.LogException(FormatEx);
                throw new ZalrozaException("Invalid Data in configuration file", FormatEx, ZalrozaErrorCode.CONFIG_FILE_INVALID);
            }
            catch (FileNotFoundException FilEx)
            {
                ZalrozaLogger.Instance.LogException(FilEx);
                // Only FileNotFoundException maps to CONFIG_FILE_NOT_FOUND; a missing folder falls
                // to the general case below.
                throw new ZalrozaException($"The file : <{fileName}> is missing or the access is denied.", FilEx, ZalrozaErrorCode.CONFIG_FILE_NOT_FOUND);
            }
            catch (Exception Ex)
            {
                ZalrozaLogger.Instance.LogException(Ex);
                // Any other failure is reported as an invalid configuration file.
                throw new ZalrozaException(Ex.Message, Ex, ZalrozaErrorCode.CONFIG_FILE_INVALID);
            }
        }

        /// <summary>
        /// Get the full setting file path
        /// </summary>
        /// <param name="filename">File name</param>
        /// <returns></returns>
        private string GetSettingFilePath(string filename)
        {
            // Setting the shared static here fixes the "config" default for every later caller.
            if (string.IsNullOrEmpty(CONFIG_FOLDER_PATH)) CONFIG_FOLDER_PATH = "config";
            string settingPath = Path.GetFullPath(CONFIG_FOLDER_PATH);
            return Path.Combine(settingPath, filename);
        }

        /// <summary>
        /// Indicat if configuration files exits in the setting folder path
        /// </summary>
        /// <returns></returns>
        private bool ConfigFilesExits()
        {
            //Check if configuration file exists
            return File.Exists(GetSettingFilePath(this.COUNTRY_SETTING_FILENAME)) &&
                   File.Exists(GetSettingFilePath(this.LOCAL_SETTING_FILENAME)) &&
                   File.Exists(GetSettingFilePath(this.COUNTRY_LIST_FILENAME)) &&
                   File.Exists(GetSettingFilePath(this.ZALROZA_PARAMS_FILENAME));
        }

        #region SubClasses
        /// <summary>
        /// Internal PI xml version 
        /// </summary>
        internal static class PIVersion
        {
            /// <summary>
            /// XML Schema version definition
            /// </summary>
            public static string XmlVersion { get; set; }
            /// <summary>
            /// Application variable to be sent with each web services call
            /// </summary>
            public static string PosAplicationVesion { get; set; }
            /// <summary>
            /// Application Client Version
            /// </summary>
            public static string ClientVersion { get; set; }

            static PIVersion()
            {
                // Versions are read from the assembly file, so they follow the build stamp.
                FileVersionInfo infoVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                PIVersion.XmlVersion = "1.1";
                PIVersion.ClientVersion = infoVersion.ProductVersion;
                PIVersion.PosAplicationVesion = string.Format("ZALROZA-{0}-STD", infoVersion.FileVersion);
            }
        }

        internal static class PIRetrieveVoucherOption
        {
            public static bool RetrieveVoucherStatus { get; set; }

            public static bool RetrieveVoidedVoucher { get; set; }

            public static bool RetrieExpiredVoucher { get; set; }

            /// <summary>
            /// Defaults retrieve status and expired vouchers but leave out voided ones.
            /// </summary>
            static PIRetrieveVoucherOption()
            {
                RetrieveVoucherStatus = true;
                RetrieveVoidedVoucher = false;
                RetrieExpiredVoucher = true;
            }

        }
        #endregion
    }

    /// <summary>
    /// Global country voucher formula
    /// </summary>
    public class VoucherFormula
    {
        /// <summary>
        /// Voucher formula code
        /// </summary>
        [XmlAttribute]
        public string Code { get; set; }

        /// <summary>
        /// UI Name
        /// </summary>
        [XmlAttribute]
        public string UIName { get; set; }

        /// <summary>
        /// Is Formula enabled?
        /// </summary>
        [XmlAttribute]
        public bool IsEnabled { get; set; }
    }
}
