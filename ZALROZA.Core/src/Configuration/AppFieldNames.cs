/*
 * Defines keys for personal, address, document, refund and payment fields as compile-time string
 * constants, each value spelled exactly like its identifier. Nothing here runs, and other code
 * only reads these values. C# copies const values into each assembly that uses them when that
 * assembly is built, so a changed value takes effect there only after a rebuild.
 */
namespace ZALROZA.Core.Configuration
{
    public static class AppFieldNames
    {
        #region General
        public const string Title = "Title";

        public const string Sex = "Sex";

        public const string Name = "Name";

        public const string FirstName = "FirstName";

        /// <summary>
        /// The value keeps the identifier's exact spelling "Addre1", so code that looks fields up
        /// by this text must use the same characters.
        /// </summary>
        public const string Addre1 = "Addre1";

        public const string Zip = "Zip";

        public const string City = "City";

        public const string Country = "Country";

        public const string Passport = "Passport";

        public const string TouristDocument = "TouristDocument";

        public const string PremierPassId = "PremierPassId";

        public const string Nationality = "Nationality";

        public const string RefundOption = "RefundOption";

        public const string RefundCode = "RefundCode";

        /// <summary>
        /// Shares its name with the PaymentMethod enum in this namespace. Outside this class the
        /// bare name means the enum, so the key is reached as AppFieldNames.PaymentMethod. CardType
        /// and VoucherFormula below share names with types in the same way.
        /// </summary>
        public const string PaymentMethod = "PaymentMethod";

        public const string VoucherFormula = "VoucherFormula";
        #endregion
        #region Applicatino Props
        public const string DateOfBirth = "DateOfBirth";
        public const string CityOfBirth = "CityOfBirth";
        public const string CountryOfBirth = "CountryOfBirth";
        public const string FiscalCode = "FiscalCode";
        public const string Email = "Email";
        public const string Iban = "Iban";
        public const string Bic = "Bic";
        public const string AccountHolderName = "AccountHolderName";
        public const string CardType = "CardType";
        public const string CardNumber = "CardNumber";
        public const string CardExpiryDate = "CardExpiryDate";
        public const string AliPayMobileNumber = "AliPayMobileNumber";
        public const string LoyaltyCardNumber = "LoyaltyCardNumber";
        public const string ChequeType = "ChequeType";
        public const string AltPersonName = "AltPersonName";
        public const string AltPersonAddress = "AltPersonAddress";
        public const string AltPersonZipCode = "AltPersonZipCode";
        public const string AltPersonCity = "AltPersonCity";
        public const string AltPersonCountry = "AltPersonCountry";
        public const string CashAirportCenter = "CashAirportCenter";
        #endregion

        #region App PI Test Script Bool Fields
        /// <summary>
        /// The thirteen Is-prefixed keys line up by name with thirteen RefundMethod members, such
        /// as IsCheck with CHEQUE and IsCard with CREDIT_CARD. AIRPORT_NON_CASH, INSTANT_REFUND and
        /// ON_ACOUNT have no key here.
        /// </summary>
        public const string IsUnknown = "IsUnknown";
        public const string IsCard = "IsCard";
        public const string IsBankTransfert = "IsBankTransfert";
        public const string IsCashAirport = "IsCashAirport";
        public const string IsCheck = "IsCheck";
        public const string IsTopos = "IsTopos";
        public const string IsVatOff = "IsVatOff";
        public const string IsFastRefund = "IsFastRefund";
        public const string IsCityCentre = "IsCityCentre";
        public const string IsLocalRefund = "IsLocalRefund";
        public const string IsCashInStore = "IsCashInStore";
        public const string IsAlipay = "IsAlipay";
        public const string IsLoyaltyCard = "IsLoyaltyCard";
        public const string RefundMethodValidated = "RefundMethodValidated";
        #endregion
    }
}
