using System.Collections.Generic;


namespace ZALROZA.Core.PI.XSD.Classes
{
    /// <summary>
    /// Configuration model read through XmlSerializer. Its IEnumerable members are interface types.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = null, DataType = null, Namespace = null, IsNullable = false)]
    public class ApiConfiguration
    {
        public string Version { get; set; }

        public ConfigStore Store { get; set; }
        public ConfigMerchantHO MerchantHeadOfficeDetails { get; set; }
        public ConfigVelvivelCompany VelvivelCompany { get; set; }
        public IEnumerable<ConfigChargeStructure> ChargeStructures { get; set; }
        public IEnumerable<ConfigChargeStructureCorrection> ChargeStructureCorrections { get; set; }
        public IEnumerable<ConfigToposRefundFee> ToposRefundFees { get; set; }
        public string VoucherLayout { get; set; }
        public IEnumerable<ConfigRefundOptionType> RefundOptions { get; set; }
        public IEnumerable<ConfigSetting> Settings { get; set; }
        public virtual IEnumerable<ConfigurationField> MandatoryFields { get; set; }
        public IEnumerable<ConfigProduct> Products { get; set; }
        public virtual IEnumerable<string> VoucherFormulas { get; set; }
    }

    

    /// <summary>
    /// Store settings serialized under the "Store" element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Store", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigStore
    {
        public string VelvivelShopNumber { get; set; }
        public string StoreId { get; set; }
        public string VatNumber { get; set; }
        public ConfigCountry Country { get; set; }
        public string StoreName { get; set; }
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressLineThree { get; set; }
        public string AddressLineFour { get; set; }
        public string AddressLineFive { get; set; }
        public string AddressLineSix { get; set; }
        public string AddressLineSeven { get; set; }
        public string VoucherSaleType { get; set; }
        /// <summary>
        /// This is a numeric currency code, kept separate from the text code in CurrencyCode.
        /// </summary>
        public int IsoCurrencyCode { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public decimal MinimumAmount { get; set; }
        public bool VerifyThresholdByDay { get; set; }
        public int InvoiceEligibleNumberOfDays { get; set; }
        public int ChargeStructureId { get; set; }
        public decimal MaximumCashRefund { get; set; }
        public string BackOfficeID { get; set; }
        /// <summary>
        /// This is nullable, so a store without a migration date serializes without a value.
        /// </summary>
        public System.DateTime? DateOfMigration { get; set; }
        public bool AllowOfflineVouchers { get; set; }
    }

    /// <summary>
    /// Country of a store, given by name and numeric ISO code.
    /// </summary>
    public class ConfigCountry
    {
        public string Name { get; set; }
        public int Iso { get; set; }
    }


    /// <summary>
    /// Head office details serialized under the "MerchantHeadOffice" element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "MerchantHeadOffice", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigMerchantHO
    {
        public int MerchantId { get; set; }
        public string Name { get; set; }
        public string VatNumber { get; set; }
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressLineThree { get; set; }
        public string AddressLineFour { get; set; }
        public string AddressLineFive { get; set; }
        public string AddressLineSix { get; set; }
        public string AddressLineSeven { get; set; }
        public string GroupCompany { get; set; }
    }

    /// <summary>
    /// Service company details serialized under the "VELVIVELCompany" element. ReprintVoucherText
    /// and the Info fields are free text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "VELVIVELCompany", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigVelvivelCompany
    {
        public string CompanyName { get; set; }
        public int IsoCountryCode { get; set; }
        public string CompanyVatNumber { get; set; }
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressLineThree { get; set; }
        public string AddressLineFour { get; set; }
        public string AddressLineFive { get; set; }
        public string AddressLineSix { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Contact { get; set; }
        public string Website { get; set; }
        public string ReprintVoucherText { get; set; }
        public string InfoOne { get; set; }
        public string InfoTwo { get; set; }
        public string InfoThree { get; set; }
        public string InfoFour { get; set; }
        public string InfoFive { get; set; }
    }

    /// <summary>
    /// One charge band, running from FromAmount to ToAmount, with its fee type, refund percentage
    /// and fee.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ChargeStructure", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigChargeStructure
    {
        public int Id { get; set; }
        public decimal FromAmount { get; set; }
        public decimal ToAmount { get; set; }
        public ConfigFeeType FeeType { get; set; }
        public decimal PercentageRefund { get; set; }
        public decimal RefundFee { get; set; }
        public decimal VatPercentageappliesTo { get; set; }
        public bool DefaultStructure { get; set; }
        /// <summary>
        /// Links the band to a voucher formula code, the same kind of code that appears in
        /// VoucherFormulas.
        /// </summary>
        public string VoucherFormulaCode { get; set; }
        /// <summary>
        /// Marks the band's fee as a VAT-off fee.
        /// </summary>
        public bool IsVatOffFee { get; set; }
    }
}
