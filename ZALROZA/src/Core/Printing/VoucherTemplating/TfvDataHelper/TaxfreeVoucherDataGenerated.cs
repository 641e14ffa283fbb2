namespace ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataInvoices {
        
        private string numberField;
        
        private string barcodeField;
        
        private string paymentMethodField;
        
        private string paymentDescriptionField;
        
        private string fiscalNumberField;
        
        private string transactionTypeField;
        
        private string transactionDateField;
        
        private string transactionTimeField;
        
        private System.DateTime transactionDateTimeField;
        
        private string fiscalRegisterNumberField;
        
        private string terminalIdField;
        
        private int numberOfItemsField;
        
        private bool numberOfItemsFieldSpecified;
        
        private bool offlineInvoiceField;
        
        private bool offlineInvoiceFieldSpecified;
        
        private string tripIdField;
        
        private string controlCodeField;
        
        private TaxfreeVoucherDataLineItem[] lineItemsField;
        
        private TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals transactionTotalsField;
        
        private TaxfreeVoucherDataPaymentDetails paymentDetailsField;
        
        private TaxfreeVoucherDataPaymentDetails[] paymentsField;
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        public string PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        public string PaymentDescription {
            get {
                return this.paymentDescriptionField;
            }
            set {
                this.paymentDescriptionField = value;
            }
        }
        
        public string FiscalNumber {
            get {
                return this.fiscalNumberField;
            }
            set {
                this.fiscalNumberField = value;
            }
        }
        
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
            }
        }
        
        public string TransactionTime {
            get {
                return this.transactionTimeField;
            }
            set {
                this.transactionTimeField = value;
            }
        }
        
        public System.DateTime TransactionDateTime {
            get {
                return this.transactionDateTimeField;
            }
            set {
                this.transactionDateTimeField = value;
            }
        }
        
        public string FiscalRegisterNumber {
            get {
                return this.fiscalRegisterNumberField;
            }
            set {
                this.fiscalRegisterNumberField = value;
            }
        }
        
        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
            }
        }
        
        public int NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfItemsSpecified {
            get {
                return this.numberOfItemsFieldSpecified;
            }
            set {
                this.numberOfItemsFieldSpecified = value;
            }
        }
        
        public bool OfflineInvoice {
            get {
                return this.offlineInvoiceField;
            }
            set {
                this.offlineInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfflineInvoiceSpecified {
            get {
                return this.offlineInvoiceFieldSpecified;
            }
            set {
                this.offlineInvoiceFieldSpecified = value;
            }
        }
        
        public string TripId {
            get {
                return this.tripIdField;
            }
            set {
                this.tripIdField = value;
            }
        }
        
        public string ControlCode {
            get {
                return this.controlCodeField;
            }
            set {
                this.controlCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LineItems")]
        public TaxfreeVoucherDataLineItem[] LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals TransactionTotals {
            get {
                return this.transactionTotalsField;
            }
            set {
                this.transactionTotalsField = value;
            }
        }
        
        public TaxfreeVoucherDataPaymentDetails PaymentDetails {
            get {
                return this.paymentDetailsField;
            }
            set {
                this.paymentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaymentDetails", IsNullable=false)]
        public TaxfreeVoucherDataPaymentDetails[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals {
        
        private decimal netAmountField;
        
        private decimal grossAmountField;
        
        private decimal vatAmountField;
        
        public decimal NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
        
        public decimal GrossAmount {
            get {
                return this.grossAmountField;
            }
            set {
                this.grossAmountField = value;
            }
        }
        
        public decimal VatAmount {
            get {
                return this.vatAmountField;
            }
            set {
                this.vatAmountField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataCustomerData {
        
        private string idField;
        
        private long premierPassIdField;
        
        private bool premierPassIdFieldSpecified;
        
        private TaxfreeVoucherDataVoucherDataCustomerDataName nameField;
        
        private TaxfreeVoucherDataVoucherDataCustomerDataAddress addressField;
        
        private TaxfreeVoucherDataVoucherDataCustomerDataVisitingAddress visitingAddressField;
        
        private string mobileNoField;
        
        private string passportNumberField;
        
        private string issuedByGovernmentField;
        
        private string countryOfOriginField;
        
        private string nationalityField;
        
        private string nationalityLocalisedField;
        
        private string emailField;
        
        private string genderField;
        
        private System.DateTime dateOfBirthField;
        
        private bool dateOfBirthFieldSpecified;
        
        private string nearestStoreField;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string finalDestinationField;
        
        private bool allowMarketingField;
        
        private bool allowMarketingFieldSpecified;
        
        private System.Nullable<bool> allowDataSharingWithPartnersField;
        
        private System.Nullable<bool> allowCommunicationWithPartnersField;
        
        private string exitPointField;
        
        private string flightNumberField;
        
        private bool contactPriorToFlightField;
        
        private bool contactPriorToFlightFieldSpecified;
        
        private uint ageField;
        
        private bool ageFieldSpecified;
        
        private string loyaltyNumberField;
        
        private string zipCodeField;
        
        private int iSOCountryOfOriginField;
        
        private bool iSOCountryOfOriginFieldSpecified;
        
        private string diplomatCardField;
        
        private string visaField;
        
        private string touristDocumentField;
        
        private string fiscalCodeField;
        
        private string cityOfBirthField;
        
        private string countryOfBirthField;
        
        private System.Nullable<System.DateTime> passportExpirationDateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long PremierPassId {
            get {
                return this.premierPassIdField;
            }
            set {
                this.premierPassIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremierPassIdSpecified {
            get {
                return this.premierPassIdFieldSpecified;
            }
            set {
                this.premierPassIdFieldSpecified = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataCustomerDataName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataCustomerDataAddress Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataCustomerDataVisitingAddress VisitingAddress {
            get {
                return this.visitingAddressField;
            }
            set {
                this.visitingAddressField = value;
            }
        }
        
        public string MobileNo {
            get {
                return this.mobileNoField;
            }
            set {
                this.mobileNoField = value;
            }
        }
        
        public string PassportNumber {
            get {
                return this.passportNumberField;
            }
            set {
                this.passportNumberField = value;
            }
        }
        
        public string IssuedByGovernment {
            get {
                return this.issuedByGovernmentField;
            }
            set {
                this.issuedByGovernmentField = value;
            }
        }
        
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
        
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        public string NationalityLocalised {
            get {
                return this.nationalityLocalisedField;
            }
            set {
                this.nationalityLocalisedField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified {
            get {
                return this.dateOfBirthFieldSpecified;
            }
            set {
                this.dateOfBirthFieldSpecified = value;
            }
        }
        
        public string NearestStore {
            get {
                return this.nearestStoreField;
            }
            set {
                this.nearestStoreField = value;
            }
        }
        
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }
        
        public string FinalDestination {
            get {
                return this.finalDestinationField;
            }
            set {
                this.finalDestinationField = value;
            }
        }
        
        public bool AllowMarketing {
            get {
                return this.allowMarketingField;
            }
            set {
                this.allowMarketingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowMarketingSpecified {
            get {
                return this.allowMarketingFieldSpecified;
            }
            set {
                this.allowMarketingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllowDataSharingWithPartners {
            get {
                return this.allowDataSharingWithPartnersField;
            }
            set {
                this.allowDataSharingWithPartnersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllowCommunicationWithPartners {
            get {
                return this.allowCommunicationWithPartnersField;
            }
            set {
                this.allowCommunicationWithPartnersField = value;
            }
        }
        
        public string ExitPoint {
            get {
                return this.exitPointField;
            }
            set {
                this.exitPointField = value;
            }
        }
        
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        public bool ContactPriorToFlight {
            get {
                return this.contactPriorToFlightField;
            }
            set {
                this.contactPriorToFlightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactPriorToFlightSpecified {
            get {
                return this.contactPriorToFlightFieldSpecified;
            }
            set {
                this.contactPriorToFlightFieldSpecified = value;
            }
        }
        
        public uint Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgeSpecified {
            get {
                return this.ageFieldSpecified;
            }
            set {
                this.ageFieldSpecified = value;
            }
        }
        
        public string LoyaltyNumber {
            get {
                return this.loyaltyNumberField;
            }
            set {
                this.loyaltyNumberField = value;
            }
        }
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public int ISOCountryOfOrigin {
            get {
                return this.iSOCountryOfOriginField;
            }
            set {
                this.iSOCountryOfOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISOCountryOfOriginSpecified {
            get {
                return this.iSOCountryOfOriginFieldSpecified;
            }
            set {
                this.iSOCountryOfOriginFieldSpecified = value;
            }
        }
        
        public string DiplomatCard {
            get {
                return this.diplomatCardField;
            }
            set {
                this.diplomatCardField = value;
            }
        }
        
        public string Visa {
            get {
                return this.visaField;
            }
            set {
                this.visaField = value;
            }
        }
        
        public string TouristDocument {
            get {
                return this.touristDocumentField;
            }
            set {
                this.touristDocumentField = value;
            }
        }
        
        public string FiscalCode {
            get {
                return this.fiscalCodeField;
            }
            set {
                this.fiscalCodeField = value;
            }
        }
        
        public string CityOfBirth {
            get {
                return this.cityOfBirthField;
            }
            set {
                this.cityOfBirthField = value;
            }
        }
        
        public string CountryOfBirth {
            get {
                return this.countryOfBirthField;
            }
            set {
                this.countryOfBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PassportExpirationDate {
            get {
                return this.passportExpirationDateField;
            }
            set {
                this.passportExpirationDateField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataCustomerDataName {
        
        private string titleField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataCustomerDataAddress {
        
        private string addressLineOneField;
        
        private string addressLineTwoField;
        
        private string addressLineThreeField;
        
        private string addressLineFourField;
        
        private string addressLineFiveField;
        
        private string addressLineSixField;
        
        public string AddressLineOne {
            get {
                return this.addressLineOneField;
            }
            set {
                this.addressLineOneField = value;
            }
        }
        
        public string AddressLineTwo {
            get {
                return this.addressLineTwoField;
            }
            set {
                this.addressLineTwoField = value;
            }
        }
        
        public string AddressLineThree {
            get {
                return this.addressLineThreeField;
            }
            set {
                this.addressLineThreeField = value;
            }
        }
        
        public string AddressLineFour {
            get {
                return this.addressLineFourField;
            }
            set {
                this.addressLineFourField = value;
            }
        }
        
        public string AddressLineFive {
            get {
                return this.addressLineFiveField;
            }
            set {
                this.addressLineFiveField = value;
            }
        }
        
        public string AddressLineSix {
            get {
                return this.addressLineSixField;
            }
            set {
                this.addressLineSixField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataCustomerDataVisitingAddress {
        
        private string addressLineOneField;
        
        private string addressLineTwoField;
        
        private string addressLineThreeField;
        
        private string addressLineFourField;
        
        private string addressLineFiveField;
        
        private string addressLineSixField;
        
        private long accomodationIDField;
        
        private bool accomodationIDFieldSpecified;
        
        public string AddressLineOne {
            get {
                return this.addressLineOneField;
            }
            set {
                this.addressLineOneField = value;
            }
        }
        
        public string AddressLineTwo {
            get {
                return this.addressLineTwoField;
            }
            set {
                this.addressLineTwoField = value;
            }
        }
        
        public string AddressLineThree {
            get {
                return this.addressLineThreeField;
            }
            set {
                this.addressLineThreeField = value;
            }
        }
        
        public string AddressLineFour {
            get {
                return this.addressLineFourField;
            }
            set {
                this.addressLineFourField = value;
            }
        }
        
        public string AddressLineFive {
            get {
                return this.addressLineFiveField;
            }
            set {
                this.addressLineFiveField = value;
            }
        }
        
        public string AddressLineSix {
            get {
                return this.addressLineSixField;
            }
            set {
                this.addressLineSixField = value;
            }
        }
        
        public long AccomodationID {
            get {
                return this.accomodationIDField;
            }
            set {
                this.accomodationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccomodationIDSpecified {
            get {
                return this.accomodationIDFieldSpecified;
            }
            set {
                this.accomodationIDFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataCustomsRegistration {
        
        private string numberField;
        
        private System.Nullable<System.DateTime> dateTimeField;
        
        private bool isFallBackField;

        private string fallBackMessageField;
        
        private string qrCodeField;
        
        public TaxfreeVoucherDataVoucherDataCustomsRegistration() {
            this.isFallBackField = ((bool)(false));
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        public bool IsFallBack {
            get {
                return this.isFallBackField;
            }
            set {
                this.isFallBackField = value;
            }
        }
        
        public string FallBackMessage {
            get {
                return this.fallBackMessageField;
            }
            set {
                this.fallBackMessageField = value;
            }
        }
        
        public string QrCode {
            get {
                return this.qrCodeField;
            }
            set {
                this.qrCodeField = value;
            }
        }
    }
}
