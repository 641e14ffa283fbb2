namespace ZALROZA.Core.Configuration
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represent a country setting from Configuration/CountrySettingsList.xml file.
    /// </summary>
    [XmlRoot("_Str_CountrySetting")]
    public class CountrySetting
    {
        /// <summary>
        /// Gets or sets the Country_Code.
        /// </summary>
        public string Country_Code { get; set; }

        /// <summary>
        /// Gets or sets the CountryName.
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the LocalName.
        /// </summary>
        public string LocalName { get; set; }

        /// <summary>
        /// Gets or sets the Currency_Code.
        /// </summary>
        public string Currency_Code { get; set; }

        /// <summary>
        /// Gets or sets the Currency_Char.
        /// </summary>
        public string Currency_Char { get; set; }

        /// <summary>
        /// Gets or sets the VAT_Number.
        /// </summary>
        public string VAT_Number { get; set; }

        /// <summary>
        /// Gets or sets the Minimum_Amount.
        /// </summary>
        public string Minimum_Amount { get; set; }

        /// <summary>
        /// Gets the TresholdAmount.
        /// </summary>
        [XmlIgnore]
        public decimal TresholdAmount
        {
            get
            {
                // A null, empty or unparsable Minimum_Amount gives a threshold of 0. Parsing uses
                // the invariant culture: "150.00" gives 150, while "150,00" is read with a
                // thousands separator and gives 15000.
                decimal amount = 0.0m;
                if (decimal.TryParse(this.Minimum_Amount, NumberStyles.Any, CultureInfo.InvariantCulture, out amount))
                {
                    return amount;
                }

                return amount;
            }
        }

        /// <summary>
        /// Gets or sets the Eligible_message.
        /// </summary>
        public string Eligible_message { get; set; }

        /// <summary>
        /// Gets or sets the EncryptionCard.
        /// </summary>
        public int EncryptionCard { get; set; }

        /// <summary>
        /// Gets or sets the FolderXML_Wincor_Local.
        /// </summary>
        public string FolderXML_Wincor_Local { get; set; }

        /// <summary>
        /// Gets or sets the FolderXML_Wincor_Server.
        /// </summary>
        public string FolderXML_Wincor_Server { get; set; }

        /// <summary>
        /// Gets or sets the PrintMode_Ticket.
        /// </summary>
        public int PrintMode_Ticket { get; set; }

        /// <summary>
        /// Gets or sets the PrintMode_Laser.
        /// </summary>
        public int PrintMode_Laser { get; set; }

        /// <summary>
        /// Gets or sets the PrePrinted.
        /// </summary>
        public int PrePrinted { get; set; }

        /// <summary>
        /// Gets or sets the WithPabloLogo.
        /// </summary>
        public int WithPabloLogo { get; set; }

        /// <summary>
        /// Gets or sets the MultiSite.
        /// </summary>
        public int MultiSite { get; set; }

        /// <summary>
        /// The transaction format.
        /// </summary>
        [XmlIgnore]
        private TransactionFileFormat _transactionFormat; 

        /// <summary>
        /// Gets or sets the TransactionFormat.
        /// </summary>
        public int TransactionFormat
        {
            get
            {
                // The stored enum is returned as its underlying number.
                return (int)this._transactionFormat;
            }

            set
            {
                // The value is cast without range checking, so any int is accepted, including ones
                // with no named TransactionFileFormat member.
                this._transactionFormat = (TransactionFileFormat)value;
            }
        }

        /// <summary>
        /// Gets or sets the EnableTicketWindow.
        /// </summary>
        public bool EnableTicketWindow { get; set; }

        /// <summary>
        /// Gets or sets the DivaSetup.
        /// </summary>
        public bool DivaSetup { get; set; }

        /// <summary>
        /// Gets or sets the GenerateCustomerInfo.
        /// </summary>
        public bool GenerateCustomerInfo { get; set; }

        /// <summary>
        /// Gets or sets the EnforceOtelloDefault.
        /// </summary>
        public bool EnforceOtelloDefault { get; set; }

        /// <summary>
        /// Gets or sets the EnableCIVA.
        /// </summary>
        public bool EnableCIVA { get; set; }

        /// <summary>
        /// Gets or sets the CloseTicketWindowAfterScan.
        /// </summary>
        public bool CloseTicketWindowAfterScan { get; set; }

        /// <summary>
        /// Gets or sets the TransactionFileNameoption.
        /// </summary>
        public string TransactionFileNameoption { get; set; }

        /// <summary>
        /// Gets or sets the TaxFree_Folder.
        /// </summary>
        public string TaxFree_Folder { get; set; }

        /// <summary>
        /// Gets or sets the Voucher_Folder.
        /// </summary>
        public string Voucher_Folder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to UseOposPrinting.
        /// </summary>
        public bool UseOposPrinting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to PrintOposNVRAMLogo.
        /// </summary>
        public bool PrintOposNVRAMLogo { get; set; }

        /// <summary>
        /// Gets or sets the ThermalPrinterName.
        /// </summary>
        public string Thermal_PrinterName { get; set; }

        /// <summary>
        /// Gets or sets the VersionDate.
        /// </summary>
        public string VersionDate { get; set; }

        /// <summary>
        /// Gets or sets the Version.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the VersionUser.
        /// </summary>
        public string VersionUser { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to UseCountryBlackList.
        /// </summary>
        public bool UseCountryBlackList { get; set; }

        // defines alert list

        /// <summary>
        /// Gets or sets a value indicating whether to UseAlert_Amount.
        /// </summary>
        public bool UseAlert_Amount { get; set; }

        /// <summary>
        /// Gets or sets the Alert_Amount.
        /// </summary>
        public decimal Alert_Amount { get; set; }

        /// <summary>
        /// Gets or sets the Atert_message.
        /// </summary>
        public string Atert_message { get; set; }

        /// <summary>
        /// Gets or sets the DefaultMandatoryMessage.
        /// </summary>
        public string DefaultMandatoryMessage { get; set; }

        /// <summary>
        /// Gets or sets the DefaultInvalidMessage.
        /// </summary>
        public string DefaultInvalidMessage { get; set; }

        /// <summary>
        /// Gets or sets the Fields.
        /// </summary>
        [XmlArray("Fields")]
        [XmlArrayItem("Field", typeof(Field))]
        public List<Field> Fields { get; set; }

        /// <summary>
        /// Gets or sets the Alerts.
        /// </summary>
        [XmlArray("Alerts")]
        [XmlArrayItem("Alert", typeof(Alert))]
        public List<Alert> Alerts { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the article description from the file or the optional data.
        /// </summary>
        public bool OverrideArticleDescription { get; set; }

        /// <summary>
        /// Gets or sets the Overrides.
        /// </summary>
        [XmlArray("Overrides")]
        [XmlArrayItem("Override", typeof(Override))]
        public List<Override> Overrides { get; set; }

        /// <summary>
        /// Used to replace default transaction file name (TaxFree.xml).
        /// </summary>
        public string DefaultTransactionFileName { get; set; } = "TaxFree.xml";

        /// <summary>
        /// Gets or sets a value indicating whether to LoadInitParamsOnNextStartup.
        /// </summary>
        public bool LoadInitParamsOnNextStartup { get; set; }

        /// <summary>
        /// Gets or sets the InitParams.
        /// </summary>
        [XmlArray("InitParams")]
        [XmlArrayItem("Item", typeof(InitParamsObjet))]
        public List<InitParamsObjet> InitParams { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to ShowPaymentMethodList.
        /// </summary>
        public bool ShowPaymentMethodList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to UseFiscalPrinter.
        /// </summary>
        public bool UseFiscalPrinter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to UseTextFilePrinting.
        /// </summary>
        public bool UseTextFilePrinting { get; set; }

        /// <summary>
        /// Gets or sets the PrintingFolder.
        /// </summary>
        public string PrintingFolder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to DisableUILocalisation .
        /// </summary>
        public bool DisableUILocalisation { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CountrySetting"/> class.
        /// </summary>
        public CountrySetting()
        {
            // XmlSerializer runs this constructor before reading, so these lists are empty rather
            // than null when the file omits them.
            this.Fields = new List<Field>();                      
            this.Alerts = new List<Alert>();
            this.InitParams = new List<InitParamsObjet>();
            // These resource keys are the defaults. They are replaced only when the XML supplies
            // its own messages.
            this.DefaultInvalidMessage = "EPM_Invalid";
            this.DefaultMandatoryMessage = "EPM_Mandatory";
        }
    }
}
