namespace ZALROZA.Core.PI.XSD.Classes.V3 {
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the V3 voucher data (a credit note's print data, read by the void screen); its
    /// parts are the TaxfreeVoucherData* classes of this namespace. The signatures and the
    /// merchant logo are set before printing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd", IsNullable=false)]
    public partial class TaxfreeVoucherData {
        public string XmlMessageType { get; set; }
        public TaxfreeVoucherDataMerchantData MerchantData { get; set; }
        public TaxfreeVoucherDataMerchantDetailsData MerchantDetailsData { get; set; }
        public TaxfreeVoucherDataVoucherData VoucherData { get; set; }
        public string MerchantSignature { get; set; }
        public string CustomerSignature { get; set; }
        public string MerchantLogo { get; set; }
    }
}
