namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/SC_store_config.xsd", IsNullable=false)]
    public class store_config {
        
        private store_configXml_message_type xml_message_typeField;
        
        private store_configVersion versionField;
        
        private string config_versionField;
        
        private store_configMerchant_info merchant_infoField;
        
        private store_configHeadoffice_info headoffice_infoField;
        
        private store_rule[] store_rulesField;
        
        private validation_rule[] validationsField;
        
        private store_charge[] store_chargesField;
        
        private charge_structure[] charge_structuresField;
        
        private refund_option[] refund_optionsField;
        
        private country[] countriesField;
        
        private product[] productsField;
        
        private store_configVoucher_layouts voucher_layoutsField;
        
        private string app_settingsField;
        
        private string server_versionField;
        
        public store_config() {
            this.xml_message_typeField = store_configXml_message_type.SCstoreconfig;
        }
        
        /// <remarks/>
        public store_configXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        /// <remarks/>
        public store_configVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string config_version {
            get {
                return this.config_versionField;
            }
            set {
                this.config_versionField = value;
            }
        }
        
        /// <remarks/>
        public store_configMerchant_info merchant_info {
            get {
                return this.merchant_infoField;
            }
            set {
                this.merchant_infoField = value;
            }
        }
        
        /// <remarks/>
        public store_configHeadoffice_info headoffice_info {
            get {
                return this.headoffice_infoField;
            }
            set {
                this.headoffice_infoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("rule", IsNullable=false)]
        public store_rule[] store_rules {
            get {
                return this.store_rulesField;
            }
            set {
                this.store_rulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("validation", IsNullable=false)]
        public validation_rule[] validations {
            get {
                return this.validationsField;
            }
            set {
                this.validationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public store_charge[] store_charges {
            get {
                return this.store_chargesField;
            }
            set {
                this.store_chargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public charge_structure[] charge_structures {
            get {
                return this.charge_structuresField;
            }
            set {
                this.charge_structuresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("option", IsNullable=false)]
        public refund_option[] refund_options {
            get {
                return this.refund_optionsField;
            }
            set {
                this.refund_optionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public country[] countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public product[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        /// <remarks/>
        public store_configVoucher_layouts voucher_layouts {
            get {
                return this.voucher_layoutsField;
            }
            set {
                this.voucher_layoutsField = value;
            }
        }
        
        /// <remarks/>
        public string app_settings {
            get {
                return this.app_settingsField;
            }
            set {
                this.app_settingsField = value;
            }
        }
        
        /// <remarks/>
        public string server_version {
            get {
                return this.server_versionField;
            }
            set {
                this.server_versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class store_charge {
        
        private string codeField;
        
        private bool is_defaultField;
        
        private string voucher_formulaField;
        
        private string refund_option_codeField;
        
        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public bool is_default {
            get {
                return this.is_defaultField;
            }
            set {
                this.is_defaultField = value;
            }
        }
        
        /// <remarks/>
        public string voucher_formula {
            get {
                return this.voucher_formulaField;
            }
            set {
                this.voucher_formulaField = value;
            }
        }
        
        /// <remarks/>
        public string refund_option_code {
            get {
                return this.refund_option_codeField;
            }
            set {
                this.refund_option_codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class charge_structure_line {
        
        private decimal fromField;
        
        private decimal toField;
        
        private short refund_typeField;
        
        private decimal refund_percentageField;
        
        private decimal refund_feeField;
        
        private decimal vat_rateField;
        
        private bool vat_rateFieldSpecified;
        
        /// <remarks/>
        public decimal from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public decimal to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public short refund_type {
            get {
                return this.refund_typeField;
            }
            set {
                this.refund_typeField = value;
            }
        }
        
        /// <remarks/>
        public decimal refund_percentage {
            get {
                return this.refund_percentageField;
            }
            set {
                this.refund_percentageField = value;
            }
        }
        
        /// <remarks/>
        public decimal refund_fee {
            get {
                return this.refund_feeField;
            }
            set {
                this.refund_feeField = value;
            }
        }
        
        /// <remarks/>
        public decimal vat_rate {
            get {
                return this.vat_rateField;
            }
            set {
                this.vat_rateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_rateSpecified {
            get {
                return this.vat_rateFieldSpecified;
            }
            set {
                this.vat_rateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class refund_option : code_description {
        
        private bool is_cash_refundField;
        
        private bool is_cash_refundFieldSpecified;
        
        private bool is_card_refundField;
        
        private bool is_card_refundFieldSpecified;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class charge_structure : code_description {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class address {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class country {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class store_configMerchant_info {
        
        private string nameField;
        
        private string vat_numberField;
        
        private string merchant_idField;
        
        private int retailer_idField;
        
        private country countryField;
        
        private address addressField;
        
        private contact contactField;
        
        private string sale_typeField;
        
        private decimal min_eligible_amountField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/SC_store_config.xsd")]
    public class store_configHeadoffice_info {
        
        private string nameField;
        
        private string vat_numberField;
        
        private country countryField;
        
        private address addressField;
        
        private contact contactField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class taxfree_voucher_dataVoucher_data {
        
        private string voucher_numberField;
        
        private string barcode_dataField;
        
        private int barcode_typeField;
        
        private byte number_of_invoicesField;
        
        private decimal price_incl_vatField;
        
        private decimal price_excl_vatField;
        
        private decimal vat_eligible_amountField;
        
        private decimal vat_amountField;
        
        private decimal admin_feeField;
        
        private decimal refund_amountField;
        
        private decimal topos_amountField;
        
        private bool topos_amountFieldSpecified;
        
        private string merchat_vat_numberField;
        
        private string operator_messageField;
        
        private int sequence_numberField;
        
        private string[] invoice_barcodesField;
        
        /// <remarks/>
        public string voucher_number {
            get {
                return this.voucher_numberField;
            }
            set {
                this.voucher_numberField = value;
            }
        }
        
        /// <remarks/>
        public string barcode_data {
            get {
                return this.barcode_dataField;
            }
            set {
                this.barcode_dataField = value;
            }
        }
        
        /// <remarks/>
        public int barcode_type {
            get {
                return this.barcode_typeField;
            }
            set {
                this.barcode_typeField = value;
            }
        }
        
        /// <remarks/>
        public byte number_of_invoices {
            get {
                return this.number_of_invoicesField;
            }
            set {
                this.number_of_invoicesField = value;
            }
        }
        
        /// <remarks/>
        public decimal price_incl_vat {
            get {
                return this.price_incl_vatField;
            }
            set {
                this.price_incl_vatField = value;
            }
        }
        
        /// <remarks/>
        public decimal price_excl_vat {
            get {
                return this.price_excl_vatField;
            }
            set {
                this.price_excl_vatField = value;
            }
        }
        
        /// <remarks/>
        public decimal vat_eligible_amount {
            get {
                return this.vat_eligible_amountField;
            }
            set {
                this.vat_eligible_amountField = value;
            }
        }
        
        /// <remarks/>
        public decimal vat_amount {
            get {
                return this.vat_amountField;
            }
            set {
                this.vat_amountField = value;
            }
        }
        
        /// <remarks/>
        public decimal admin_fee {
            get {
                return this.admin_feeField;
            }
            set {
                this.admin_feeField = value;
            }
        }
        
        /// <remarks/>
        public decimal refund_amount {
            get {
                return this.refund_amountField;
            }
            set {
                this.refund_amountField = value;
            }
        }
        
        /// <remarks/>
        public decimal topos_amount {
            get {
                return this.topos_amountField;
            }
            set {
                this.topos_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topos_amountSpecified {
            get {
                return this.topos_amountFieldSpecified;
            }
            set {
                this.topos_amountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string merchat_vat_number {
            get {
                return this.merchat_vat_numberField;
            }
            set {
                this.merchat_vat_numberField = value;
            }
        }
        
        /// <remarks/>
        public string operator_message {
            get {
                return this.operator_messageField;
            }
            set {
                this.operator_messageField = value;
            }
        }
        
        /// <remarks/>
        public int sequence_number {
            get {
                return this.sequence_numberField;
            }
            set {
                this.sequence_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("invoice_barcode", IsNullable=false)]
        public string[] invoice_barcodes {
            get {
                return this.invoice_barcodesField;
            }
            set {
                this.invoice_barcodesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ServerRefundAmountData {
        
        private ServerRefundAmountDataXml_message_type xml_message_typeField;
        
        private ServerRefundAmountDataVersion versionField;
        
        private ServerRefundAmountDataRefund_data refund_dataField;
        
        public ServerRefundAmountData() {
            this.xml_message_typeField = ServerRefundAmountDataXml_message_type.SCserverrefundamountdata;
        }
        
        /// <remarks/>
        public ServerRefundAmountDataXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        /// <remarks/>
        public ServerRefundAmountDataVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public ServerRefundAmountDataRefund_data refund_data {
            get {
                return this.refund_dataField;
            }
            set {
                this.refund_dataField = value;
            }
        }
    }
}
