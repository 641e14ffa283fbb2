using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Root element name the local settings file must use. Renaming it stops existing files from
    /// being read.
    /// </summary>
    [XmlRootAttribute("_Str_LocalSetting")]
    public class LocalSetting
    {
        public string Country_Code { get; set; }
        public string LanguageCode { get; set; }
        public string SiteID { get; set; }
        public string SiteName { get; set; }
        public string TPCentralDB { get; set; }
        public string MerchandID { get; set; }
        public string TerminalID { get; set; }
        public string VatNumber { get; set; }
        /// <summary>
        /// This defaults to zero when the element is absent from the file.
        /// </summary>
        public int Log { get; set; }
        /// <summary>
        /// This property is internal, so XmlSerializer skips it. It is never read from or written
        /// to the file and stays false unless set in code.
        /// </summary>
        internal bool TestMode { get; set; }
        public string VersionDate { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Use this flag to disable any test core code
        /// </summary>
        public bool IsInLiveMode { get; set; }
        /// <summary>
        /// Log the pi web services call request and response
        /// </summary>
        public bool LogPiCall { get; set; }
        /// <summary>
        /// Log all exceptions
        /// </summary>
        public bool ForceLog { get; set; }
        public string EncryptedPassword { get; set; }
        
        /// <summary>
        /// The absolute path of the merchant logo file
        /// </summary>
        public string MerchantLogoPath { get; set; }

        /// <summary>
        /// The absolute path of the Voucher logo file
        /// </summary>
        public string VoucherLogoPath { get; set; }


        /// <summary>
        /// The absolute path of the VELVIVEL (Modèle 4) logo file
        /// </summary>
        public string VELVIVELLogoPath { get; set; }
        /// <summary>
        /// The PI web services url LIVE
        /// </summary>
        public string PiLiveWebServicesAddress { get; set; }

        /// <summary>
        /// the PI tests environment url TEST
        /// </summary>
        public string PiTestWebServicesAddress { get; set; }

        /// <summary>
        /// Hold the last config file Hash string
        /// </summary>
        public string LastConfigHash { get; set; }


        /// <summary>
        /// Allow the operator to enter the credit card number manually
        /// </summary>
        public bool AllowManualCardNumber { get; set; }


        /// <summary>
        /// Like the other bool settings, this defaults to false when the element is absent.
        /// </summary>
        public bool PromptForVoidFiscalNumber { get; set; }




        

        /// <summary>
        /// Brake the physical printing un the Card Info aproval process an invalid value is detected
        /// </summary>
        public bool BreakIfCardInfoInvalid { get; set; }


        /// <summary>
        /// Brake the physical printing process if an invoice with the same fiscal code already exist
        /// </summary>
        public bool BreakIfInvoiceAlreadyExist { get; set; }


        /// <summary>
        /// Use proxy server settings
        /// </summary>
        public bool UseProxyServer { get; set; }


        /// <summary>
        /// The proxy server address
        /// </summary>
        public string ProxyServerAddress { get; set; }
        /// <summary>
        /// Proxy server login
        /// </summary>
        public string ProxyServerLogin { get; set; }
        /// <summary>
        /// Proxy server password
        /// </summary>
        public string ProxyServerPassword { get; set; }


        /// <summary>
        /// Shows the passport swipe button
        /// </summary>
        public bool ShowPassportSwipeButton { get; set; }


        /// <summary>
        /// Shows the passport search button
        /// </summary>
        public bool ShowPassportSearchButton { get; set; }

        /// <summary>
        /// Shows the card swipe button
        /// </summary>
        public bool ShowCardSwipeButton { get; set; }


        /// <summary>
        /// Check if only one instance of application is running
        /// </summary>
        public bool CheckSingleInstanceApp { get; set; }


        /// <summary>
        /// Allow double refund
        /// </summary>
        public bool AllowRefundedInvoice { get; set; }


        /// <summary>
        /// Double refund break message
        /// </summary>
        public string RefundedInvoiceBreakMessage { get; set; }


        public string VoucherTemplate { get; set; }

        public string VoidVoucherTemplate { get; set; }
        /// <summary>
        /// if value is true the store number will be added to the invoice number in the an the invoice barcode
        /// </summary>
        public bool AddStoreNumberToInvoiceBarcode { get; set; }
        /// <summary>
        /// if value is true the calnedar year will be added in the invoice barcode four digits ex: 2014
        /// </summary>
        public bool AddCurrentYearToInvoiceBarcode { get; set; }

        /// <summary>
        /// Force to enter portuguese fiscal no instead of porteuguese passport no
        /// </summary>
        public bool ForcePortugalFiscalNo { get; set; }


        /// <summary>
        /// Activate voucher formula amount calculation
        /// </summary>
        public bool UseVoucherFormula { get; set; }

        /// <summary>
        /// Password related to the calculation of the voucher formula
        /// </summary>
        public string VoucherFormulaPwd { get; set; }
        public bool ReadBarCodeFromFileName { get; set; }

        public bool ForceToposMethod { get; set; }

        public bool AllowMaximizedWindow { get; set; }

        public bool RefuseReceiptFromPreviousDay { get; set; }

        public bool DisableVoucherFileGeneration { get; set; }

        /// <summary>
        /// This defaults to zero when the element is absent from the file.
        /// </summary>
        public int AppActivationTimerIntervalMilliseconds { get; set; }
        /// <summary>
        /// Represent the ticket database connection settings
        /// </summary>
        public InvoiceDatabaseSettings TicketDatabaseSettings { get; set; }

        /// <summary>
        /// Should PI ask merchan to sign paypertree receipt?
        /// </summary>
        public bool EnableMerchantSignature { get; set; }


        /// <summary>
        /// the merchant signature image path
        /// </summary>
        public string MerchantSignatureImage { get; set; }


        /// <summary>
        /// Should PI ask cutomer to sign paypertree receipt?
        /// </summary>
        public bool EnableCustomerSignature { get; set; }

        /// <summary>
        /// Property initializers run before deserialization, so these defaults apply whenever the
        /// file omits the element. An element present in the file overrides them.
        /// </summary>
        public bool UsePiConfApi { get; set; } = true;

        public string PiConfApiLiveUrl { get; set; } = "https://pi.example/configuration";

        public string PiConfApiTestUrl { get; set; } = "https://pipreprod.example/piconfapi";

        /// <summary>
        /// use the standard api barcode database format
        /// </summary>
        public bool UseStandardBarcodeFormat { get; set; }


        /// <summary>
        /// Get or set the id to be used with dummy fidelity card
        /// </summary>
        public string DummyCustomerID { get; set; }

        /// <summary>
        /// Should the selling and/or source POS set the customer connexion to true
        /// </summary>
        public bool PromptForAdditionalCustomerSignature { get;  set; }

        /// <summary>
        /// List of pluggin
        /// </summary>
       [XmlArray("Pluggins"), XmlArrayItem("Pluggin", typeof(Pluggin))]
        public List<Pluggin> Pluggins { get; set; }


       /// <summary>
       /// Should the application use networkcredential to invoke webservice proxy
       /// </summary>
        public bool UseNetWorkCredentials { get; set; }

        /// <summary>
        /// Ensures TicketDatabaseSettings and Pluggins are non-null even when the file has no such
        /// elements.
        /// </summary>
        public LocalSetting()
        {
            TicketDatabaseSettings = new InvoiceDatabaseSettings();
            Pluggins = new List<Pluggin>();
        }
    }
}
