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
    
    // refund_option, charge_structure, address, country, store_configMerchant_info and
    // store_configHeadoffice_info: the fuller copies in ZALROZA/src/Core XML_classes.cs build.
    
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
