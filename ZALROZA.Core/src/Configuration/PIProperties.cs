using System;
using System.Xml.Serialization;
using ZALROZA.Core.Configuration;

//To skip AreEqual and StaticFxCop compilation error
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#PassportId")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#ResidencePermitId")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#NationalId")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#TaxpayerId")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#DriverLicenseId")]
namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// PI refund method
    /// </summary>
    public enum RefundMethod
    {
        /// <summary>
        /// STORE INTERNAL USE : DEFAULT REFUND METHOD
        /// </summary>
        UNKNOWN = 0,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        CREDIT_CARD = 1,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        CHEQUE = 2,

        /// <summary>
        /// STORE IN USE : Select Taxfree out of country refund method
        /// </summary>
        CITY_CENTRE_REFUND = 5,

        /// <summary>
        /// STORE IN USE : Select Topos out of country refund method
        /// </summary>
        TOPOS = 6,

        /// <summary>
        /// STORE IN USE : Select Taxfree out of country refund method
        /// </summary>
        LOCAL_REFUND = 7,

        /// <summary>
        /// STORE IN USE : Select Taxfree out of country refund method
        /// </summary>
        CASH_AIRPORT = 8,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        BANK_TRANSFER = 9,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        VAT_OFF = 10,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        ALIPAY = 11,

        /// <summary>
        /// STORE INTERNAL USE
        /// </summary>
        CASH_IN_STORE = 13,

        /// <summary>
        /// STORE IN USE : Select Taxfree out of country refund method
        /// </summary>
        FAST_REFUND = 16,

        /// <summary>
        /// STORE IN USE : Select Taxfree out of country refund method
        /// </summary>
        LOYALTY_CARD = 17,

        AIRPORT_NON_CASH = 18,

        INSTANT_REFUND = 20,

        /// <summary>
        /// On account (refund code "11..")
        /// </summary>
        ON_ACOUNT = 21
    }

    /// <summary>
    /// PI Payment method
    /// </summary>
    public enum PaymentMethod
    {
        /// <summary>
        /// Cash refund method
        /// </summary>
        Cash = 1,

        /// <summary>
        /// Paid by Foreign Currency
        /// </summary>
        Foreign = 2,

        /// <summary>
        /// Paid by Chenque currency
        /// </summary>
        Check = 3,

        /// <summary>
        /// Paid by Creditcard
        /// </summary>
        Card = 4,

        /// <summary>
        /// Paid by Coupon
        /// </summary>
        Coupon = 5,

        /// <summary>
        /// Paid by Voucher
        /// </summary>
        Voucher = 6,

        /// <summary>
        /// Paid by Travellers check
        /// </summary>
        TravelersCheck = 7,

        /// <summary>
        /// Paid by manual creditcard
        /// </summary>
        ManualCard = 11,

        /// <summary>
        /// Paid by Bancomat
        /// </summary>
        Bancomat = 12,

        /// <summary>
        /// Paid by Other
        /// </summary>
        Other = 13,

        /// <summary>
        /// Paid by charge card (same as Card)
        /// </summary>
        ChargeCard = Card,

        /// <summary>
        /// Paid by cheque (same as Check)
        /// </summary>
        Cheque = Check,

        /// <summary>
        /// Paid by cash coupon (same as Coupon)
        /// </summary>
        CashCoupon = Coupon
    }

    /// <summary>
    /// PI bank and credit card list 
    /// </summary>
    public enum CardType
    {
        /// <summary>
        /// Brand : Visa
        /// </summary>
        VISA,
        /// <summary>
        /// Brand : Mastercard
        /// </summary>
        MASTERCARD,
        /// <summary>
        /// Brand : American express
        /// </summary>
        AMEX,
        /// <summary>
        /// Brand : Diners
        /// </summary>
        DINERS,
        /// <summary>
        /// Brand : Japan credit Bureau
        /// </summary>
        JCB,
        /// <summary>
        /// Brand : China union pay
        /// </summary>
        CUPS,
        /// <summary>
        /// Brand : Discovers
        /// </summary>
        DISCOVERS,
        /// <summary>
        /// Brand : Unknown
        /// </summary>
        UNKNOWN
    }

    /// <summary>
    /// Known Loyality Card Type 
    /// </summary>
    enum LoyaltyCardType
    {
        /// <summary>
        /// The default value of this enum is UNKNOWN, which is also the value of an unset field.
        /// </summary>
        UNKNOWN,
        ETIHAD_GUEST,
        CTRIP_GUEST
    }

    /// <summary>
    /// Initialization parameter property list
    /// </summary>
    public enum InitParamsPropertyList
    {
        /// <summary>
        /// XmlEnum without a name serializes each member under its own identifier, so renaming a
        /// member changes the stored text.
        /// </summary>
        [XmlEnum]
        STORE_NUMBER,
        [XmlEnum]
        VAT_NUMBER,
        [XmlEnum]
        TERMINAL_ID,
        [XmlEnum]
        COUNTRY_CODE,
        [XmlEnum]
        TRANSACTION_FILES_HOME,
        [XmlEnum]
        DATABASE_SERVER,
        [XmlEnum]
        DATABASE_USERNAME,
        [XmlEnum]
        DATABASE_PASSWORD,
        [XmlEnum]
        DATABASE_NAME
    }

    /// <summary>
    /// Transaction data file format
    /// </summary>
    public enum TransactionFileFormat
    {
        /// <summary>
        /// Members have implicit values from 0; SettingManager casts Country.TransactionFormat to
        /// this enum, so reordering changes how stored numbers are read.
        /// </summary>
        STANDARD,
        WINCOR,
        ARS_TAXFREE,
        CYLANDE,
        EXTERNAL_DB,
        FROM_PLUGGIN,
        DG_TAXFAT,
        ARS_TAXFREE_V2,
        DG_TAXFAT_V2,
        DG_TAXFAT_V3
    }
}

namespace ZALROZA.Core
{
    /// <summary>
    /// Log type definition
    /// </summary>
    public enum ZalrozaLogType
    {
        /// <summary>
        /// Implicit values from 0, ordered from least to most severe.
        /// </summary>
        INFO,
        PICALL,
        WARNING,
        ERROR
    }

    /// <summary>
    /// Value corresponding to a pre-paid card
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        ///  STORE INTERNAL USE  - Pay  with prepaid cart
        /// </summary>
        Sale = 1,

        /// <summary>
        ///  STORE INTERNAL USE  - Refund to prepaid card
        /// </summary>
        Refund = 2,

        /// <summary>
        /// A sale read from a transaction file
        /// </summary>
        Invoice = Sale,
    }

    /// <summary>
    /// refund tax free method
    /// </summary>
    enum TaxFreeMode
    {
        /// <summary>
        /// Refund as cash and exclude the EWD 
        /// </summary>
        Normal,
        /// <summary>
        /// Refund all amount and excluded the EWD in card
        /// </summary>
        Topos,
        /// <summary>
        /// Refund amount without VAT
        /// </summary>
        VatOff,
        /// <summary>
        /// Refund all amount only for eligible amount
        /// </summary>
        All
    }
}
