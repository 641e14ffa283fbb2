namespace ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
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
        
        private string antenneField;
        
        private string voucherFormulaField;
        
        private string terminalIdField;
        
        private string primaryRefundAmountFieldField;
        
        private string secondaryRefundAmountFieldField;
        
        private TaxfreeVoucherDataVoucherDataAlternativeRefund alternativeRefundField;
        
        private TaxfreeVoucherDataVoucherDataAgentsGuides agentsGuidesField;
        
        private TaxfreeVoucherDataVoucherDataRefundData refundDataField;
        
        private TaxfreeVoucherDataVoucherDataComments commentsField;
        
        private TaxfreeVoucherDataVoucherDataInvoices[] invoicesField;
        
        private TaxfreeVoucherDataLineItem[] lineItemsField;
        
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
        
        public string Antenne {
            get {
                return this.antenneField;
            }
            set {
                this.antenneField = value;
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
        
        public string PrimaryRefundAmountField {
            get {
                return this.primaryRefundAmountFieldField;
            }
            set {
                this.primaryRefundAmountFieldField = value;
            }
        }
        
        public string SecondaryRefundAmountField {
            get {
                return this.secondaryRefundAmountFieldField;
            }
            set {
                this.secondaryRefundAmountFieldField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("LineItems")]
        public TaxfreeVoucherDataLineItem[] LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataAgentsGuides {
        
        private int agentIdField;
        
        private bool agentIdFieldSpecified;
        
        private int guideIdField;
        
        private bool guideIdFieldSpecified;
        
        private int agentIsoCountryCodeField;
        
        private bool agentIsoCountryCodeFieldSpecified;
        
        public int AgentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgentIdSpecified {
            get {
                return this.agentIdFieldSpecified;
            }
            set {
                this.agentIdFieldSpecified = value;
            }
        }
        
        public int GuideId {
            get {
                return this.guideIdField;
            }
            set {
                this.guideIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuideIdSpecified {
            get {
                return this.guideIdFieldSpecified;
            }
            set {
                this.guideIdFieldSpecified = value;
            }
        }
        
        public int AgentIsoCountryCode {
            get {
                return this.agentIsoCountryCodeField;
            }
            set {
                this.agentIsoCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgentIsoCountryCodeSpecified {
            get {
                return this.agentIsoCountryCodeFieldSpecified;
            }
            set {
                this.agentIsoCountryCodeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundData {
        
        private decimal amountField;
        
        private string codeField;
        
        private string methodField;
        
        private string cardNumberField;
        
        private byte[] cardNumberEncryptedField;
        
        private string cardExpiryDateField;
        
        private string refundChoiceTextField;
        
        private string refundChoiceTextEnglishField;
        
        private decimal vatOffServiceFeesField;
        
        private bool vatOffServiceFeesFieldSpecified;
        
        private decimal vatOffDebitAmountField;
        
        private bool vatOffDebitAmountFieldSpecified;
        
        private System.Nullable<decimal> amountToPayField;
        
        private System.Nullable<decimal> additionalFeesField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetails refundDetailsField;
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CardNumberEncrypted {
            get {
                return this.cardNumberEncryptedField;
            }
            set {
                this.cardNumberEncryptedField = value;
            }
        }
        
        public string CardExpiryDate {
            get {
                return this.cardExpiryDateField;
            }
            set {
                this.cardExpiryDateField = value;
            }
        }
        
        public string RefundChoiceText {
            get {
                return this.refundChoiceTextField;
            }
            set {
                this.refundChoiceTextField = value;
            }
        }
        
        public string RefundChoiceTextEnglish {
            get {
                return this.refundChoiceTextEnglishField;
            }
            set {
                this.refundChoiceTextEnglishField = value;
            }
        }
        
        public decimal VatOffServiceFees {
            get {
                return this.vatOffServiceFeesField;
            }
            set {
                this.vatOffServiceFeesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatOffServiceFeesSpecified {
            get {
                return this.vatOffServiceFeesFieldSpecified;
            }
            set {
                this.vatOffServiceFeesFieldSpecified = value;
            }
        }
        
        public decimal VatOffDebitAmount {
            get {
                return this.vatOffDebitAmountField;
            }
            set {
                this.vatOffDebitAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatOffDebitAmountSpecified {
            get {
                return this.vatOffDebitAmountFieldSpecified;
            }
            set {
                this.vatOffDebitAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AmountToPay {
            get {
                return this.amountToPayField;
            }
            set {
                this.amountToPayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AdditionalFees {
            get {
                return this.additionalFeesField;
            }
            set {
                this.additionalFeesField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetails RefundDetails {
            get {
                return this.refundDetailsField;
            }
            set {
                this.refundDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetails {
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails cardDetailsField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsLoyaltyCardDetails loyaltyCardDetailsField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCheque chequeField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlternativeRefundPerson alternativeRefundPersonField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsBankDetails bankDetailsField;
        
        private long mobile_noField;
        
        private bool mobile_noFieldSpecified;

        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails CardDetails {
            get {
                return this.cardDetailsField;
            }
            set {
                this.cardDetailsField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsLoyaltyCardDetails LoyaltyCardDetails {
            get {
                return this.loyaltyCardDetailsField;
            }
            set {
                this.loyaltyCardDetailsField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCheque Cheque {
            get {
                return this.chequeField;
            }
            set {
                this.chequeField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlternativeRefundPerson AlternativeRefundPerson {
            get {
                return this.alternativeRefundPersonField;
            }
            set {
                this.alternativeRefundPersonField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsBankDetails BankDetails {
            get {
                return this.bankDetailsField;
            }
            set {
                this.bankDetailsField = value;
            }
        }
        
        public long mobile_no {
            get {
                return this.mobile_noField;
            }
            set {
                this.mobile_noField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mobile_noSpecified {
            get {
                return this.mobile_noFieldSpecified;
            }
            set {
                this.mobile_noFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails {
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType typeField;
        
        private bool typeFieldSpecified;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand brandField;
        
        private bool brandFieldSpecified;
        
        private long cardNumberField;
        
        private bool cardNumberFieldSpecified;
        
        private byte[] cardNumberEncryptedField;
        
        private string startDateField;
        
        private string expiryDateField;
        
        private string cardTokenField;
        
        private string cardTokenProviderField;
        
        private string authorisationCodeField;
        
        private string cardNumberMaskedField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsCardAdditionalInfo cardAdditionalInfoField;

        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrandSpecified {
            get {
                return this.brandFieldSpecified;
            }
            set {
                this.brandFieldSpecified = value;
            }
        }
        
        public long CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberSpecified {
            get {
                return this.cardNumberFieldSpecified;
            }
            set {
                this.cardNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CardNumberEncrypted {
            get {
                return this.cardNumberEncryptedField;
            }
            set {
                this.cardNumberEncryptedField = value;
            }
        }
        
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        public string CardToken {
            get {
                return this.cardTokenField;
            }
            set {
                this.cardTokenField = value;
            }
        }
        
        public string CardTokenProvider {
            get {
                return this.cardTokenProviderField;
            }
            set {
                this.cardTokenProviderField = value;
            }
        }
        
        public string AuthorisationCode {
            get {
                return this.authorisationCodeField;
            }
            set {
                this.authorisationCodeField = value;
            }
        }
        
        public string CardNumberMasked {
            get {
                return this.cardNumberMaskedField;
            }
            set {
                this.cardNumberMaskedField = value;
            }
        }
        
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsCardAdditionalInfo CardAdditionalInfo {
            get {
                return this.cardAdditionalInfoField;
            }
            set {
                this.cardAdditionalInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsCardAdditionalInfo {
        
        private int cardIssuerCountryCodeField;
        
        private bool cardIssuerCountryCodeFieldSpecified;
        
        private int cardCurrencyCodeField;
        
        private bool cardCurrencyCodeFieldSpecified;
        
        private string cardSchemeCodeField;
        
        private bool cardEligibilityFlagField;
        
        private bool cardEligibilityFlagFieldSpecified;
        
        public int CardIssuerCountryCode {
            get {
                return this.cardIssuerCountryCodeField;
            }
            set {
                this.cardIssuerCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardIssuerCountryCodeSpecified {
            get {
                return this.cardIssuerCountryCodeFieldSpecified;
            }
            set {
                this.cardIssuerCountryCodeFieldSpecified = value;
            }
        }
        
        public int CardCurrencyCode {
            get {
                return this.cardCurrencyCodeField;
            }
            set {
                this.cardCurrencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardCurrencyCodeSpecified {
            get {
                return this.cardCurrencyCodeFieldSpecified;
            }
            set {
                this.cardCurrencyCodeFieldSpecified = value;
            }
        }
        
        public string CardSchemeCode {
            get {
                return this.cardSchemeCodeField;
            }
            set {
                this.cardSchemeCodeField = value;
            }
        }
        
        public bool CardEligibilityFlag {
            get {
                return this.cardEligibilityFlagField;
            }
            set {
                this.cardEligibilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardEligibilityFlagSpecified {
            get {
                return this.cardEligibilityFlagFieldSpecified;
            }
            set {
                this.cardEligibilityFlagFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCheque {
        
        private int currencyField;
        
        private bool currencyFieldSpecified;
        
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        public int Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsBankDetails {
        
        private string bankNameField;
        
        private string bankAddressField;
        
        private string bicField;
        
        private string branchCodeField;
        
        private string accountNumberField;
        
        private string keyField;
        
        private string accountHolderNameField;
        
        private string ibanField;

        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        public string BankAddress {
            get {
                return this.bankAddressField;
            }
            set {
                this.bankAddressField = value;
            }
        }
        
        public string Bic {
            get {
                return this.bicField;
            }
            set {
                this.bicField = value;
            }
        }
        
        public string BranchCode {
            get {
                return this.branchCodeField;
            }
            set {
                this.branchCodeField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string AccountHolderName {
            get {
                return this.accountHolderNameField;
            }
            set {
                this.accountHolderNameField = value;
            }
        }
        
        public string Iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
    }
}
