/*
 * Carries the launch options that ArgumentLineProcessor builds from the startup arguments, along
 * with any card, token and manual VAT item data those arguments supply. CardInfo gathers error
 * messages into one text, and VatItem pairs a gross amount with a VAT rate.
 */
using ZALROZA.Core.Configuration;
using System;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    public class TaxFreeOption
    {
        #region Public properties

        /// <summary>
        /// Both modes are internal, so they stay out of the public surface of the options object.
        /// </summary>
        internal TaxFreeMode Mode { get; set; }

        internal LaunchMode WindowMode { get; set; }

        public TransactionFileFormat TransactionFormat { get; set; }

        /// <summary>
        /// Accepted and missing transaction file paths. ArgumentLineProcessor creates both lists
        /// and may replace them depending on the format.
        /// </summary>
        public IList<string> TransactionFileNames { get; set; }

        public IList<string> RejectedFiles { get; set; }

        public bool CanAddManualInvoice { get; set; }

        public bool IsExecByPos { get; set; }

        public int ExitCode { get; set; }

        public bool EnableSettings { get; set; }

        public CardInfo CardData { get; set; }

        public TokenizedCardData TokenizedCardData { get; set; }

        /// <summary>
        /// The -CardNumber and -CardToken arguments set these edit and validation flags together.
        /// </summary>
        public bool CanEditCardNumber { get; set; }

        public bool CanEditCardToken { get; set; }

        public bool CardNumberMustBevalid { get; set; }

        public Operator OperatorInfo { get; set; }

        public bool ActivateSilentMode { get; set; }

        public string RefundOptionCode { get; set; }

        public int IsoCountryCode { get; set; }

        public string CommandName { get; set; }

        public IList<VatItem> Items { get; set; }

        public string VoucherNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public string? FiscalNumber { get; set; }

        public bool RetrieveByInvoice { get; set; }

        public string? VoucherFormulaCode { get; set; }

        #endregion
    }

    public class TokenizedCardData
    {
        public string MaskedCardNumber { get; set; }

        public string ExpiryDate { get; set; }

        public string CardToken { get; set; }

        public string CardTokenProvider { get; set; }

        public string PosEntryMode { get; set; }

        public string LocationId { get; set; }

        public string CardNumber { get; set; }
    }

    /// <summary>
    /// Card data passed in or entered, with HasError and ErrorMessage describing validation
    /// problems.
    /// </summary>
    public class CardInfo
    {
        #region Constants

        /// <summary>
        /// When the card number can not be validated
        /// </summary>
        private const int INAVLIDCARDNUMBERCODE = 1;

        /// <summary>
        /// When the expiry date can not be validated
        /// </summary>
        private const int INVALIDEXPIRYDATECODE = 2;

        /// <summary>
        /// When an unpredictable error occured
        /// </summary>
        private const int INVALIDUNHANDLED = 3;

        #endregion

        public CardInfo()
        {
        }

        public CardInfo(string cardNo, string expdate)
        {
        }

        #region Public properties

        public string MaskedCardNumber { get; set; }

        public string CardNumber { get; set; }

        public string ExpiryDate { get; set; }

        public string PosEntryMode { get; set; }

        public string ErrorMessage { get; set; }

        public bool HasError { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Appends rather than replaces: the first message is stored as is and each later one goes
        /// on a new line. So "A" then "B" gives "A", NewLine, "B".
        /// </summary>
        public void AddError(string message)
        {
            this.ErrorMessage += string.IsNullOrEmpty(this.ErrorMessage) ?
              message :
              Environment.NewLine + message;
        }

        #endregion
    }

    public class VatItem
    {
        /// <summary>
        /// The gross amount comes first, then the rate; "-Item:3600/19" arrives here as 36.00 and
        /// 0.19.
        /// </summary>
        public VatItem(decimal amount, decimal vatRate)
        {
            this.GrossAmount = amount;
            this.VatRate = vatRate;
        }

        public decimal GrossAmount { get; set; }

        public decimal VatRate { get; set; }
    }
}
