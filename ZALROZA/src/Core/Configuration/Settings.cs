/*
 * Loads four XML configuration files (country, local, country code list and params) from the
 * config folder into the Country, Local, CountryList and PISettings properties, and writes all
 * four back in SaveSettings. Instance hands out a single lazily created manager built by
 * Factories. UpdateSettings merges a LiveConfig into the loaded objects, writes voucher templates,
 * and then calls SaveSettings, so the objects must be loaded before it runs. The static folder and
 * log fields are shared by every instance, and each path helper falls back to "config" when the
 * folder is empty. Override, Alert and Field are the element types serialized inside
 * CountrySetting, and Field also carries a built-in field catalogue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZALROZA.Core.Configuration
{
    public class SettingManager : ISettingManager
    {
        /// <summary>
        /// Each of the four setting file names is combined with the config folder by
        /// GetSettingFilePath. LoadSettings, SaveSettings and ConfigFilesExits all use the same
        /// set.
        /// </summary>
        private readonly string LOCAL_SETTING_FILENAME = "ZALROZA_Local.xml";
        private readonly string COUNTRY_SETTING_FILENAME = "ZALROZA_Country.xml";
        private readonly string COUNTRY_LIST_FILENAME = "CountryCodesISO.xml";
        private readonly string ZALROZA_PARAMS_FILENAME = "ZALROZA_Params.xml";
        /// <summary>
        /// Subfolder of the config folder that GetPlugginsFilePath uses for plugin DLLs.
        /// </summary>
        private readonly string CONFIG_FOLDER_NAME = "Pluggins";
        private readonly string UPGRADE_CONFIG_FILE_NAME = "ZALROZA_SettingUpdate.xml";

        /// <summary>
        /// Static, so it is shared by all instances. When it is empty, each path helper sets it to
        /// "config", and Path.GetFullPath then resolves that against the process current directory.
        /// </summary>
        public static string CONFIG_FOLDER_PATH = string.Empty;
        public static bool LOG_ENABLED = false;
        public static bool LOG_PI_CALLS = false;
        public static string LOG_FOLDER_PATH = string.Empty;

        /// <summary>
        /// Single cached manager; it is only assigned inside the lock in Instance.
        /// </summary>
        private static ISettingManager _instance = null;
        private static object _lock = new object();

        public CountrySetting Country { get; set; }
        public LocalSetting Local { get; set; }
        public CountryCodes CountryList { get; set; }
        public PISettingData PISettings { get; set; }

        #region ISettingManager

        public string SoftInfo
        {
            get
            {
                // Reads both Local and Country, so it needs settings that have already been
                // loaded.
                var output = "Store Number - " + Local.MerchandID + Environment.NewLine;
                output += Country.CountryName + Environment.NewLine;
                output += ((Local.IsInLiveMode) ? "Live mode" : "Training mode") + Environment.NewLine;
                return output;
            }
        }

        public string PiServicesUri
        {
            get
            {
                return (Local.IsInLiveMode) ? Local.PiLiveWebServicesAddress : Local.PiTestWebServicesAddress;
            }
        }

        public static ISettingManager Instance
        {
            get
            {
                // The lock makes Factories.CreateSettingManager run once even when several threads
                // reach Instance first at the same time.
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = Factories.CreateSettingManager();
                    }
                }
                return _instance;
            }
        }

        #endregion ISettingManager
        #region public Methods

        /// <summary>
        /// Builds a manager without loading, so a missing file only makes the check false instead
        /// of throwing.
        /// </summary>
        public static bool ConfigfilesExist()
        {
            var sm = new SettingManager(false);
            return sm.ConfigFilesExits();
        }

        public SettingManager()
        {
            LoadSettings();
        }

        public SettingManager(bool loadSetting)
        {
            if (loadSetting) LoadSettings();
        }

        /// <summary>
        /// Save the setting, specifically for overrider function
        /// </summary>
        public void SaveSettings()
        {
            ZalrozaLogger.Instance.LogMessage("Begin saving config file.");
            try
            {
                // Writes local, country, country list and params in that order. If one write
                // fails, the files before it are already written, and the error is logged and
                // rethrown to the caller.
                Utilities.SerializeToFile<LocalSetting>(Local, GetSettingFilePath(LOCAL_SETTING_FILENAME));
                Utilities.SerializeToFile<CountrySetting>(Country, GetSettingFilePath(COUNTRY_SETTING_FILENAME));

                Utilities.SerializeToFile<CountryCodes>(CountryList, GetSettingFilePath(COUNTRY_LIST_FILENAME));
                Utilities.SerializeToFile<PISettingData>(PISettings, GetSettingFilePath(ZALROZA_PARAMS_FILENAME));
                ZalrozaLogger.Instance.LogMessage("End saving config file.");
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogError(ex.Message, ex.StackTrace);
                throw ex;
            }
        }

        internal static class PIVersion
        {
            public static string XmlVersion { get; private set; }
            public static string PosAplicationVesion { get; private set; }
            public static string ClientVersion { get; private set; }
            public static string FileVersion { get; private set; }
            static PIVersion()
            {
                var version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

                XmlVersion = "1.1";
                PosAplicationVesion = String.Format("ZALROZA-{0}-STD", version.FileVersion);
                ClientVersion = version.ProductVersion;
                FileVersion = version.FileVersion;
            }
        }

        /// <summary>
        /// The static constructor sets the start values: status and expired vouchers on, voided
        /// vouchers off. The public setters can change them at run time.
        /// </summary>
        internal static class PIRetrieveVoucherOption
        {
            public static bool RetrieveVoucherStatus { set; get; }
            public static bool RetrieveVoidedVoucher { set; get; }
            public static bool RetrieExpiredVoucher { set; get; }

            static PIRetrieveVoucherOption()
            {
                RetrieveVoucherStatus = true;
                RetrieveVoidedVoucher = false;
                RetrieExpiredVoucher = true;
            }
        }

        /// <summary>
        /// Get the transaction data file from config.
        /// </summary>
        /// <returns></returns>
        public string GetTransactionDataFullPath(string fileName, bool useDateFolder = false, string dateFolder = "")
        {
            // Uses the process current directory when TaxFree_Folder is null. An empty string is
            // not null and goes to Path.GetFullPath as it is.
            var directory = Path.GetFullPath(Country.TaxFree_Folder ?? Environment.CurrentDirectory);
            // The date subfolder is added only when the flag is set and a folder name is also
            // given.
            if (useDateFolder && !string.IsNullOrEmpty(dateFolder))
            {
                directory = Path.Combine(directory, dateFolder);
            }

            string extension = string.Empty;
            string nameFormat = string.Empty;
            string prefix = string.Empty;
            string suffix = string.Empty;
            // The listed text formats get ".txt"; every other value, including unknown ones, gets
            // ".xml". nameFormat "{2}" selects only the file name, so the empty prefix and suffix
            // never appear.
            switch ((TransactionFileFormat)Country.TransactionFormat)
            {
                case TransactionFileFormat.CYLANDE:
                case TransactionFileFormat.EXTERNAL_DB:
                case TransactionFileFormat.DG_TAXFAT:
                case TransactionFileFormat.DG_TAXFAT_V2:
                case TransactionFileFormat.DG_TAXFAT_V3:
                    extension = ".txt";
                    nameFormat = "{2}";
                    break;
                default:
                    extension = ".xml";
                    nameFormat = "{2}";
                    break;
            }

            // The check ignores case, so "Data.TXT" is left as it is. With the default format,
            // "TaxFree" becomes "TaxFree.xml".
            if (!fileName.EndsWith(extension, StringComparison.InvariantCultureIgnoreCase))
            {
                fileName += extension;
            }

            fileName = string.Format(nameFormat, prefix, suffix, fileName);

            var fullpath = Path.Combine(directory, fileName);
            // If the file is not in the directory, the bare file name is returned instead of the
            // combined path. A relative name like "TaxFree.xml" then resolves against whatever the
            // caller's current directory is.
            if (!File.Exists(fullpath))
            {
                return fileName;
            }

            return fullpath;
        }

        /// <summary>
        /// Get the plugins file path
        /// </summary>
        /// <param name="plugginFileName"></param>
        /// <returns></returns>
        public string GetPlugginsFilePath(string plugginFileName)
        {
            if (string.IsNullOrEmpty(CONFIG_FOLDER_PATH))
                CONFIG_FOLDER_PATH = "config";

            var pluginFile = Path.Combine(Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), CONFIG_FOLDER_NAME), plugginFileName);
            // Appends ".dll" unless the extension is exactly ".dll". The comparison is
            // case-sensitive, so "Tool.DLL" becomes "Tool.DLL.dll" and "Tool.v2" becomes
            // "Tool.v2.dll".
            if (!Path.HasExtension(pluginFile) || (Path.HasExtension(pluginFile) && Path.GetExtension(pluginFile) != ".dll"))
            {
                pluginFile += ".dll";
            }
            return pluginFile;
        }

        /// <summary>
        /// Get the location of the setting update configuration file. 
        /// </summary>
        /// <returns>Setting Update configuration file path</returns>
        public string GetUpdateSettingFilePath()
        {
            if (string.IsNullOrEmpty(CONFIG_FOLDER_PATH))
                CONFIG_FOLDER_PATH = "config";

            return Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), this.UPGRADE_CONFIG_FILE_NAME);
        }

        public void Init(string configFolderPath = null)
        {
        }

        /// <summary>
        /// Updated and save local and country settings.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="forcedFullonfig"></param>
        public void UpdateSettings(LiveConfig config, bool forcedFullonfig = false)
        {
            try
            {

                ZalrozaLogger.Instance.LogMessage("Start Config Update......");
                // The hash, version and site are written into the current Local first, and again
                // when a Local supplied in ClientSettings further down replaces this object.
                Local.LastConfigHash = config.ConfigHash;
                Local.Version = config.ConfigVersion;
                Local.SiteID = config.VelvivelShopNumber;


                // Only a forced full update records the running file version and the UTC time of
                // this update.
                if (forcedFullonfig)
                {
                    Local.CurrentAppFileVersion = PIVersion.FileVersion;
                    Local.LastFullConfigUpdateDate = DateTime.UtcNow;
                }
                Local.SiteName = config.StoreName;

                Country.CountryName = config.CountryName;
                Country.Currency_Code = config.IsoCurrencyCode.ToString();
                Country.Currency_Char = config.CurrencySymbol;
                // A minimum of zero or less keeps the current value. Otherwise the value is stored
                // with two decimals and invariant separators: 175.01 becomes "175.01" and 1250
                // becomes "1,250.00", which TresholdAmount parses back.
                Country.Minimum_Amount = config.MinimumAmount > 0 ? config.MinimumAmount.ToString("N2", CultureInfo.InvariantCulture) : Country.Minimum_Amount;

                // Voucher formulas, products and VAT rates are replaced only when the incoming
                // collection has entries, so an empty collection never clears the saved values.
                if (config.VoucherFormulas != null && !config.VoucherFormulas.IsEmpty())
                {
                    PISettings.VoucherFormulas = config.VoucherFormulas.ToList();
                }

                if (config.Products != null && !config.Products.IsEmpty())
                {
                    PISettings.Products = config.Products.ToList();
                }

                if (!config.VatRates.IsEmpty())
                {
                    PISettings.VatRates = config.VatRates.ToList();
                }

                // Objects supplied in ClientSettings replace whole objects. A replacement Country
                // or PISettings therefore discards the values assigned to the old object above.
                if (config.ClientSettings != null)
                {
                    if (config.ClientSettings.PISettings != null)
                    {
                        this.PISettings = config.ClientSettings.PISettings;
                    }
                    if (config.ClientSettings.Country != null)
                    {
                        this.Country = config.ClientSettings.Country;
                    }
                    if (config.ClientSettings.Local != null)
                    {
                        this.Local = config.ClientSettings.Local;
                        Local.LastConfigHash = config.ConfigHash;
                        Local.Version = config.ConfigVersion;
                        Local.SiteID = config.VelvivelShopNumber;
                    }
                }

                // Updates Countries on the existing CountryList object, so CountryList must
                // already be loaded.
                if (config.Countries?.Any() == true)
                {
                    this.CountryList.Countries = config.Countries.ToList();
                }

                ZalrozaLogger.Instance.LogMessage("Udpdating voucher Layout.... ");

                // Templates are written after the objects are final. The template names that
                // UpdateVoucherLayout records on Local then go into the Local that SaveSettings
                // writes.
                if (!string.IsNullOrWhiteSpace(config.VoucherTemplate))
                {
                    UpdateVoucherLayout(config.VoucherTemplate);
                }
                if (!string.IsNullOrWhiteSpace(config.VoidVoucherTemplate))
                {
                    UpdateVoucherLayout(config.VoidVoucherTemplate, true);
                }

                // Persists all four files, including any template names changed above.
                SaveSettings();

                ZalrozaLogger.Instance.LogMessage("Settings Updated successfully.....");
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
        }

        #endregion public Methods

        #region utils methods

        /// <summary>
        /// Writes the template text into the Template folder under the config folder. The name
        /// stored on Local is reused only if it is set, that file already exists and the content
        /// starts with "{". Otherwise the content goes to layout.json or voidLayout.json, and that
        /// name is recorded on Local. For example, if VoucherTemplate is "shop.json" and the file
        /// exists, "{...}" overwrites shop.json, while "&lt;doc&gt;" goes to layout.json and
        /// VoucherTemplate becomes "layout.json".
        /// </summary>
        void UpdateVoucherLayout(string template, bool isVoidTemplate = false)
        {
            var tplFolder = Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), "Template");
            var tplFileName = isVoidTemplate ? Local.VoidVoucherTemplate : Local.VoucherTemplate;
            var tplNameExist = !string.IsNullOrEmpty(tplFileName);
            var tplFile = tplNameExist ? Path.Combine(tplFolder, tplFileName) : "";

            Func<string, bool> isJsonTemplate = (string content) => content.StartsWith("{");
            var isJsonFileWithExistName = tplNameExist && File.Exists(tplFile) && isJsonTemplate(template);

            tplFile = isJsonFileWithExistName ? tplFile : GetDefaultTemplateFile(tplFolder, isVoidTemplate);

            File.WriteAllText(tplFile, template);
            if (!isJsonFileWithExistName)
            {
                if (isVoidTemplate)
                    Local.VoidVoucherTemplate = Path.GetFileName(tplFile);
                else
                    Local.VoucherTemplate = Path.GetFileName(tplFile);
            }
        }

        /// <summary>
        /// Returns the default template path under the config folder's Template subfolder:
        /// voidLayout.json for void templates and layout.json otherwise.
        /// </summary>
        string GetDefaultTemplateFile(string defaultTplFoler, bool isVoidTemplate = false)
        {
            var tplFolder = new DirectoryInfo(defaultTplFoler);
            var json = isVoidTemplate ? "voidLayout.json" : "layout.json";
            return Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), "Template", json);
        }

        /// <summary>
        /// Load the setting files(parameter, local setting and country setting) from disk to cache
        /// </summary>
        private void LoadSettings()
        {
            // Updated before each read so the error messages below name the file that failed.
            string filename = string.Empty;
            try
            {
                ZalrozaLogger.Instance.LogMessage("Start loading configuration files.");
                filename = GetSettingFilePath(COUNTRY_SETTING_FILENAME);
                // Files load in the order country, local, country list, params. The first failure
                // stops the load, and the properties after it stay unassigned.
                Country = Utilities.DeserializeFile<CountrySetting>(filename);

                filename = GetSettingFilePath(LOCAL_SETTING_FILENAME);
                Local = Utilities.DeserializeFile<LocalSetting>(filename);

                filename = GetSettingFilePath(COUNTRY_LIST_FILENAME);
                CountryList = Utilities.DeserializeFile<CountryCodes>(filename);

                filename = GetSettingFilePath(ZALROZA_PARAMS_FILENAME);
                PISettings = Utilities.DeserializeFile<PISettingData>(filename);
                ZalrozaLogger.Instance.LogMessage("Success - End loading configuration files.");
            }
            catch (InvalidOperationException ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                if (ex.InnerException is FormatException)
                {
                    throw new ZalrozaException(string.Format("Invalid Data in configuration file : {0}", filename), ex.InnerException, ZalrozaErrorCode.CONFIG_FILE_INVALID);
                }
                else
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.UNKNOWN);
            }
            catch (FormatException ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                throw new ZalrozaException("Invalid Data in configuration file", ex, ZalrozaErrorCode.CONFIG_FILE_INVALID);
            }
            catch (FileNotFoundException ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                throw new ZalrozaException(string.Format("The file : <{0}> is missing or the access is denied.", filename), ex, ZalrozaErrorCode.CONFIG_FILE_NOT_FOUND);
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.CONFIG_FILE_INVALID);
            }
        }

        /// <summary>
        /// Get the full path of config file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private string GetSettingFilePath(string filename)
        {
            // Sets the shared folder to "config" on first use if nothing set it earlier. The
            // change also affects every other helper and instance.
            if (string.IsNullOrEmpty(CONFIG_FOLDER_PATH))
                CONFIG_FOLDER_PATH = "config";

            return Path.Combine(Path.GetFullPath(CONFIG_FOLDER_PATH), filename);
        }

        private bool ConfigFilesExits()
        {
            // True only when all four files exist. Because of &&, the checks stop at the first
            // missing file.
            return File.Exists(GetSettingFilePath(COUNTRY_SETTING_FILENAME)) &&
                File.Exists(GetSettingFilePath(LOCAL_SETTING_FILENAME)) &&
                File.Exists(GetSettingFilePath(COUNTRY_LIST_FILENAME)) &&
                File.Exists(GetSettingFilePath(ZALROZA_PARAMS_FILENAME));
        }

        #endregion utils methods
    }

    #region Supporting Classes
    /// <summary>
    /// One OldValue/NewValue pair, both stored as XML attributes, held in CountrySetting.Overrides.
    /// </summary>
    public class Override
    {
        [System.Xml.Serialization.XmlAttribute]
        public string OldValue { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string NewValue { get; set; }
    }

    /// <summary>
    /// Named rule with an activation flag, a condition, a message and its own mandatory field list.
    /// The constructor creates that list so it is never null on a new object.
    /// </summary>
    public class Alert
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool IsActivated { get; set; }

        [System.Xml.Serialization.XmlArray("MandatoryFields"), System.Xml.Serialization.XmlArrayItem("Field", typeof(Field))]
        public List<Field> MandatoryFields { get; set; }

        [System.Xml.Serialization.XmlElement("Condition")]
        public string Condition { get; set; }

        [System.Xml.Serialization.XmlElement("Message")]
        public string Message { get; set; }

        [System.Xml.Serialization.XmlElement("RaiseEvent")]
        public bool RaiseEvent { get; set; }

        public Alert()
        {
            MandatoryFields = new List<Field>();
        }
    }

    public class Field
    {
        /// <summary>
        /// Built-in catalogue that GetAppField falls back to when Country.Fields has no entry with
        /// the requested name. CanConfigure is not serialized, so it is only set here. The
        /// RequiredCondition regexes accept four-digit codes: CardType and CardNumber for codes
        /// starting 01, 06 or 10 (for example "0612"), and CardExpiryDate only for codes starting
        /// 06 or 10.
        /// </summary>
        public static readonly List<Field> DEFAULT_FIELDS = new List<Field>()
        {
            new Field() { CanConfigure = true, Name = "Title"},
            new Field() { CanConfigure = true, Name = "Sex" },
            new Field() { CanConfigure = true, Name = "Name" },
            new Field() { CanConfigure = true, Name = "FirstName" },
            new Field() { CanConfigure = true, Name = "Addre1" },
            new Field() { CanConfigure = true, Name = "Zip" },
            new Field() { CanConfigure = true, Name = "City" },
            new Field() { CanConfigure = true, Name = "Country" },
            new Field() { CanConfigure = true, Name = "Passport" },
            new Field() { CanConfigure = true, Name = "TouristDocument" },
            new Field() { CanConfigure = true, Name = "PremierPassId", ValidationMessageRessource="EPM_PPIdFormat" },
            new Field() { CanConfigure = true, Name = "Nationality" },
            new Field() { CanConfigure = true, Name = "DateOfBirth", ValidationMessageRessource="EPM_DateFormat" },
            new Field() { CanConfigure = true, Name = "PassportExpirationDate", ValidationMessageRessource="EPM_DateFormat" },
            new Field() { CanConfigure = false, Name = "CityOfBirth" },
            new Field() { CanConfigure = true, Name = "CountryOfBirth" },
            new Field() { CanConfigure = true, Name = "FiscalCode" },
            new Field() { CanConfigure = true, Name = "Email" },
            new Field() { CanConfigure = false, Name = "MobileCountryCode" },
            new Field() { CanConfigure = false, Name = "Mobile" },
            new Field() { CanConfigure = false, Name = "DepartureDate" },
            new Field() { CanConfigure = true, Name = "RefundOption", ValidationMessageRessource="EPM_RefundOptionInvalid" },
            new Field() { CanConfigure = true, Name = "PaymentMethod" },
            new Field() { CanConfigure = false, Name = "VoucherFormula"},


#region DCC FIELDS
            
            new Field() { CanConfigure = false, Name = "Iban"},
            new Field() { CanConfigure = false, Name = "Bic"},
            new Field() { CanConfigure = false, Name = "AccountHolderName"},
            new Field() { CanConfigure = false, Name = "CardType", RequiredCondition="{{RefundOption.RefundCode |match:^(01|06|10)\\d{2}$ }}"},
            new Field() { CanConfigure = false, Name = "CardNumber", RequiredCondition="{{RefundOption.RefundCode |match:^(01|06|10)\\d{2}$ }}"},
            new Field() { CanConfigure = false, Name = "CardExpiryDate", RequiredCondition="{{RefundOption.RefundCode |match:^(06|10)\\d{2}$ }}"},
            new Field() { CanConfigure = false, Name = "AliPayMobileNumber",ValidationMessageRessource="EPM_AliPayMobileNoIsInvalid"},
            new Field() { CanConfigure = false, Name = "AliPayBarcodeNumber"},
            new Field() { CanConfigure = false, Name = "LoyaltyCardNumber", ValidationMessageRessource="EPM_MilesCardIsInvalid"},
            new Field() { CanConfigure = false, Name = "ChequeType"},
            new Field() { CanConfigure = false, Name = "AltPersonName"},
            new Field() { CanConfigure = false, Name = "AltPersonAddress"},
            new Field() { CanConfigure = false, Name = "AltPersonZipCode"},
            new Field() { CanConfigure = false, Name = "AltPersonCity"},
            new Field() { CanConfigure = false, Name = "AltPersonCountry"},
            new Field() { CanConfigure = false, Name = "CashAirportCenter"},
#endregion DCC FIELDS

           new Field() { CanConfigure = false, Name = "RefundCode" },
        };

        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool IsMandatory { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string ValidationErrorMessage { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string ValidationMessageRessource { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string ValidationRegex { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string RequiredCondition { get; set; }

        /// <summary>
        /// Not serialized, so fields loaded from XML always have false. Only DEFAULT_FIELDS entries
        /// set it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CanConfigure { get; set; }

        /// <summary>
        /// first look for the field configuration in the app setting
        /// If not found get the default settings
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="setM"></param>
        /// <returns></returns>
        public static Field GetAppField(string fieldName, ISettingManager setM = null)
        {
            // Uses the singleton when no manager is passed. Names are matched exactly and with
            // case. The first configured entry wins over the default, and null is returned when
            // neither list has the name.
            setM = setM ?? SettingManager.Instance;

            return setM.Country.Fields.Where(f => f.Name == fieldName).FirstOrDefault() ??
                   Field.DEFAULT_FIELDS.Where(f => f.Name == fieldName).FirstOrDefault();
        }
    }
    #endregion Supporting Classes
}
