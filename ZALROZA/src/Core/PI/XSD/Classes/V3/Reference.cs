namespace ZALROZA.Core.PI.XSD.Classes.V3 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataVoucherDataRefundData {
        private decimal amountField;
        private string codeField;
        private string methodField;
        private string cardNumberField;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetails {
        
        private string authorizationCodeField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails cardDetailsField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsLoyaltyCardDetails loyaltyCardDetailsField;

        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCheque chequeField;

        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlternativeRefundPerson alternativeRefundPersonField;

        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsBankDetails bankDetailsField;

        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlipayDetails alipayDetailsField;

        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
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

        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsAlipayDetails AlipayDetails {
            get {
                return this.alipayDetailsField;
            }
            set {
                this.alipayDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails {
        
        private string typeField;

        private bool typeFieldSpecified;

        private string brandField;

        private bool brandFieldSpecified;

        private long cardNumberField;

        private bool cardNumberFieldSpecified;

        private string startDateField;
        
        private string expiryDateField;
        
        private string cardTokenField;
        
        private string cardTokenProviderField;
        
        private string authorisationCodeField;
        
        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsCardAdditionalInfo cardAdditionalInfoField;

        public string Type {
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

        public string Brand {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd")]
    public class TaxfreeVoucherDataVoucherDataInvoices {
        
        private string numberField;

        private string barcodeField;

        private string paymentMethodField;

        private string paymentDescriptionField;

        private string fiscalNumberField;

        private string transactionTypeField;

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
}
