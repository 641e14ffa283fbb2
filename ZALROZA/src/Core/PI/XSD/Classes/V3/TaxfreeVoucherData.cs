namespace ZALROZA.Core.PI.XSD.Classes.V3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomerData {
        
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
        
        private System.Nullable<bool> allowDataSharingWithPartnersField;
        
        private System.Nullable<bool> allowCommunicationWithPartnersField;
        
        private string exitPointField;
        
        private string flightNumberField;
        
        private int iSOCountryOfOriginField;
        
        private bool iSOCountryOfOriginFieldSpecified;
        
        private bool contactPriorToFlightField;
        
        private bool contactPriorToFlightFieldSpecified;
        
        private string loyaltyNumberField;
        
        private string touristDocumentField;
        
        private string fiscalCodeField;
        
        private string cityOfBirthField;
        
        private string countryOfBirthField;
        
        private System.Nullable<System.DateTime> passportExpirationDateField;
        
        public TaxfreeVoucherDataVoucherDataCustomerData() {
            this.allowMarketingField = false;
        }
        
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
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowMarketing {
            get {
                return this.allowMarketingField;
            }
            set {
                this.allowMarketingField = value;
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
        
        public string LoyaltyNumber {
            get {
                return this.loyaltyNumberField;
            }
            set {
                this.loyaltyNumberField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomerDataName {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomerDataAddress {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomerDataVisitingAddress {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomsRegistration {
        
        private string numberField;
        
        private System.Nullable<System.DateTime> dateTimeField;
        
        private bool isFallBackField;
        
        private string fallBackMessageField;
        
        private string qrCodeField;
        
        public TaxfreeVoucherDataVoucherDataCustomsRegistration() {
            this.isFallBackField = false;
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
