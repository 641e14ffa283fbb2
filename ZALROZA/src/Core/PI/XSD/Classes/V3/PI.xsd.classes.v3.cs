namespace ZALROZA.Core.PI.XSD.Classes.V3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataLineItem {
        
        private ushort numberField;
        
        private bool numberFieldSpecified;
        
        private string descriptionField;
        
        private decimal vatRateField;
        
        private bool vatRateFieldSpecified;
        
        private decimal netAmountField;
        
        private bool netAmountFieldSpecified;
        
        private decimal grossAmountField;
        
        private decimal vatAmountField;
        
        private bool vatAmountFieldSpecified;
        
        private decimal individualValueField;
        
        private bool individualValueFieldSpecified;
        
        private uint quantityField;
        
        private uint originalQuantityField;
        
        private string articleCodeField;
        
        private string invoiceNumberField;
        
        private string barcodeField;
        
        private string fiscalNumberField;
        
        private string departmentIDField;
        
        private string departmentNameField;
        
        private string merchandiseGroupField;
        
        private System.Nullable<decimal> individualNetAmountValueField;
        
        private TaxfreeVoucherDataLineItemExtraInformation extraInformationField;
        
        public ushort Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public decimal VatRate {
            get {
                return this.vatRateField;
            }
            set {
                this.vatRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatRateSpecified {
            get {
                return this.vatRateFieldSpecified;
            }
            set {
                this.vatRateFieldSpecified = value;
            }
        }
        
        public decimal NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetAmountSpecified {
            get {
                return this.netAmountFieldSpecified;
            }
            set {
                this.netAmountFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified {
            get {
                return this.vatAmountFieldSpecified;
            }
            set {
                this.vatAmountFieldSpecified = value;
            }
        }
        
        public decimal IndividualValue {
            get {
                return this.individualValueField;
            }
            set {
                this.individualValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndividualValueSpecified {
            get {
                return this.individualValueFieldSpecified;
            }
            set {
                this.individualValueFieldSpecified = value;
            }
        }
        
        public uint Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public uint OriginalQuantity {
            get {
                return this.originalQuantityField;
            }
            set {
                this.originalQuantityField = value;
            }
        }
        
        public string ArticleCode {
            get {
                return this.articleCodeField;
            }
            set {
                this.articleCodeField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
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
        
        public string FiscalNumber {
            get {
                return this.fiscalNumberField;
            }
            set {
                this.fiscalNumberField = value;
            }
        }
        
        public string DepartmentID {
            get {
                return this.departmentIDField;
            }
            set {
                this.departmentIDField = value;
            }
        }
        
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        public string MerchandiseGroup {
            get {
                return this.merchandiseGroupField;
            }
            set {
                this.merchandiseGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IndividualNetAmountValue {
            get {
                return this.individualNetAmountValueField;
            }
            set {
                this.individualNetAmountValueField = value;
            }
        }
        
        public TaxfreeVoucherDataLineItemExtraInformation ExtraInformation {
            get {
                return this.extraInformationField;
            }
            set {
                this.extraInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataLineItemExtraInformation {
        
        private string articleCodeField;
        
        private TaxfreeVoucherDataLineItemExtraInformationFamily familyField;
        
        private TaxfreeVoucherDataLineItemExtraInformationBrand brandField;
        
        private decimal discountAmountField;
        
        private bool discountAmountFieldSpecified;
        
        private string vatCodeField;
        
        private string salesGroupField;
        
        private int markdownField;
        
        private bool markdownFieldSpecified;
        
        private string fashionField;
        
        private string fashionDescriptionField;
        
        private string merchandiseCategoryField;
        
        private string merchandiseCategoryDescriptionField;
        
        private string unitOfMeasureField;
        
        private string serialNumberField;
        
        public string ArticleCode {
            get {
                return this.articleCodeField;
            }
            set {
                this.articleCodeField = value;
            }
        }
        
        public TaxfreeVoucherDataLineItemExtraInformationFamily Family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
        
        public TaxfreeVoucherDataLineItemExtraInformationBrand Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountAmountSpecified {
            get {
                return this.discountAmountFieldSpecified;
            }
            set {
                this.discountAmountFieldSpecified = value;
            }
        }
        
        public string VatCode {
            get {
                return this.vatCodeField;
            }
            set {
                this.vatCodeField = value;
            }
        }
        
        public string SalesGroup {
            get {
                return this.salesGroupField;
            }
            set {
                this.salesGroupField = value;
            }
        }
        
        public int Markdown {
            get {
                return this.markdownField;
            }
            set {
                this.markdownField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkdownSpecified {
            get {
                return this.markdownFieldSpecified;
            }
            set {
                this.markdownFieldSpecified = value;
            }
        }
        
        public string Fashion {
            get {
                return this.fashionField;
            }
            set {
                this.fashionField = value;
            }
        }
        
        public string FashionDescription {
            get {
                return this.fashionDescriptionField;
            }
            set {
                this.fashionDescriptionField = value;
            }
        }
        
        public string MerchandiseCategory {
            get {
                return this.merchandiseCategoryField;
            }
            set {
                this.merchandiseCategoryField = value;
            }
        }
        
        public string MerchandiseCategoryDescription {
            get {
                return this.merchandiseCategoryDescriptionField;
            }
            set {
                this.merchandiseCategoryDescriptionField = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataMerchantData {
        
        private string nameField;
        
        private string customerStoreIdField;
        
        private string merchantVatNumberField;
        
        private string velvivelShopNumberField;
        
        private string addressLineOneField;
        
        private string addressLineTwoField;
        
        private string addressLineThreeField;
        
        private string addressLineFourField;
        
        private string addressLineFiveField;
        
        private string addressLineSixField;
        
        private string addressLineSevenField;
        
        private ushort currencyCodeField;
        
        private bool currencyCodeFieldSpecified;
        
        private ushort countryCodeField;
        
        private string fiscalRegisterNumberField;
        
        private string contactNumberField;
        
        private string contactEmailField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string CustomerStoreId {
            get {
                return this.customerStoreIdField;
            }
            set {
                this.customerStoreIdField = value;
            }
        }
        
        public string MerchantVatNumber {
            get {
                return this.merchantVatNumberField;
            }
            set {
                this.merchantVatNumberField = value;
            }
        }
        
        public string VelvivelShopNumber {
            get {
                return this.velvivelShopNumberField;
            }
            set {
                this.velvivelShopNumberField = value;
            }
        }
        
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
        
        public string AddressLineSeven {
            get {
                return this.addressLineSevenField;
            }
            set {
                this.addressLineSevenField = value;
            }
        }
        
        public ushort CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencyCodeSpecified {
            get {
                return this.currencyCodeFieldSpecified;
            }
            set {
                this.currencyCodeFieldSpecified = value;
            }
        }
        
        public ushort CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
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
        
        public string ContactNumber {
            get {
                return this.contactNumberField;
            }
            set {
                this.contactNumberField = value;
            }
        }
        
        public string ContactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataMerchantDetailsData {
        
        private string merchantIDField;
        
        private string companyNameField;
        
        private string companyVatNumberField;
        
        private string companyAddressLineOneField;
        
        private string companyAddressLineTwoField;
        
        private string companyAddressLineThreeField;
        
        private string companyAddressLineFourField;
        
        private string companyAddressLineFiveField;
        
        private string companyAddressLineSixField;
        
        private string contactNumberField;
        
        private ushort isoCountryCodeField;
        
        private ushort groupCompanyIDField;
        
        private string groupCompanyNameField;
        
        private string contactEmailField;
        
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string CompanyVatNumber {
            get {
                return this.companyVatNumberField;
            }
            set {
                this.companyVatNumberField = value;
            }
        }
        
        public string CompanyAddressLineOne {
            get {
                return this.companyAddressLineOneField;
            }
            set {
                this.companyAddressLineOneField = value;
            }
        }
        
        public string CompanyAddressLineTwo {
            get {
                return this.companyAddressLineTwoField;
            }
            set {
                this.companyAddressLineTwoField = value;
            }
        }
        
        public string CompanyAddressLineThree {
            get {
                return this.companyAddressLineThreeField;
            }
            set {
                this.companyAddressLineThreeField = value;
            }
        }
        
        public string CompanyAddressLineFour {
            get {
                return this.companyAddressLineFourField;
            }
            set {
                this.companyAddressLineFourField = value;
            }
        }
        
        public string CompanyAddressLineFive {
            get {
                return this.companyAddressLineFiveField;
            }
            set {
                this.companyAddressLineFiveField = value;
            }
        }
        
        public string CompanyAddressLineSix {
            get {
                return this.companyAddressLineSixField;
            }
            set {
                this.companyAddressLineSixField = value;
            }
        }
        
        public string ContactNumber {
            get {
                return this.contactNumberField;
            }
            set {
                this.contactNumberField = value;
            }
        }
        
        public ushort IsoCountryCode {
            get {
                return this.isoCountryCodeField;
            }
            set {
                this.isoCountryCodeField = value;
            }
        }
        
        public ushort GroupCompanyID {
            get {
                return this.groupCompanyIDField;
            }
            set {
                this.groupCompanyIDField = value;
            }
        }
        
        public string GroupCompanyName {
            get {
                return this.groupCompanyNameField;
            }
            set {
                this.groupCompanyNameField = value;
            }
        }
        
        public string ContactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataPremierCompany {
        
        private string idField;
        
        private string nameField;
        
        private string vatNumberField;
        
        private ushort isoCountryCodeField;
        
        private string addressLineOneField;
        
        private string addressLineTwoField;
        
        private string addressLineThreeField;
        
        private string addressLineFourField;
        
        private string addressLineFiveField;
        
        private string addressLineSixField;
        
        private string phoneField;
        
        private string emailField;
        
        private string faxField;
        
        private string websiteField;
        
        private string infoOneField;
        
        private string infoTwoField;
        
        private string infoThreeField;
        
        private string infoFourField;
        
        private string infoFiveField;
        
        private string contactPersonField;
        
        private string contactEmailField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string VatNumber {
            get {
                return this.vatNumberField;
            }
            set {
                this.vatNumberField = value;
            }
        }
        
        public ushort IsoCountryCode {
            get {
                return this.isoCountryCodeField;
            }
            set {
                this.isoCountryCodeField = value;
            }
        }
        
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
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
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
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
            }
        }
        
        public string InfoOne {
            get {
                return this.infoOneField;
            }
            set {
                this.infoOneField = value;
            }
        }
        
        public string InfoTwo {
            get {
                return this.infoTwoField;
            }
            set {
                this.infoTwoField = value;
            }
        }
        
        public string InfoThree {
            get {
                return this.infoThreeField;
            }
            set {
                this.infoThreeField = value;
            }
        }
        
        public string InfoFour {
            get {
                return this.infoFourField;
            }
            set {
                this.infoFourField = value;
            }
        }
        
        public string InfoFive {
            get {
                return this.infoFiveField;
            }
            set {
                this.infoFiveField = value;
            }
        }
        
        public string ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
        
        public string ContactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataVoucherData {
        
        private string voucherNumberField;
        
        private string barcodeDataField;
        
        private int barcodeTypeField;
        
        private bool barcodeTypeFieldSpecified;
        
        private System.DateTime voucherDateField;
        
        private System.DateTime salesDateField;
        
        private bool salesDateFieldSpecified;
        
        private string securityNumberField;
        
        private string invoiceCounterNumberField;
        
        private byte numberOfInvoicesField;
        
        private decimal priceInclVatField;
        
        private decimal priceExclVatField;
        
        private decimal vatEligibleAmountField;
        
        private decimal vatAmountField;
        
        private decimal adminFeeField;
        
        private decimal toposAmountField;
        
        private bool toposAmountFieldSpecified;
        
        private decimal vatOffAmountField;
        
        private bool vatOffAmountFieldSpecified;
        
        private string fiscalNumberField;
        
        private bool isReprintField;
        
        private bool isReprintFieldSpecified;
        
        private string voucherCommentsField;
        
        private string voucherTypeField;
        
        private string facturaNumberField;
        
        private short numberOfCopiesField;
        
        private bool numberOfCopiesFieldSpecified;
        
        private string antennaField;
        
        private string voucherFormulaField;
        
        private string terminalIdField;
        
        private TaxfreeVoucherDataVoucherDataAlternativeRefund alternativeRefundField;
        
        private TaxfreeVoucherDataVoucherDataAgentsGuides agentsGuidesField;
        
        private TaxfreeVoucherDataVoucherDataRefundData refundDataField;
        
        private TaxfreeVoucherDataVoucherDataComments commentsField;
        
        private TaxfreeVoucherDataVoucherDataInvoices[] invoicesField;
        
        private TaxfreeVoucherDataVoucherDataCustomerData customerDataField;
        
        private string voidDocumentNumberField;
        
        private TaxfreeVoucherDataVoucherDataCustomsRegistration customsRegistrationField;
        
        public string VoucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
            }
        }
        
        public string BarcodeData {
            get {
                return this.barcodeDataField;
            }
            set {
                this.barcodeDataField = value;
            }
        }
        
        public int BarcodeType {
            get {
                return this.barcodeTypeField;
            }
            set {
                this.barcodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeTypeSpecified {
            get {
                return this.barcodeTypeFieldSpecified;
            }
            set {
                this.barcodeTypeFieldSpecified = value;
            }
        }
        
        public System.DateTime VoucherDate {
            get {
                return this.voucherDateField;
            }
            set {
                this.voucherDateField = value;
            }
        }
        
        public System.DateTime SalesDate {
            get {
                return this.salesDateField;
            }
            set {
                this.salesDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesDateSpecified {
            get {
                return this.salesDateFieldSpecified;
            }
            set {
                this.salesDateFieldSpecified = value;
            }
        }
        
        public string SecurityNumber {
            get {
                return this.securityNumberField;
            }
            set {
                this.securityNumberField = value;
            }
        }
        
        public string InvoiceCounterNumber {
            get {
                return this.invoiceCounterNumberField;
            }
            set {
                this.invoiceCounterNumberField = value;
            }
        }
        
        public byte NumberOfInvoices {
            get {
                return this.numberOfInvoicesField;
            }
            set {
                this.numberOfInvoicesField = value;
            }
        }
        
        public decimal PriceInclVat {
            get {
                return this.priceInclVatField;
            }
            set {
                this.priceInclVatField = value;
            }
        }
        
        public decimal PriceExclVat {
            get {
                return this.priceExclVatField;
            }
            set {
                this.priceExclVatField = value;
            }
        }
        
        public decimal VatEligibleAmount {
            get {
                return this.vatEligibleAmountField;
            }
            set {
                this.vatEligibleAmountField = value;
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
        
        public decimal AdminFee {
            get {
                return this.adminFeeField;
            }
            set {
                this.adminFeeField = value;
            }
        }
        
        public decimal ToposAmount {
            get {
                return this.toposAmountField;
            }
            set {
                this.toposAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToposAmountSpecified {
            get {
                return this.toposAmountFieldSpecified;
            }
            set {
                this.toposAmountFieldSpecified = value;
            }
        }
        
        public decimal VatOffAmount {
            get {
                return this.vatOffAmountField;
            }
            set {
                this.vatOffAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatOffAmountSpecified {
            get {
                return this.vatOffAmountFieldSpecified;
            }
            set {
                this.vatOffAmountFieldSpecified = value;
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
        
        public bool IsReprint {
            get {
                return this.isReprintField;
            }
            set {
                this.isReprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReprintSpecified {
            get {
                return this.isReprintFieldSpecified;
            }
            set {
                this.isReprintFieldSpecified = value;
            }
        }
        
        public string VoucherComments {
            get {
                return this.voucherCommentsField;
            }
            set {
                this.voucherCommentsField = value;
            }
        }
        
        public string VoucherType {
            get {
                return this.voucherTypeField;
            }
            set {
                this.voucherTypeField = value;
            }
        }
        
        public string FacturaNumber {
            get {
                return this.facturaNumberField;
            }
            set {
                this.facturaNumberField = value;
            }
        }
        
        public short NumberOfCopies {
            get {
                return this.numberOfCopiesField;
            }
            set {
                this.numberOfCopiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfCopiesSpecified {
            get {
                return this.numberOfCopiesFieldSpecified;
            }
            set {
                this.numberOfCopiesFieldSpecified = value;
            }
        }
        
        public string Antenna {
            get {
                return this.antennaField;
            }
            set {
                this.antennaField = value;
            }
        }
        
        public string VoucherFormula {
            get {
                return this.voucherFormulaField;
            }
            set {
                this.voucherFormulaField = value;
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
        
        public TaxfreeVoucherDataVoucherDataAlternativeRefund AlternativeRefund {
            get {
                return this.alternativeRefundField;
            }
            set {
                this.alternativeRefundField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataAgentsGuides AgentsGuides {
            get {
                return this.agentsGuidesField;
            }
            set {
                this.agentsGuidesField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundData RefundData {
            get {
                return this.refundDataField;
            }
            set {
                this.refundDataField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataComments Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Invoices")]
        public TaxfreeVoucherDataVoucherDataInvoices[] Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataCustomerData CustomerData {
            get {
                return this.customerDataField;
            }
            set {
                this.customerDataField = value;
            }
        }
        
        public string VoidDocumentNumber {
            get {
                return this.voidDocumentNumberField;
            }
            set {
                this.voidDocumentNumberField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataCustomsRegistration CustomsRegistration {
            get {
                return this.customsRegistrationField;
            }
            set {
                this.customsRegistrationField = value;
            }
        }
    }
}
