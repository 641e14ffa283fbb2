using System;

namespace ZALROZA.Core
{
    /// <summary>
    /// Object representation of Refund
    /// </summary>
    public class Refund
    {
        /// <summary>
        /// Gets or sets the RefundMethod
        /// </summary>
        public Configuration.RefundMethod Method { get; set; }

        /// <summary>
        /// Gets or sets the RefundCode
        /// </summary>
        public string RefundCode { get; set; }

        /// <summary>
        /// Gets or sets the CardType
        /// </summary>
        public string CardType { get; set; }

        /// <summary>
        /// Gets or sets the CardBrand
        /// </summary>
        public string CardBrand { get; set; }

        /// <summary>
        /// Gets or sets the CardNumber
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// Gets or sets the CardNumberMasked
        /// </summary>
        public string CardNumberMasked { get; set; }

        /// <summary>
        /// Gets or sets the CardStartDate
        /// </summary>
        public string CardStartDate { get; set; }

        /// <summary>
        /// Gets or sets the CardExpiryDate
        /// </summary>
        public string CardExpiryDate { get; set; }

        /// <summary>
        /// Gets or sets the CardAuthaurisationCode
        /// </summary>
		public string CardAuthaurisationCode { get; set; }

		/// <summary>
		/// Gets or sets the CardToken
		/// </summary>
		public string CardToken { get; set; }
		
		/// <summary>
		/// Gets or sets the CardTokenProvider
		/// </summary>
		public string CardTokenProvider { get; set; }

		/// <summary>
		/// Gets or sets the RequesterLocationId
		/// </summary>
		public string RequesterLocationId { get; set; }
		        /// <summary>
        /// Gets or sets the ChequeCurrency
        /// </summary>
        public int ChequeCurrency { get; set; }

        /// <summary>
        /// Gets or sets the ChequeAmount
        /// </summary>
        public decimal ChequeAmount { get; set; }

        /// <summary>
        /// Gets or sets the AltPersonName
        /// </summary>
        public string AltPersonName { get; set; }

        /// <summary>
        /// Gets or sets the AltPersonAddress
        /// </summary>
        public string AltPersonAddress { get; set; }

        /// <summary>
        /// Gets or sets the AltPersonZipCode
        /// </summary>
        public string AltPersonZipCode { get; set; }

        /// <summary>
        /// Gets or sets the AltPersonCity
        /// </summary>
        public string AltPersonCity { get; set; }

        /// <summary>
        /// Gets or sets the AltPersonCountry
        /// </summary>
        public Configuration.Country AltPersonCountry { get; set; }

        /// <summary>
        /// Gets or sets the BankName
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// Gets or sets the BankAddress
        /// </summary>
        public string BankAddress { get; set; }

        /// <summary>
        /// Gets or sets the Bic
        /// </summary>
        public string Bic { get; set; }

        /// <summary>
        /// Gets or sets the BankBranchCode
        /// </summary>
        public string BankBranchCode { get; set; }

        /// <summary>
        /// Gets or sets the Accountnumber
        /// </summary>
        public string Accountnumber { get; set; }

        /// <summary>
        /// Gets or sets the AccountHolderName
        /// </summary>
        public string AccountHolderName { get; set; }

        /// <summary>
        /// Gets or sets the AccountKey
        /// </summary>
        public string AccountKey { get; set; }

        /// <summary>
        /// Gets or sets the Iban
        /// </summary>
        public string Iban { get; set; }

        /// <summary>
        /// Refund has no constructor, so every member below keeps its language default until set: 0
        /// for numbers, false for flags, null for strings. CardType here is text, whereas
        /// PaymentDetail.CardType is a byte, so moving a value between them needs a conversion.
        /// </summary>
        public decimal VatOffServicefee { get; set; }

        /// <summary>
        /// Stored as a long, so a leading zero or a "+" prefix in the entered number is lost, and 0
        /// stands for no number.
        /// </summary>
        public long AliPayMobileNo { get; set; }

        /// <summary>
        /// Kept as text, unlike the mobile number, so leading zeros in the barcode survive.
        /// </summary>
        public string AliPayBarcodeNo { get; set; }

        /// <summary>
        /// False until set, so a refund reads as not awaiting confirmation by default.
        /// </summary>
        public bool ConfirmationPending { get; set; }

        /// <summary>
        /// Credit Card Miles
        /// </summary>
        public string LoyaltyCardNumber { get; set; }
    }
}
