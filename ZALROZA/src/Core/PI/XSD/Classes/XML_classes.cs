#pragma warning disable 1591
namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class refund_option : code_description {

        private bool is_cash_refundField;

        private bool is_cash_refundFieldSpecified;

        private bool is_card_refundField;

        private bool is_card_refundFieldSpecified;

        private int attributesField;

        private bool attributesFieldSpecified;

        /// <remarks/>
        public bool is_cash_refund {
            get {
                return this.is_cash_refundField;
            }
            set {
                this.is_cash_refundField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cash_refundSpecified {
            get {
                return this.is_cash_refundFieldSpecified;
            }
            set {
                this.is_cash_refundFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_card_refund {
            get {
                return this.is_card_refundField;
            }
            set {
                this.is_card_refundField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_card_refundSpecified {
            get {
                return this.is_card_refundFieldSpecified;
            }
            set {
                this.is_card_refundFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attributesSpecified {
            get {
                return this.attributesFieldSpecified;
            }
            set {
                this.attributesFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class charge_structure : code_description {
        
        private System.DateTime valid_fromField;
        
        private System.DateTime valid_toField;

        private short typeField;

        private short applies_toField;

        private charge_structure_line[] linesField;

        /// <remarks/>
        public System.DateTime valid_from {
            get {
                return this.valid_fromField;
            }
            set {
                this.valid_fromField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime valid_to {
            get {
                return this.valid_toField;
            }
            set {
                this.valid_toField = value;
            }
        }

        /// <remarks/>
        public short type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public short applies_to {
            get {
                return this.applies_toField;
            }
            set {
                this.applies_toField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("line", IsNullable=false)]
        public charge_structure_line[] lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class address {
        
        private string line_oneField;
        
        private string line_twoField;
        
        private string line_threeField;
        
        private string line_fourField;

        private string line_fiveField;

        private string line_sixField;

        /// <remarks/>
        public string line_one {
            get {
                return this.line_oneField;
            }
            set {
                this.line_oneField = value;
            }
        }
        
        /// <remarks/>
        public string line_two {
            get {
                return this.line_twoField;
            }
            set {
                this.line_twoField = value;
            }
        }
        
        /// <remarks/>
        public string line_three {
            get {
                return this.line_threeField;
            }
            set {
                this.line_threeField = value;
            }
        }
        
        /// <remarks/>
        public string line_four {
            get {
                return this.line_fourField;
            }
            set {
                this.line_fourField = value;
            }
        }

        /// <remarks/>
        public string line_five {
            get {
                return this.line_fiveField;
            }
            set {
                this.line_fiveField = value;
            }
        }

        /// <remarks/>
        public string line_six {
            get {
                return this.line_sixField;
            }
            set {
                this.line_sixField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class country {
        private string nameField;

        private int iso_country_codeField;

        private string iso_alpha_code2Field;

        private int iso_currency_codeField;

        private string currency_codeField;

        private string currency_symbolField;

        private string localized_nameField;

        private string localized_nationalityField;

        private bool eligibleField;

        private bool eligibleFieldSpecified;

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public int iso_country_code {
            get {
                return this.iso_country_codeField;
            }
            set {
                this.iso_country_codeField = value;
            }
        }

        /// <remarks/>
        public string iso_alpha_code2 {
            get {
                return this.iso_alpha_code2Field;
            }
            set {
                this.iso_alpha_code2Field = value;
            }
        }

        /// <remarks/>
        public int iso_currency_code {
            get {
                return this.iso_currency_codeField;
            }
            set {
                this.iso_currency_codeField = value;
            }
        }

        /// <remarks/>
        public string currency_code {
            get {
                return this.currency_codeField;
            }
            set {
                this.currency_codeField = value;
            }
        }

        /// <remarks/>
        public string currency_symbol {
            get {
                return this.currency_symbolField;
            }
            set {
                this.currency_symbolField = value;
            }
        }

        /// <remarks/>
        public string localized_name {
            get {
                return this.localized_nameField;
            }
            set {
                this.localized_nameField = value;
            }
        }

        /// <remarks/>
        public string localized_nationality {
            get {
                return this.localized_nationalityField;
            }
            set {
                this.localized_nationalityField = value;
            }
        }

        /// <remarks/>
        public bool eligible {
            get {
                return this.eligibleField;
            }
            set {
                this.eligibleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eligibleSpecified {
            get {
                return this.eligibleFieldSpecified;
            }
            set {
                this.eligibleFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class store_configMerchant_info {
        
        private string nameField;
        
        private string vat_numberField;
        
        private string merchant_idField;
        
        private int retailer_idField;
        
        private country countryField;
        
        private address addressField;
        
        private contact contactField;
        
        private string sale_typeField;
        
        private decimal min_eligible_amountField;

        private string backoffice_idField;

        private code_description barcode_formatField;

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string vat_number {
            get {
                return this.vat_numberField;
            }
            set {
                this.vat_numberField = value;
            }
        }

        /// <remarks/>
        public string merchant_id {
            get {
                return this.merchant_idField;
            }
            set {
                this.merchant_idField = value;
            }
        }

        /// <remarks/>
        public int retailer_id {
            get {
                return this.retailer_idField;
            }
            set {
                this.retailer_idField = value;
            }
        }

        /// <remarks/>
        public country country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public address address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        public contact contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }

        /// <remarks/>
        public string sale_type {
            get {
                return this.sale_typeField;
            }
            set {
                this.sale_typeField = value;
            }
        }

        /// <remarks/>
        public decimal min_eligible_amount {
            get {
                return this.min_eligible_amountField;
            }
            set {
                this.min_eligible_amountField = value;
            }
        }

        /// <remarks/>
        public string backoffice_id {
            get {
                return this.backoffice_idField;
            }
            set {
                this.backoffice_idField = value;
            }
        }

        /// <remarks/>
        public code_description barcode_format {
            get {
                return this.barcode_formatField;
            }
            set {
                this.barcode_formatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class store_configHeadoffice_info {
        
        private string nameField;
        
        private string vat_numberField;
        
        private country countryField;
        
        private address addressField;
        
        private contact contactField;
        
        private string fiscal_codeField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string vat_number {
            get {
                return this.vat_numberField;
            }
            set {
                this.vat_numberField = value;
            }
        }
        
        /// <remarks/>
        public country country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public address address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public contact contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string fiscal_code {
            get {
                return this.fiscal_codeField;
            }
            set {
                this.fiscal_codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class store_configVelvivel_company_info {
        
        private string nameField;
        
        private string vat_numberField;
        
        private country countryField;
        
        private address addressField;
        
        private contact contactField;
        
        private string reprint_voucher_messageField;
        
        private string[] infoField;

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string vat_number {
            get {
                return this.vat_numberField;
            }
            set {
                this.vat_numberField = value;
            }
        }

        /// <remarks/>
        public country country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public address address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        public contact contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }

        /// <remarks/>
        public string reprint_voucher_message {
            get {
                return this.reprint_voucher_messageField;
            }
            set {
                this.reprint_voucher_messageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("info")]
        public string[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd", IsNullable=false)]
    public partial class TaxfreeVoucherData
    {

        private string xmlMessageTypeField;

        private TaxfreeVoucherDataVersion versionField;

        private TaxfreeVoucherDataMerchantData merchantDataField;

        private TaxfreeVoucherDataMerchantDetailsData merchantDetailsDataField;

        private TaxfreeVoucherDataOperatorData operatorDataField;

        private TaxfreeVoucherDataVoucherData voucherDataField;

        private string merchantSignatureField;

        private string customerSignatureField;

        public string MerchantLogo { get; set; }

        /// <remarks/>
        public string XmlMessageType
        {
            get
            {
                return this.xmlMessageTypeField;
            }
            set
            {
                this.xmlMessageTypeField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVersion Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataMerchantData MerchantData
        {
            get
            {
                return this.merchantDataField;
            }
            set
            {
                this.merchantDataField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataMerchantDetailsData MerchantDetailsData
        {
            get
            {
                return this.merchantDetailsDataField;
            }
            set
            {
                this.merchantDetailsDataField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataOperatorData OperatorData
        {
            get
            {
                return this.operatorDataField;
            }
            set
            {
                this.operatorDataField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherData VoucherData
        {
            get
            {
                return this.voucherDataField;
            }
            set
            {
                this.voucherDataField = value;
            }
        }

        /// <remarks/>
        public string MerchantSignature
        {
            get
            {
                return this.merchantSignatureField;
            }
            set
            {
                this.merchantSignatureField = value;
            }
        }

        /// <remarks/>
        public string CustomerSignature
        {
            get
            {
                return this.customerSignatureField;
            }
            set
            {
                this.customerSignatureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataRefundData
    {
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

        private TaxfreeVoucherDataVoucherDataRefundDataRefundDetails refundDetailsField;

        public decimal AmountToPay { get; set; }

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public string CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CardNumberEncrypted
        {
            get
            {
                return this.cardNumberEncryptedField;
            }
            set
            {
                this.cardNumberEncryptedField = value;
            }
        }

        /// <remarks/>
        public string CardExpiryDate
        {
            get
            {
                return this.cardExpiryDateField;
            }
            set
            {
                this.cardExpiryDateField = value;
            }
        }

        /// <remarks/>
        public string RefundChoiceText
        {
            get
            {
                return this.refundChoiceTextField;
            }
            set
            {
                this.refundChoiceTextField = value;
            }
        }

        /// <remarks/>
        public string RefundChoiceTextEnglish
        {
            get
            {
                return this.refundChoiceTextEnglishField;
            }
            set
            {
                this.refundChoiceTextEnglishField = value;
            }
        }

        /// <remarks/>
        public decimal VatOffServiceFees
        {
            get
            {
                return this.vatOffServiceFeesField;
            }
            set
            {
                this.vatOffServiceFeesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatOffServiceFeesSpecified
        {
            get
            {
                return this.vatOffServiceFeesFieldSpecified;
            }
            set
            {
                this.vatOffServiceFeesFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal VatOffDebitAmount
        {
            get
            {
                return this.vatOffDebitAmountField;
            }
            set
            {
                this.vatOffDebitAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatOffDebitAmountSpecified
        {
            get
            {
                return this.vatOffDebitAmountFieldSpecified;
            }
            set
            {
                this.vatOffDebitAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataRefundDataRefundDetails RefundDetails
        {
            get
            {
                return this.refundDetailsField;
            }
            set
            {
                this.refundDetailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataLineItems
    {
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

        private string articleCodeField;

        private string invoiceNumberField;

        private string barcodeField;

        private string fiscalNumberField;

        private string departmentIDField;

        private string departmentNameField;

        private string merchandiseGroupField;

        private TaxfreeVoucherDataVoucherDataLineItemsExtraInformation extraInformationField;
        public decimal IndividualNetAmountValue { get; set; }

        /// <remarks/>
        public ushort Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified
        {
            get
            {
                return this.numberFieldSpecified;
            }
            set
            {
                this.numberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public decimal VatRate
        {
            get
            {
                return this.vatRateField;
            }
            set
            {
                this.vatRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatRateSpecified
        {
            get
            {
                return this.vatRateFieldSpecified;
            }
            set
            {
                this.vatRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal NetAmount
        {
            get
            {
                return this.netAmountField;
            }
            set
            {
                this.netAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetAmountSpecified
        {
            get
            {
                return this.netAmountFieldSpecified;
            }
            set
            {
                this.netAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal GrossAmount
        {
            get
            {
                return this.grossAmountField;
            }
            set
            {
                this.grossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal VatAmount
        {
            get
            {
                return this.vatAmountField;
            }
            set
            {
                this.vatAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified
        {
            get
            {
                return this.vatAmountFieldSpecified;
            }
            set
            {
                this.vatAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal IndividualValue
        {
            get
            {
                return this.individualValueField;
            }
            set
            {
                this.individualValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndividualValueSpecified
        {
            get
            {
                return this.individualValueFieldSpecified;
            }
            set
            {
                this.individualValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public uint Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        public string ArticleCode
        {
            get
            {
                return this.articleCodeField;
            }
            set
            {
                this.articleCodeField = value;
            }
        }

        /// <remarks/>
        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }

        /// <remarks/>
        public string Barcode
        {
            get
            {
                return this.barcodeField;
            }
            set
            {
                this.barcodeField = value;
            }
        }

        /// <remarks/>
        public string FiscalNumber
        {
            get
            {
                return this.fiscalNumberField;
            }
            set
            {
                this.fiscalNumberField = value;
            }
        }

        /// <remarks/>
        public string DepartmentID
        {
            get
            {
                return this.departmentIDField;
            }
            set
            {
                this.departmentIDField = value;
            }
        }

        /// <remarks/>
        public string DepartmentName
        {
            get
            {
                return this.departmentNameField;
            }
            set
            {
                this.departmentNameField = value;
            }
        }

        /// <remarks/>
        public string MerchandiseGroup
        {
            get
            {
                return this.merchandiseGroupField;
            }
            set
            {
                this.merchandiseGroupField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataLineItemsExtraInformation ExtraInformation
        {
            get
            {
                return this.extraInformationField;
            }
            set
            {
                this.extraInformationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataInvoices
    {
        private string numberField;

        private string barcodeField;

        private string paymentMethodField;

        private string paymentDescriptionField;

        private string fiscalNumberField;

        private string transactionTypeField;

        private string transactionDateField;
        private string transactionTimeField;

        private string fiscalRegisterNumberField;

        private string terminalIdField;

        private int numberOfItemsField;

        private bool numberOfItemsFieldSpecified;

        private bool offlineInvoiceField;

        private bool offlineInvoiceFieldSpecified;

        private string tripIdField;

        private string controlCodeField;

        private TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals transactionTotalsField;

        private TaxfreeVoucherDataVoucherDataInvoicesPaymentDetails paymentDetailsField;
        public TaxfreeVoucherDataVoucherDataLineItems[] LineItems { get; set; }

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Barcode
        {
            get
            {
                return this.barcodeField;
            }
            set
            {
                this.barcodeField = value;
            }
        }

        /// <remarks/>
        public string PaymentMethod
        {
            get
            {
                return this.paymentMethodField;
            }
            set
            {
                this.paymentMethodField = value;
            }
        }

        /// <remarks/>
        public string PaymentDescription
        {
            get
            {
                return this.paymentDescriptionField;
            }
            set
            {
                this.paymentDescriptionField = value;
            }
        }

        /// <remarks/>
        public string FiscalNumber
        {
            get
            {
                return this.fiscalNumberField;
            }
            set
            {
                this.fiscalNumberField = value;
            }
        }

        /// <remarks/>
        public string TransactionType
        {
            get
            {
                return this.transactionTypeField;
            }
            set
            {
                this.transactionTypeField = value;
            }
        }

        /// <remarks/>
        public string TransactionDate
        {
            get
            {
                return this.transactionDateField;
            }
            set
            {
                this.transactionDateField = value;
            }
        }

        /// <remarks/>
        public string TransactionTime
        {
            get
            {
                return this.transactionTimeField;
            }
            set
            {
                this.transactionTimeField = value;
            }
        }

        /// <remarks/>
        public string FiscalRegisterNumber
        {
            get
            {
                return this.fiscalRegisterNumberField;
            }
            set
            {
                this.fiscalRegisterNumberField = value;
            }
        }

        /// <remarks/>
        public string TerminalId
        {
            get
            {
                return this.terminalIdField;
            }
            set
            {
                this.terminalIdField = value;
            }
        }

        /// <remarks/>
        public int NumberOfItems
        {
            get
            {
                return this.numberOfItemsField;
            }
            set
            {
                this.numberOfItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfItemsSpecified
        {
            get
            {
                return this.numberOfItemsFieldSpecified;
            }
            set
            {
                this.numberOfItemsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool OfflineInvoice
        {
            get
            {
                return this.offlineInvoiceField;
            }
            set
            {
                this.offlineInvoiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfflineInvoiceSpecified
        {
            get
            {
                return this.offlineInvoiceFieldSpecified;
            }
            set
            {
                this.offlineInvoiceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string TripId
        {
            get
            {
                return this.tripIdField;
            }
            set
            {
                this.tripIdField = value;
            }
        }

        /// <remarks/>
        public string ControlCode
        {
            get
            {
                return this.controlCodeField;
            }
            set
            {
                this.controlCodeField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals TransactionTotals
        {
            get
            {
                return this.transactionTotalsField;
            }
            set
            {
                this.transactionTotalsField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataInvoicesPaymentDetails PaymentDetails
        {
            get
            {
                return this.paymentDetailsField;
            }
            set
            {
                this.paymentDetailsField = value;
            }
        }
    }
#pragma warning restore 1591
}
