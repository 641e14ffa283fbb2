using ZALROZA.Core.Configuration;
using System;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    /// <summary>
    /// Model used to hold the tax free options
    /// </summary>
    public class TaxFreeOption
    {
        /// <summary>
        /// Internal, so only this assembly can choose the mode and window behaviour.
        /// </summary>
        internal TaxFreeMode Mode { get; set; }
        internal LaunchMode WindowMode { get; set; }

        public TransactionFileFormat TransactionFormat { get; set; }

        /// <summary>
        /// List of Transaction file Names
        /// </summary>
        public IList<string> TransactionFileNames { get; set; }

        /// <summary>
        /// List of rejected file Names
        /// </summary>
        public IList<string> RejectedFiles { get; set; }

        /// <summary>
        /// Invoice manual adding
        /// </summary>
        public bool CanAddManualInvoice { get; set; }

        /// <summary>
        /// Set when the run is driven by a point-of-sale caller; ExitCode is the result handed back
        /// to it.
        /// </summary>
        public bool IsExecByPos { get; set; }
        public int ExitCode { get; set; }

        /// <summary>
        /// Voucher settings
        /// </summary>
        public bool EnableSettings { get; set; }

        /// <summary>
        /// Credit card details
        /// </summary>
        public CardInfo CardData { get; set; }
        /// <summary>
        /// These two flags govern card entry in the user interface; CardData holds what was
        /// entered.
        /// </summary>
        public bool CanEditCardNumber { get; set; }

        public bool CardNumberMustBevalid { get; set; }
        public Operator OperatorInfo { get; set; }
        public bool ActivateSilentMode { get; set; }
        /// <summary>
        /// Refund Option
        /// </summary>
        public string RefundOptionCode { get; set; }

        /// <summary>
        /// Numeric ISO country code, not the two-letter form.
        /// </summary>
        public int IsoCountryCode { get; set; }

        /// <summary>
        /// Name of the command being executed
        /// </summary>
        public string CommandName { get; set; }

        /// <summary>
        /// Gross amounts with their VAT rates, used as invoice lines where no transaction file is
        /// read.
        /// </summary>
        public IList<VatItem> Items { get; set; }

        /// <summary>
        /// Get invoice or voucher information
        /// Used to retrieve info or reprint
        /// </summary>
        public string VoucherNumber { get; set; }
        public  string InvoiceNumber { get; set; }

        public string FiscalNumber { get; set; }

        /// <summary>
        /// When true, the lookup uses InvoiceNumber rather than VoucherNumber.
        /// </summary>
        public bool RetrieveByInvoice { get; set; }

        public TaxFreeOption() { }
    }

    /// <summary>
    /// Card details plus accumulated validation messages.
    /// </summary>
    public class CardInfo
    {
        private const int INAVLIDCARDNUMBERCODE = 1;
        private const int INVALIDEXPIRYDATECODE = 2;
        private const int INVALIDUNHANDLED = 3;

        public string MaskedCardNumber { get; set; }
        public string CardNumber { get; set; }
        public string ExpiryDate { get; set; }

        public string ErrorMessage { get; set; }
        public bool HasError { get; set; }

        public CardInfo() { }
        /// <summary>
        /// Both arguments are ignored; the instance matches the parameterless constructor.
        /// </summary>
        public CardInfo(string cardNo, string expdate)
        { 
        }

        public void AddError(string message)
        {
            // Adds a newline only between messages, so one error has no leading newline. HasError
            // is left unchanged.
            ErrorMessage += string.IsNullOrEmpty(ErrorMessage) ? message : Environment.NewLine + message;
        }
    }

    public class VatItem
    {
        /// <summary>
        /// Amount includes VAT; VatRate is stored as given, with no unit fixed here.
        /// </summary>
        public decimal GrossAmount { get; set; }
        public decimal VatRate { get; set; }
        public VatItem(decimal amount, decimal vatRate)
        {
            GrossAmount = amount;
            VatRate = vatRate;
        }
    }
}
