namespace ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper {

    /// <summary>
    /// Parts of the voucher data model that the generated classes name; each holds the fields
    /// its PI message counterpart carries (code/description, operator id and name, ...).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataOperatorData {
        /// <summary>
        /// These are plain strings, so an element absent from the XML leaves null rather than an
        /// empty string.
        /// </summary>
        public string OperatorId { get; set; }
        public string OperatorTitle { get; set; }
        public string OperatorFirstName { get; set; }
        public string OperatorLastName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataLineItemExtraInformationFamily {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataLineItemExtraInformationBrand {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataVoucherDataAlternativeRefund {
        public string RefundCode { get; set; }
        /// <summary>
        /// A non-nullable decimal: an absent element leaves zero, and non-numeric text makes
        /// XmlSerializer fail.
        /// </summary>
        public decimal RefundAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataVoucherDataComments {
        /// <summary>
        /// Each array entry is written as a repeated Comment element directly inside the parent,
        /// with no wrapping array element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public string[] Comment { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsLoyaltyCardDetails {
        public string Type { get; set; }
        public string CardNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlternativeRefundPerson {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassportNumber { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes the member names as text, so text matching no member makes
    /// deserialization fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType {
        CREDIT,
        DEBIT
    }

    /// <summary>
    /// UNKNOWN is last, so default(...) of this enum is VISA rather than UNKNOWN.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand {
        VISA,
        MASTERCARD,
        AMEX,
        DINERS,
        JCB,
        CUPS,
        DISCOVERS,
        UNKNOWN
    }
}
