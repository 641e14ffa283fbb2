using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.UI
{
    /// <summary>
    /// The voucher as the screens bind it: one flat property per input, each reading and writing
    /// the voucher, its customer or its refund option. Errors come through IDataErrorInfo, checked
    /// against the application field (AppField) each property stands for.
    /// </summary>
    public class BindableVoucher : INotifyPropertyChanged, IDataErrorInfo
    {
        private const string DATE_FORMAT = "ddMMyyyy";
        private static readonly string[] DATE_FORMATS = { "ddMMyyyy", "dd/MM/yyyy", "dd-MM-yyyy", "d/M/yyyy" };

        private readonly Voucher _voucher;
        private readonly VoucherInfoValidator _validator;
        private readonly bool _isBindable;
        private bool _checkAll;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <param name="voucher">The voucher shown.</param>
        /// <param name="getResourceValue">Turns a message resource key into its text; null keeps the key.</param>
        /// <param name="isBindable">False makes the inputs read-only: values are shown, nothing is written back or checked.</param>
        public BindableVoucher(Voucher voucher, Func<string, string> getResourceValue, bool isBindable)
        {
            _voucher = voucher ?? new Voucher();
            if (_voucher.Customer == null) _voucher.Customer = new Customer();
            if (_voucher.RefundOption == null) _voucher.RefundOption = new Refund();
            _validator = new VoucherInfoValidator(getResourceValue);
            _isBindable = isBindable;
        }

        public Voucher Voucher { get { return _voucher; } }
        private Customer Cust { get { return _voucher.Customer; } }
        private Refund Rfd { get { return _voucher.RefundOption; } }

        #region Customer
        [AppField("Title")] public string Title { get { return Cust.Title ?? string.Empty; } set { Set(() => Cust.Title = value); } }
        [AppField("Sex")] public string Gender { get { return Cust.Gender ?? string.Empty; } set { Set(() => Cust.Gender = value); } }
        [AppField("Name")] public string Name { get { return Cust.LastName ?? string.Empty; } set { Set(() => Cust.LastName = value); } }
        [AppField("FirstName")] public string FirstName { get { return Cust.FirstName ?? string.Empty; } set { Set(() => Cust.FirstName = value); } }
        [AppField("Addre1")] public string Addre1 { get { return Cust.AddressLine1 ?? string.Empty; } set { Set(() => Cust.AddressLine1 = value); } }
        [AppField("Zip")] public string Zip { get { return Cust.ZipCode ?? string.Empty; } set { Set(() => Cust.ZipCode = value); } }
        [AppField("City")] public string City { get { return Cust.AddressLine2 ?? string.Empty; } set { Set(() => Cust.AddressLine2 = value); } }
        [AppField("Email", "email")] public string Email { get { return Cust.Email ?? string.Empty; } set { Set(() => Cust.Email = value); } }
        [AppField("Mobile")] public string Mobile { get { return Cust.Mobile ?? string.Empty; } set { Set(() => Cust.Mobile = value); } }
        [AppField("MobileCountryCode")] public string MobileCountryCode { get { return Cust.MobileCountryCode ?? string.Empty; } set { Set(() => Cust.MobileCountryCode = value); } }
        [AppField("Passport")] public string Passport { get { return Cust.PassportNumber ?? string.Empty; } set { Set(() => Cust.PassportNumber = value); } }
        [AppField("TouristDocument")] public string TouristDocument { get { return Cust.TouristDocument ?? string.Empty; } set { Set(() => Cust.TouristDocument = value); } }
        [AppField("FiscalCode")] public string FiscalCode { get { return Cust.FiscalCode ?? string.Empty; } set { Set(() => Cust.FiscalCode = value); } }
        [AppField("CityOfBirth")] public string CityOfBirth { get { return Cust.CityOfBirth ?? string.Empty; } set { Set(() => Cust.CityOfBirth = value); } }

        [AppField("PremierPassId", "number")]
        public string PremierPassId
        {
            get { return Cust.PremierPassId > 0 ? Cust.PremierPassId.ToString(CultureInfo.InvariantCulture) : string.Empty; }
            set { Set(() => Cust.PremierPassId = long.TryParse(value, out var id) ? id : 0); }
        }

        [AppField("DateOfBirth", "date")]
        public string DateOfBirth { get { return FormatDate(Cust.DateOfBirth); } set { Set(() => Cust.DateOfBirth = ParseDate(value)); } }
        [AppField("PassportExpirationDate", "date")]
        public string PassportExpirationDate { get { return FormatDate(Cust.PassportExpirationDate); } set { Set(() => Cust.PassportExpirationDate = ParseDate(value)); } }
        [AppField("DepartureDate", "date")]
        public string DepartureDate { get { return FormatDate(Cust.DepartureDate); } set { Set(() => Cust.DepartureDate = ParseDate(value)); } }

        [AppField("Country")] public Country CountryOfOrigin { get { return Cust.CountryOfOrigin; } set { Set(() => Cust.CountryOfOrigin = Real(value)); } }
        [AppField("Nationality")] public Country Nationality { get { return Cust.Nationality; } set { Set(() => Cust.Nationality = Real(value)); } }
        [AppField("CountryOfBirth")] public Country CountryOfBirth { get { return Cust.CountryOfBirth; } set { Set(() => Cust.CountryOfBirth = Real(value)); } }
        #endregion

        #region Refund
        [AppField("RefundCode")]
        public string RefundCode
        {
            get { return Rfd.RefundCode ?? string.Empty; }
            set
            {
                // With no method chosen no option list is shown: a list that lacks the default code
                // ("0000") and writes back its empty selection when bound leaves the code as it is.
                if (string.IsNullOrEmpty(value) && Rfd.Method == RefundMethod.UNKNOWN) return;
                SetAndRefresh(() =>
                {
                    Rfd.RefundCode = value;
                    // The card type shown is the name of the chosen refund option.
                    var option = SettingManager.Instance.PISettings.RefundOptions.FirstOrDefault(r => r.RefundCode == value);
                    if (option != null && (option.IsCard || string.IsNullOrEmpty(Rfd.CardType)))
                        Rfd.CardType = option.UIName;
                });
            }
        }
        [AppField("CardType")] public string CardType { get { return Rfd.CardType ?? string.Empty; } set { Set(() => Rfd.CardType = value); } }
        [AppField("CardNumber", "card")] public string CardNumber { get { return Rfd.CardNumber ?? string.Empty; } set { Set(() => Rfd.CardNumber = value); } }
        [AppField("CardExpiryDate", "cardDate")] public string CardExpiryDate { get { return Rfd.CardExpiryDate ?? string.Empty; } set { Set(() => Rfd.CardExpiryDate = value); } }
        [AppField("CardToken")] public string CardToken { get { return Rfd.CardToken ?? string.Empty; } set { Set(() => Rfd.CardToken = value); } }
        [AppField("Iban")] public string Iban { get { return Rfd.Iban ?? string.Empty; } set { Set(() => Rfd.Iban = value); } }
        [AppField("Bic")] public string Bic { get { return Rfd.Bic ?? string.Empty; } set { Set(() => Rfd.Bic = value); } }
        [AppField("AccountHolderName")] public string AccountHolderName { get { return Rfd.AccountHolderName ?? string.Empty; } set { Set(() => Rfd.AccountHolderName = value); } }
        [AppField("LoyaltyCardNumber")] public string LoyaltyCardNumber { get { return Rfd.LoyaltyCardNumber ?? string.Empty; } set { Set(() => Rfd.LoyaltyCardNumber = value); } }
        [AppField("AltPersonName")] public string AltPersonName { get { return Rfd.AltPersonName ?? string.Empty; } set { Set(() => Rfd.AltPersonName = value); } }
        [AppField("AltPersonAddress")] public string AltPersonAddress { get { return Rfd.AltPersonAddress ?? string.Empty; } set { Set(() => Rfd.AltPersonAddress = value); } }
        [AppField("AltPersonZipCode")] public string AltPersonZipCode { get { return Rfd.AltPersonZipCode ?? string.Empty; } set { Set(() => Rfd.AltPersonZipCode = value); } }
        [AppField("AltPersonCity")] public string AltPersonCity { get { return Rfd.AltPersonCity ?? string.Empty; } set { Set(() => Rfd.AltPersonCity = value); } }
        [AppField("AltPersonCountry")] public Country AltPersonCountry { get { return Rfd.AltPersonCountry; } set { Set(() => Rfd.AltPersonCountry = Real(value)); } }

        [AppField("AliPayMobileNumber", "number")]
        public string AliPayMobileNumber
        {
            get { return Rfd.AliPayMobileNo > 0 ? Rfd.AliPayMobileNo.ToString(CultureInfo.InvariantCulture) : string.Empty; }
            set { Set(() => Rfd.AliPayMobileNo = long.TryParse(value, out var no) ? no : 0); }
        }

        /// <summary>The name of the cash centre, that is the chosen refund option.</summary>
        [AppField("CashAirportCenter")]
        public string CashCentreName
        {
            get { return SettingManager.Instance.PISettings.RefundOptions.FirstOrDefault(r => r.RefundCode == Rfd.RefundCode)?.UIName ?? Rfd.RefundCode; }
        }

        [AppField("VoucherFormula")] public string VoucherFormula { get { return _voucher.VoucherFormula ?? string.Empty; } set { Set(() => _voucher.VoucherFormula = value); } }

        [AppField("PaymentMethod")]
        public PaymentDetail DefaultPaymentMethod
        {
            get { return _voucher.DefaultPaymentMethod; }
            set { if (value != null) Set(() => _voucher.DefaultPaymentMethod = value); }
        }

        // One flag per refund method radio button; checking one sets the voucher's method.
        public bool IsUnknown { get { return Is(RefundMethod.UNKNOWN); } set { SetMethod(RefundMethod.UNKNOWN, value); } }
        public bool IsCard { get { return Is(RefundMethod.CREDIT_CARD); } set { SetMethod(RefundMethod.CREDIT_CARD, value); } }
        public bool IsCashAirport { get { return Is(RefundMethod.CASH_AIRPORT) || Is(RefundMethod.AIRPORT_NON_CASH); } set { SetMethod(RefundMethod.CASH_AIRPORT, value); } }
        public bool IsTopos { get { return Is(RefundMethod.TOPOS); } set { SetMethod(RefundMethod.TOPOS, value); } }
        public bool IsCheck { get { return Is(RefundMethod.CHEQUE); } set { SetMethod(RefundMethod.CHEQUE, value); } }
        public bool IsBankTransfert { get { return Is(RefundMethod.BANK_TRANSFER); } set { SetMethod(RefundMethod.BANK_TRANSFER, value); } }
        public bool IsVatOff { get { return Is(RefundMethod.VAT_OFF); } set { SetMethod(RefundMethod.VAT_OFF, value); } }
        public bool IsAlipay { get { return Is(RefundMethod.ALIPAY); } set { SetMethod(RefundMethod.ALIPAY, value); } }
        public bool IsCityCentre { get { return Is(RefundMethod.CITY_CENTRE_REFUND); } set { SetMethod(RefundMethod.CITY_CENTRE_REFUND, value); } }
        public bool IsFastRefund { get { return Is(RefundMethod.FAST_REFUND); } set { SetMethod(RefundMethod.FAST_REFUND, value); } }
        public bool IsMilesCard { get { return Is(RefundMethod.LOYALTY_CARD); } set { SetMethod(RefundMethod.LOYALTY_CARD, value); } }
        public bool IsInstantRefund { get { return Is(RefundMethod.INSTANT_REFUND); } set { SetMethod(RefundMethod.INSTANT_REFUND, value); } }
        public bool IsCashInStore { get { return Is(RefundMethod.CASH_IN_STORE); } set { SetMethod(RefundMethod.CASH_IN_STORE, value); } }
        public bool IsLocalRefund { get { return Is(RefundMethod.LOCAL_REFUND); } set { SetMethod(RefundMethod.LOCAL_REFUND, value); } }
        public bool IsRefundOnAccount { get { return Is(RefundMethod.ON_ACOUNT); } set { SetMethod(RefundMethod.ON_ACOUNT, value); } }

        /// <summary>The refund method's error text, empty when the method and its code are valid.</summary>
        public string RefundMethodValidated
        {
            get
            {
                if (!_isBindable || !_checkAll) return string.Empty;
                // A chosen method needs its refund option (card type, cash centre, ...).
                return Rfd.Method == RefundMethod.UNKNOWN
                    ? _validator.ValidateField(null, "RefundOption")
                    : _validator.ValidateField(Rfd.RefundCode, "RefundOption", null, true);
            }
        }

        /// <summary>True when a card number is typed that no card brand accepts.</summary>
        public bool ShowInvalidCardInfo
        {
            get { return !string.IsNullOrEmpty(Rfd.CardNumber) && Rfd.CardNumber.All(char.IsDigit) && !CardValidator.Validate(Rfd.CardNumber); }
        }

        /// <summary>
        /// True when the traveller has a premier pass id, loyalty refunds are offered and the
        /// refund does not already go to the loyalty card.
        /// </summary>
        public bool ShowCTripPanelInfo
        {
            get
            {
                return Cust.PremierPassId > 0 && !IsMilesCard
                    && SettingManager.Instance.PISettings.RefundOptions.Any(r => r.IsEnabled && r.RefundCode.StartsWith("17"));
            }
        }
        #endregion

        #region Totals
        public string NumberofInvoices { get { return _voucher.Invoices.Count.ToString(); } }
        public string ItemsForRefund
        {
            get { return _voucher.Invoices.SelectMany(i => i.LineItems).Where(l => l.Eligible && !l.IsRefundedItem).Sum(l => Math.Abs(l.Quantity)).ToString(); }
        }
        public string TotalAmount { get { return _voucher.Invoices.Sum(i => i.GrossAmount).ToString("c"); } }
        public string ElligibleAmount
        {
            get { return _voucher.Invoices.SelectMany(i => i.LineItems).Where(l => l.Eligible && !l.IsRefundedItem).Sum(l => Math.Abs(l.GrossAmount)).ToString("c"); }
        }
        public string RefundAmount { get { return _voucher.RefundAmount.ToString("c"); } }
        #endregion

        #region Validation
        public string Error { get { return string.Empty; } }

        /// <summary>
        /// The error text of one property: a field is checked once it holds a value, and every
        /// field once CheckFields has run (so empty mandatory fields show only then).
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (!_isBindable) return string.Empty;
                var prop = GetType().GetProperty(columnName);
                var attr = prop?.GetCustomAttribute<AppFieldAttribute>();
                if (attr == null) return string.Empty;
                var raw = prop.GetValue(this, null);
                var value = raw is Country c ? (c.Iso > 0 ? c.Iso.ToString() : null)
                    : raw is PaymentDetail p ? p.Name
                    : raw?.ToString();
                if (!_checkAll && string.IsNullOrEmpty(value)) return string.Empty;
                var field = attr.AppField;
                return _validator.ValidateField(value, field, GetValidationFunc(attr.ValFuncKey, prop.Name), IsRequired(field));
            }
        }

        /// <summary>
        /// Checks every field, refreshes the bound controls (and their error marks) and tells
        /// whether the voucher can be created: all fields and the refund method are valid.
        /// </summary>
        public bool CheckFields()
        {
            _checkAll = true;
            RaiseAll();
            var props = GetType().GetProperties().Where(p => p.GetCustomAttribute<AppFieldAttribute>() != null);
            return props.All(p => string.IsNullOrEmpty(this[p.Name])) && string.IsNullOrEmpty(RefundMethodValidated);
        }

        private Func<string, (bool, string)> GetValidationFunc(string key, string propertyName)
        {
            switch (key)
            {
                case "date":
                    // A typed date must parse (the raw digits of the mask are kept when it doesn't).
                    return v => (ParseDate(v).HasValue, null);
                case "email":
                    return v => (Utilities.IsValidEmailAddress(v), null);
                case "number":
                    return v => (v.All(char.IsDigit), null);
                case "card":
                    return v => (CardValidator.Validate(v), null);
                case "cardDate":
                    return v => (Regex.IsMatch(v.Replace("/", ""), CardValidator.CARD_DATE_FORMAT), null);
                default:
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// A field's RequiredCondition, "{{Path.To.Value |match:pattern }}", makes it mandatory when
        /// the voucher's value at that path matches the pattern (card number for a card refund code).
        /// </summary>
        private bool IsRequired(Field field)
        {
            var condition = Regex.Match(field?.RequiredCondition ?? string.Empty, @"^{{\s*([\w.]+)\s*\|\s*match:(.*?)\s*}}$");
            if (!condition.Success) return false;
            var property = ZALROZA.Program.GetPropertyAndOwner<object>(_voucher, condition.Groups[1].Value);
            var text = property?.Item1?.GetValue(property.Item2, null) as string;
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, condition.Groups[2].Value);
        }

        private bool Is(RefundMethod method)
        {
            return Rfd.Method == method;
        }

        private void SetMethod(RefundMethod method, bool isChecked)
        {
            // Only the radio button being checked writes; the one being unchecked leaves the method.
            if (isChecked && Rfd.Method != method)
            {
                SetAndRefresh(() => Rfd.Method = method);
            }
        }

        /// <summary>
        /// Writes a typed value. The other inputs are not refreshed, so a value still being typed
        /// (a half-entered date) is not replaced by what the voucher holds so far.
        /// </summary>
        private void Set(Action write)
        {
            if (!_isBindable) return;
            write();
        }

        /// <summary>Writes a choice that other inputs depend on (method, refund code), then refreshes them.</summary>
        private void SetAndRefresh(Action write)
        {
            if (!_isBindable) return;
            write();
            RaiseAll();
        }

        private void RaiseAll()
        {
            // An empty name tells the binding manager that every property may have changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>The blank first entry of the country lists stands for no country.</summary>
        private static Country Real(Country country)
        {
            return country != null && country.Iso > 0 ? country : null;
        }

        private static string FormatDate(DateTime? date)
        {
            return date.HasValue && date.Value > DateTime.MinValue ? date.Value.ToString(DATE_FORMAT, CultureInfo.InvariantCulture) : string.Empty;
        }

        private static DateTime? ParseDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParseExact(text.Trim(), DATE_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                ? date : (DateTime?)null;
        }
    }
}
