/*
 * Plain data classes hold one store's configuration as a tree rooted at ApiConfiguration. The tree
 * covers store and country details, charge bands and their corrections, refund fee bands, refund
 * options, products, settings and mandatory fields. The classes have no logic: every collection
 * property stays null until a caller assigns it, so check it before enumerating. Records are
 * linked by integer ChargeStructureId values, not by object references, so any matching against
 * ConfigChargeStructure.Id is left to the caller.
 */
using System.Collections.Generic;

namespace ZALROZA.Core.PI.XSD.Classes
{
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

        /// <summary>
        /// Virtual, like VoucherFormulas and the members of ConfigSetting and ConfigurationField,
        /// so a subclass can override it.
        /// </summary>
        public virtual IEnumerable<ConfigurationField> MandatoryFields { get; set; }

        public IEnumerable<ConfigProduct> Products { get; set; }

        public virtual IEnumerable<string> VoucherFormulas { get; set; }
    }

    public class ConfigStore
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
        /// Kept separately from CurrencyCode and CurrencySymbol; nothing here keeps the three
        /// consistent.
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
        /// Nullable, so an unset date reads as null, whereas the other value-type properties read
        /// as 0 or false when unset.
        /// </summary>
        public System.DateTime? DateOfMigration { get; set; }

        public bool AllowOfflineVouchers { get; set; }
    }

    public class ConfigCountry
    {
        public string Name { get; set; }

        public int Iso { get; set; }
    }

    public class ConfigChargeStructure
    {
        public int Id { get; set; }

        /// <summary>
        /// Plain decimals with no check that FromAmount is not above ToAmount, or that bands do not
        /// overlap; readers decide whether the ends are inclusive.
        /// </summary>
        public decimal FromAmount { get; set; }

        public decimal ToAmount { get; set; }

        public ConfigFeeType FeeType { get; set; }

        public decimal PercentageRefund { get; set; }

        public decimal RefundFee { get; set; }

        public decimal VatPercentageappliesTo { get; set; }

        /// <summary>
        /// Nothing here stops more than one structure, or none, from being marked default.
        /// </summary>
        public bool DefaultStructure { get; set; }

        public string VoucherFormulaCode { get; set; }

        public bool IsVatOffFee { get; set; }
    }

    public class ConfigChargeStructureCorrection
    {
        public ConfigRefundCorrectionType CorrectionType { get; set; }

        public decimal Correctionvalue { get; set; }

        public string RefundCode { get; set; }

        public int ChargeStructureId { get; set; }
    }

    public class ConfigToposRefundFee
    {
        public decimal FromAmount { get; set; }

        public decimal ToAmount { get; set; }

        public decimal RefundFee { get; set; }
    }

    public class ConfigRefundOptionType
    {
        public string RefundCode { get; set; }

        public string RefundCodeDescription { get; set; }

        /// <summary>
        /// The two flags are independent, so both or neither may be true for one option.
        /// </summary>
        public bool IsCardRefund { get; set; }

        public bool IsCashRefund { get; set; }
    }

    public class ConfigSetting
    {
        /// <summary>
        /// Names are not checked for uniqueness, so a lookup by Name may find duplicates.
        /// </summary>
        public virtual string Name { get; set; }

        public virtual string Value { get; set; }
    }


    public class ConfigurationField
    {
        public virtual string Field { get; set; }

        public virtual ConfigFieldStatus Status { get; set; }
    }

    public class ConfigProduct
    {
        public string ProductCode { get; set; }

        public string ProductDescription { get; set; }

        public decimal VatRate { get; set; }
    }
}
