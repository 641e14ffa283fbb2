/*
 * Site settings read and written with XmlSerializer: each public get/set property becomes an
 * element, and plugins form a list. The constructor ensures the nested objects are not null on a
 * fresh or partly filled instance. RequireFullConfigUpLoad decides from the stored date and file
 * version whether a full configuration upload is due.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Stored files must use this root element name; renaming it stops existing files from loading.
    /// </summary>
    [XmlRoot("_Str_LocalSetting")]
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
        public int Log { get; set; }
        /// <summary>
        /// Because it is internal, TestMode is skipped by XmlSerializer, so it is neither saved nor
        /// loaded.
        /// </summary>
        internal bool TestMode { get; set; }
        public string VersionDate { get; set; }
        public string Version { get; set; }
        public bool IsInLiveMode { get; set; }
        public bool LogPiCall { get; set; }
        public bool ForceLog { get; set; }
        public string EncryptedPassword { get; set; }
        public string MerchantLogoPath { get; set; }
        public string VoucherLogoPath { get; set; }
        public string VELVIVELLogoPath { get; set; }
        public string PiLiveWebServicesAddress { get; set; }
        public string PiTestWebServicesAddress { get; set; }
        public string LastConfigHash { get; set; }
        /// <summary>
        /// Null until a first full upload is recorded. It is compared with DateTime.UtcNow, so it
        /// is expected in UTC.
        /// </summary>
        public DateTime? LastFullConfigUpdateDate { get; set; }
        public string CurrentAppFileVersion { get; set; }
        public bool AllowManualCardNumber { get; set; }
        public bool PromptForVoidFiscalNumber { get; set; }
        public bool BreakIfCardInfoInvalid { get; set; }
        public bool BreakIfInvoiceAlreadyExist { get; set; }
        public bool UseProxyServer { get; set; }
        public string ProxyServerAddress { get; set; }
        public string ProxyServerLogin { get; set; }
        public string ProxyServerPassword { get; set; }
        public bool ShowPassportSwipeButton { get; set; }
        public bool ShowPassportSearchButton { get; set; }
        public bool ShowCardSwipeButton { get; set; }
        public bool CheckSingleInstanceApp { get; set; }
        public bool AllowRefundedInvoice { get; set; }
        public string RefundedInvoiceBreakMessage { get; set; }
        public string VoucherTemplate { get; set; }
        public string VoidVoucherTemplate { get; set; }
        public bool AddStoreNumberToInvoiceBarcode { get; set; }
        public bool AddCurrentYearToInvoiceBarcode { get; set; }
        public bool ForcePortugalFiscalNo { get; set; }
        public bool UseVoucherFormula { get; set; }
        public string VoucherFormulaPwd { get; set; }
        public bool ReadBarCodeFromFileName { get; set; }
        public bool ForceToposMethod { get; set; }
        public bool AllowMaximizedWindow { get; set; }
        public bool RefuseReceiptFromPreviousDay { get; set; }
        public bool DisableVoucherFileGeneration { get; set; }
        public int AppActivationTimerIntervalMilliseconds { get; set; }
        public InvoiceDatabaseSettings TicketDatabaseSettings { get; set; }
        public bool EnableMerchantSignature { get; set; }
        public string MerchantSignatureImage { get; set; }
        public bool EnableCustomerSignature { get; set; }
        public bool UseStandardBarcodeFormat { get; set; }
        public string DummyCustomerID { get; set; }
        public bool PromptForAdditionalCustomerSignature { get; set; }
        /// <summary>
        /// Serialized as a Pluggins element holding Pluggin items; these names must match stored
        /// files.
        /// </summary>
        [XmlArray("Pluggins")]
        [XmlArrayItem("Pluggin", typeof(Pluggin))]
        public List<Pluggin> Pluggins { get; set; }
        public bool UseNetWorkCredentials { get; set; }
        public bool EnforceBRTChecks { get; set; }
        public bool ManualInvoiceEntry { get; set; }
        public string FiscalPrefix { get; set; }
        public int FiscalNumber { get; set; }
        public string FiscalSuffix { get; set; }
        public bool UsePaymentCardInfo { get; set; }
        public string DefaultTokenProvider { get; set; } 
        /// <summary>
        /// XmlSerializer only sets elements present in the file, so a file without UsePiConfApi
        /// keeps this default of true.
        /// </summary>
        public bool UsePiConfApi { get; set; } = true;

        /// <summary>
        /// XmlSerializer calls this constructor first, so both members exist even when the XML
        /// leaves them out.
        /// </summary>
        public LocalSetting()
        {
            TicketDatabaseSettings = new InvoiceDatabaseSettings();
            Pluggins = new List<Pluggin>();
        }

        /// <summary>
        /// True when no date is stored, when at least one whole day has passed, or when the stored
        /// version is null or differs ordinally (case-sensitively) from fileVersion. Days
        /// truncates, so 23h59m counts as 0. For example, 25 hours ago with "2.1" stored and "2.1"
        /// given returns true, and 10 hours ago with "2.1" against "2.1.0" also returns true. A
        /// future date gives negative Days and counts as recent.
        /// </summary>
        public bool RequireFullConfigUpLoad(string fileVersion)
        {
            return LastFullConfigUpdateDate == null || !(((DateTime.UtcNow - LastFullConfigUpdateDate.Value).Days) < 1) || !(CurrentAppFileVersion?.Equals(fileVersion,StringComparison.Ordinal) ?? false);
        }
    }
}
