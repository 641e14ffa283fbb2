namespace ZALROZA.Core
{
    /// <summary>
    /// Holds one payment line. Card data may come as a full number, a masked number, or a token
    /// with its provider. The expiry date is plain text, and no format is enforced.
    /// </summary>
    public class PaymentDetail
    {
        /// <summary>
        /// Payment name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// method ID
        /// </summary>
        public int Method { get; set; }

        /// <summary>
        /// cardType payment
        /// </summary>
        public byte CardType { get; set; }

        /// <summary>
        /// Payment amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Cedit card expiry date
        /// </summary>
        public string CreditCardExpiryDate { get; set; }

        /// <summary>
        /// credit card number
        /// </summary>
        public string CreditCardNumber { get; set; }

        /// <summary>
        /// Maked credit card number
        /// </summary>
        public string MaskedCreditCardNumber { get; set; }

        /// <summary>
        /// Gets or sets the CreditCardToken
        /// </summary>
        public string CreditCardToken { get; set; }

        /// <summary>
        /// Gets or sets the CreditCardTokenProvider
        /// </summary>
        public string CreditCardTokenProvider { get; set; }

        public string PosEntryMode { get; set; }

        public string PaymentMethodName { get; set; }

        public string RequesterLocationId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentDetail"/> class.
        /// </summary>
        public PaymentDetail()
        {
            // -1 marks an unset method, so it stays distinct from the int default of 0.
            Method = -1;
            Amount = decimal.Zero;
        }
    }
}
