/*
 * Holds one country's configuration, which SettingManager reads from and writes to an XML file
 * whose root element is _Str_CountrySetting. Most members are plain serialized values.
 * TresholdAmount and TransactionFormat are computed views: the first over the stored
 * Minimum_Amount string, the second over the private enum field.
 */
using ZALROZA.Core.Printing;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    [XmlRoot("_Str_CountrySetting")]
    public class CountrySetting
    {
        /// <summary>
        /// Keeps the format as the TransactionFileFormat enum; XML only sees it as the int exposed
        /// by TransactionFormat.
        /// </summary>
        [XmlIgnore]
        private TransactionFileFormat _transactionFormat;

        public string Country_Code { get; set; }

        public string CountryName { get; set; }

        public string LocalName { get; set; }

        public string Currency_Code { get; set; }

        public string Currency_Char { get; set; }

        /// <summary>
        /// Stored as text. TresholdAmount parses it, and UpdateSettings writes it with the
        /// invariant "N2" format.
        /// </summary>
        public string Minimum_Amount { get; set; }

        /// <summary>
        /// Not serialized. The invariant culture with NumberStyles.Any turns "1,250.00" into
        /// 1250.00. A null, empty or unparsable Minimum_Amount yields 0, because TryParse sets the
        /// out value to zero when it fails.
        /// </summary>
        [XmlIgnore]
        public decimal TresholdAmount
        {
            get
            {
                decimal res = 0.0M;
                decimal.TryParse(Minimum_Amount, NumberStyles.Any, CultureInfo.InvariantCulture, out res);
                return res;
            }
        }

        public string Eligible_message { get; set; }

        public int EncryptionCard { get; set; }

        public string FolderXML_Wincor_Local { get; set; }

        public string FolderXML_Wincor_Server { get; set; }

        public int PrintMode_Ticket { get; set; }

        public int PrintMode_Laser { get; set; }

        public int PrePrinted { get; set; }

        public int WithPabloLogo { get; set; }

        /// <summary>
        /// The initializer runs before deserialization fills properties, so this name stays when
        /// the XML has no such element.
        /// </summary>
        public string DefaultTransactionFileName { get; set; } = "TaxFree.xml";

        /// <summary>
        /// Kept as an int so the XML holds a number. Any int is cast to the enum without a range
        /// check, so a value no case matches takes the default branch in GetTransactionDataFullPath
        /// and gets ".xml".
        /// </summary>
        public int TransactionFormat
        {
            get { return (int)_transactionFormat; }
            set { _transactionFormat = (TransactionFileFormat)value; }
        }

        public bool EnableTicketWindow { get; set; }

        public bool DivaSetup { get; set; }

        public bool GenerateCustomerInfo { get; set; }

        public bool EnforceDraterenDefault { get; set; }

        public bool EnableCIVA { get; set; }

        /// <summary>
        /// The document type list starts on Passport (its blank first entry is dropped).
        /// </summary>
        public bool EnforceOtelloDefault { get; set; }

        public bool CloseTicketWindowAfterScan { get; set; }

        public string TransactionFileNameoption { get; set; }

        public bool UseCreditCardPreAuth { get; set; }

        public bool MandatoryEmailOrPhone { get; set; }

        public bool MandatoryDepartureDate { get; set; }

        public bool MandatoryNationality { get; set; }

        public string TaxFree_Folder { get; set; }

        public string Voucher_Folder { get; set; }

        public bool UseOposPrinting { get; set; }

        public bool PrintOposNVRAMLogo { get; set; }

        public bool PrintOposImageQrCode { get; set; }

        public string Thermal_PrinterName { get; set; }

        public bool UseAlert_Amount { get; set; }

        public decimal Alert_Amount { get; set; }

        public string Atert_message { get; set; }

        /// <summary>
        /// Field.GetAppField searches this list by name before it falls back to
        /// Field.DEFAULT_FIELDS.
        /// </summary>
        [XmlArray("Fields"), XmlArrayItem("Field", typeof(Field))]
        public List<Field> Fields { get; set; }

        [XmlArray("Alerts"), XmlArrayItem("Alert", typeof(Alert))]
        public List<Alert> Alerts { get; set; }

        public string DefaultMandatoryMessage { get; set; }

        public string DefaultInvalidMessage { get; set; }

        public bool OverrideArticleDescription { get; set; }

        [XmlArray("Overrides"), XmlArrayItem("Override", typeof(Override))]
        public List<Override> Overrides { get; set; }

        public bool LoadInitParamsOnNextStartup { get; set; }

        [XmlArray("InitParams"), XmlArrayItem("Item", typeof(InitParamsObjet))]
        public List<InitParamsObjet> InitParams { get; set; }

        public bool ShowPaymentMethodList { get; set; }

        public bool UseFiscalPrinter { get; set; }

        public bool UseTextFilePrinting { get; set; }

        public string PrintingFolder { get; set; }

        public bool DisableUILocalisation { get; set; }

        /// <summary>
        /// Creates Fields, Alerts and InitParams so a new object never has them null. Overrides
        /// gets no list here. The two default messages are set before the serializer fills
        /// properties, so values present in the XML replace them.
        /// </summary>
        public CountrySetting()
        {
            Fields = new List<Field>();
            Alerts = new List<Alert>();
            InitParams = new List<InitParamsObjet>();
            DefaultInvalidMessage = "EPM_Invalid";
            DefaultMandatoryMessage = "EPM_Mandatory";
        }
    }
}
