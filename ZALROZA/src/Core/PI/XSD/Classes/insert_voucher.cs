namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class insert_voucher {
        private string xml_message_typeField;

        private insert_voucherVersion versionField;

        private insert_voucherMerchant_data merchant_dataField;

        private insert_voucherTerminal terminalField;

        private insert_voucherOperator_info operator_infoField;

        private insert_voucherCustomer_data customer_dataField;

        private insert_voucherInvoice[] invoicesField;

        private insert_voucherVoucher_data voucher_dataField;

        /// <remarks/>
        public string xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public insert_voucherMerchant_data merchant_data {
            get {
                return this.merchant_dataField;
            }
            set {
                this.merchant_dataField = value;
            }
        }

        /// <remarks/>
        public insert_voucherTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }

        /// <remarks/>
        public insert_voucherOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }

        /// <remarks/>
        public insert_voucherCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("invoice", IsNullable=false)]
        public insert_voucherInvoice[] invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_data voucher_data {
            get {
                return this.voucher_dataField;
            }
            set {
                this.voucher_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVersion {
        private string xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public string xml_version {
            get {
                return this.xml_versionField;
            }
            set {
                this.xml_versionField = value;
            }
        }

        /// <remarks/>
        public string pos_application_version {
            get {
                return this.pos_application_versionField;
            }
            set {
                this.pos_application_versionField = value;
            }
        }

        /// <remarks/>
        public string client_version {
            get {
                return this.client_versionField;
            }
            set {
                this.client_versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherMerchant_data {
        private string merchant_idField;

        private string merchant_vat_numberField;

        private ushort merchant_country_codeField;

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
        public string merchant_vat_number {
            get {
                return this.merchant_vat_numberField;
            }
            set {
                this.merchant_vat_numberField = value;
            }
        }

        /// <remarks/>
        public ushort merchant_country_code {
            get {
                return this.merchant_country_codeField;
            }
            set {
                this.merchant_country_codeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherTerminal {
        private string terminal_idField;

        private bool training_modeField;

        /// <remarks/>
        public string terminal_id {
            get {
                return this.terminal_idField;
            }
            set {
                this.terminal_idField = value;
            }
        }

        /// <remarks/>
        public bool training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherOperator_info {
        private string operator_idField;

        private insert_voucherOperator_infoOperator_name operator_nameField;

        /// <remarks/>
        public string operator_id {
            get {
                return this.operator_idField;
            }
            set {
                this.operator_idField = value;
            }
        }

        /// <remarks/>
        public insert_voucherOperator_infoOperator_name operator_name {
            get {
                return this.operator_nameField;
            }
            set {
                this.operator_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherOperator_infoOperator_name {
        private string operator_titleField;

        private string operator_first_nameField;

        private string operator_last_nameField;

        /// <remarks/>
        public string operator_title {
            get {
                return this.operator_titleField;
            }
            set {
                this.operator_titleField = value;
            }
        }

        /// <remarks/>
        public string operator_first_name {
            get {
                return this.operator_first_nameField;
            }
            set {
                this.operator_first_nameField = value;
            }
        }

        /// <remarks/>
        public string operator_last_name {
            get {
                return this.operator_last_nameField;
            }
            set {
                this.operator_last_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherCustomer_dataCustomer_name {
        private string customer_titleField;

        private string customer_first_nameField;

        private string customer_last_nameField;

        /// <remarks/>
        public string customer_title {
            get {
                return this.customer_titleField;
            }
            set {
                this.customer_titleField = value;
            }
        }

        /// <remarks/>
        public string customer_first_name {
            get {
                return this.customer_first_nameField;
            }
            set {
                this.customer_first_nameField = value;
            }
        }

        /// <remarks/>
        public string customer_last_name {
            get {
                return this.customer_last_nameField;
            }
            set {
                this.customer_last_nameField = value;
            }
        }
    }

    /// <remarks/>
    public partial class insert_voucherCustomer_data {
        private System.DateTime passport_expiration_dateField;

        private bool passport_expiration_dateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime passport_expiration_date {
            get {
                return this.passport_expiration_dateField;
            }
            set {
                this.passport_expiration_dateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passport_expiration_dateSpecified {
            get {
                return this.passport_expiration_dateFieldSpecified;
            }
            set {
                this.passport_expiration_dateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum insert_voucherCustomer_dataGender {

        /// <remarks/>
        M,

        /// <remarks/>
        F,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherCustomer_dataLoyalty {
        private string customer_loyalty_numberField;

        /// <remarks/>
        public string customer_loyalty_number {
            get {
                return this.customer_loyalty_numberField;
            }
            set {
                this.customer_loyalty_numberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoice {
        private insert_voucherInvoiceTransaction_header transaction_headerField;

        private insert_voucherInvoiceLine_item[] invoice_line_itemsField;

        private insert_voucherInvoiceTransaction_totals transaction_totalsField;

        private insert_voucherInvoicePayment_method_detail[] payment_method_detailsField;

        /// <remarks/>
        public insert_voucherInvoiceTransaction_header transaction_header {
            get {
                return this.transaction_headerField;
            }
            set {
                this.transaction_headerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("line_item", IsNullable=false)]
        public insert_voucherInvoiceLine_item[] invoice_line_items {
            get {
                return this.invoice_line_itemsField;
            }
            set {
                this.invoice_line_itemsField = value;
            }
        }

        /// <remarks/>
        public insert_voucherInvoiceTransaction_totals transaction_totals {
            get {
                return this.transaction_totalsField;
            }
            set {
                this.transaction_totalsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("payment_method_detail", IsNullable=false)]
        public insert_voucherInvoicePayment_method_detail[] payment_method_details {
            get {
                return this.payment_method_detailsField;
            }
            set {
                this.payment_method_detailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceTransaction_header {
        private byte transaction_typeField;

        private System.DateTime transaction_dateField;

        private System.DateTime transaction_timeField;

        private string invoice_numberField;

        private string barcode_dataField;

        private string fiscal_numberField;

        private string invoice_control_codeField;

        private string fiscal_register_numberField;

        private ushort number_of_itemsField;

        /// <remarks/>
        public byte transaction_type {
            get {
                return this.transaction_typeField;
            }
            set {
                this.transaction_typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime transaction_date {
            get {
                return this.transaction_dateField;
            }
            set {
                this.transaction_dateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime transaction_time {
            get {
                return this.transaction_timeField;
            }
            set {
                this.transaction_timeField = value;
            }
        }

        /// <remarks/>
        public string invoice_number {
            get {
                return this.invoice_numberField;
            }
            set {
                this.invoice_numberField = value;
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
        public string fiscal_number {
            get {
                return this.fiscal_numberField;
            }
            set {
                this.fiscal_numberField = value;
            }
        }

        /// <remarks/>
        public string invoice_control_code {
            get {
                return this.invoice_control_codeField;
            }
            set {
                this.invoice_control_codeField = value;
            }
        }

        /// <remarks/>
        public string fiscal_register_number {
            get {
                return this.fiscal_register_numberField;
            }
            set {
                this.fiscal_register_numberField = value;
            }
        }

        /// <remarks/>
        public ushort number_of_items {
            get {
                return this.number_of_itemsField;
            }
            set {
                this.number_of_itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceLine_item {
        private ushort item_numberField;

        private string item_descriptionField;

        private decimal item_vat_rateField;

        private decimal item_net_amountField;

        private decimal item_gross_amountField;

        private decimal item_vat_amountField;

        private decimal individual_item_valueField;

        private ushort item_quantityField;

        private string department_idField;

        private string merchandise_groupField;

        private bool line_item_eligibleField;

        private bool line_item_eligibleFieldSpecified;

        private insert_voucherInvoiceLine_itemExtra_information extra_informationField;

        private string original_invoice_barcode_dataField;

        /// <remarks/>
        public ushort item_number {
            get {
                return this.item_numberField;
            }
            set {
                this.item_numberField = value;
            }
        }

        /// <remarks/>
        public string item_description {
            get {
                return this.item_descriptionField;
            }
            set {
                this.item_descriptionField = value;
            }
        }

        /// <remarks/>
        public decimal item_vat_rate {
            get {
                return this.item_vat_rateField;
            }
            set {
                this.item_vat_rateField = value;
            }
        }

        /// <remarks/>
        public decimal item_net_amount {
            get {
                return this.item_net_amountField;
            }
            set {
                this.item_net_amountField = value;
            }
        }

        /// <remarks/>
        public decimal item_gross_amount {
            get {
                return this.item_gross_amountField;
            }
            set {
                this.item_gross_amountField = value;
            }
        }

        /// <remarks/>
        public decimal item_vat_amount {
            get {
                return this.item_vat_amountField;
            }
            set {
                this.item_vat_amountField = value;
            }
        }

        /// <remarks/>
        public decimal individual_item_value {
            get {
                return this.individual_item_valueField;
            }
            set {
                this.individual_item_valueField = value;
            }
        }

        /// <remarks/>
        public ushort item_quantity {
            get {
                return this.item_quantityField;
            }
            set {
                this.item_quantityField = value;
            }
        }

        /// <remarks/>
        public string department_id {
            get {
                return this.department_idField;
            }
            set {
                this.department_idField = value;
            }
        }

        /// <remarks/>
        public string merchandise_group {
            get {
                return this.merchandise_groupField;
            }
            set {
                this.merchandise_groupField = value;
            }
        }

        /// <remarks/>
        public bool line_item_eligible {
            get {
                return this.line_item_eligibleField;
            }
            set {
                this.line_item_eligibleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool line_item_eligibleSpecified {
            get {
                return this.line_item_eligibleFieldSpecified;
            }
            set {
                this.line_item_eligibleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public insert_voucherInvoiceLine_itemExtra_information extra_information {
            get {
                return this.extra_informationField;
            }
            set {
                this.extra_informationField = value;
            }
        }

        /// <remarks/>
        public string original_invoice_barcode_data {
            get {
                return this.original_invoice_barcode_dataField;
            }
            set {
                this.original_invoice_barcode_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceLine_itemExtra_information {
        private string article_codeField;

        private insert_voucherInvoiceLine_itemExtra_informationFamily familyField;

        private insert_voucherInvoiceLine_itemExtra_informationBrand brandField;

        private decimal discount_amountField;

        private bool discount_amountFieldSpecified;

        private string vat_codeField;

        private string sales_groupField;

        private int markdownField;

        private bool markdownFieldSpecified;

        private string fashionField;

        private string fashion_descriptionField;

        private string merchandise_categoryField;

        private string merchandise_category_descriptionField;

        private string serial_numberField;

        /// <remarks/>
        public string article_code {
            get {
                return this.article_codeField;
            }
            set {
                this.article_codeField = value;
            }
        }

        /// <remarks/>
        public insert_voucherInvoiceLine_itemExtra_informationFamily family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }

        /// <remarks/>
        public insert_voucherInvoiceLine_itemExtra_informationBrand brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }

        /// <remarks/>
        public decimal discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discount_amountSpecified {
            get {
                return this.discount_amountFieldSpecified;
            }
            set {
                this.discount_amountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string vat_code {
            get {
                return this.vat_codeField;
            }
            set {
                this.vat_codeField = value;
            }
        }

        /// <remarks/>
        public string sales_group {
            get {
                return this.sales_groupField;
            }
            set {
                this.sales_groupField = value;
            }
        }

        /// <remarks/>
        public int markdown {
            get {
                return this.markdownField;
            }
            set {
                this.markdownField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markdownSpecified {
            get {
                return this.markdownFieldSpecified;
            }
            set {
                this.markdownFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string fashion {
            get {
                return this.fashionField;
            }
            set {
                this.fashionField = value;
            }
        }

        /// <remarks/>
        public string fashion_description {
            get {
                return this.fashion_descriptionField;
            }
            set {
                this.fashion_descriptionField = value;
            }
        }

        /// <remarks/>
        public string merchandise_category {
            get {
                return this.merchandise_categoryField;
            }
            set {
                this.merchandise_categoryField = value;
            }
        }

        /// <remarks/>
        public string merchandise_category_description {
            get {
                return this.merchandise_category_descriptionField;
            }
            set {
                this.merchandise_category_descriptionField = value;
            }
        }

        /// <remarks/>
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceLine_itemExtra_informationFamily {
        private string codeField;

        private string descriptionField;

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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceLine_itemExtra_informationBrand {
        private string codeField;

        private string descriptionField;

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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoiceTransaction_totals {
        private decimal transaction_gross_amountField;

        private decimal transaction_net_amountField;

        private decimal transaction_vat_amountField;

        /// <remarks/>
        public decimal transaction_gross_amount {
            get {
                return this.transaction_gross_amountField;
            }
            set {
                this.transaction_gross_amountField = value;
            }
        }

        /// <remarks/>
        public decimal transaction_net_amount {
            get {
                return this.transaction_net_amountField;
            }
            set {
                this.transaction_net_amountField = value;
            }
        }

        /// <remarks/>
        public decimal transaction_vat_amount {
            get {
                return this.transaction_vat_amountField;
            }
            set {
                this.transaction_vat_amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherInvoicePayment_method_detail {
        private byte payment_methodField;

        private decimal amountField;

        private byte card_typeField;

        private bool card_typeFieldSpecified;

        private string card_tokenField;

        private string credit_card_number_maskedField;

        private string card_expiry_dateField;

        /// <remarks/>
        public byte payment_method {
            get {
                return this.payment_methodField;
            }
            set {
                this.payment_methodField = value;
            }
        }

        /// <remarks/>
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public byte card_type {
            get {
                return this.card_typeField;
            }
            set {
                this.card_typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool card_typeSpecified {
            get {
                return this.card_typeFieldSpecified;
            }
            set {
                this.card_typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string card_token {
            get {
                return this.card_tokenField;
            }
            set {
                this.card_tokenField = value;
            }
        }

        /// <remarks/>
        public string credit_card_number_masked {
            get {
                return this.credit_card_number_maskedField;
            }
            set {
                this.credit_card_number_maskedField = value;
            }
        }

        /// <remarks/>
        public string card_expiry_date {
            get {
                return this.card_expiry_dateField;
            }
            set {
                this.card_expiry_dateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_data {
        private string refund_option_codeField;

        private insert_voucherVoucher_dataRefund_details refund_detailsField;

        private string voucher_formulaField;

        private string voucher_fiscal_numberField;

        /// <remarks/>
        public string refund_option_code {
            get {
                return this.refund_option_codeField;
            }
            set {
                this.refund_option_codeField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_details refund_details {
            get {
                return this.refund_detailsField;
            }
            set {
                this.refund_detailsField = value;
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
        public string voucher_fiscal_number {
            get {
                return this.voucher_fiscal_numberField;
            }
            set {
                this.voucher_fiscal_numberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_details {
        private insert_voucherVoucher_dataRefund_detailsCard_details card_detailsField;

        private insert_voucherVoucher_dataRefund_detailsAlternative_refund_person alternative_refund_personField;

        private insert_voucherVoucher_dataRefund_detailsBank_details bank_detailsField;

        private insert_voucherVoucher_dataRefund_detailsAlipay_details alipay_detailsField;

        private string mobile_noField;

        private insert_voucherVoucher_dataRefund_detailsLoyalty_card_details loyalty_card_detailsField;

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_detailsCard_details card_details {
            get {
                return this.card_detailsField;
            }
            set {
                this.card_detailsField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_detailsAlternative_refund_person alternative_refund_person {
            get {
                return this.alternative_refund_personField;
            }
            set {
                this.alternative_refund_personField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_detailsBank_details bank_details {
            get {
                return this.bank_detailsField;
            }
            set {
                this.bank_detailsField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_detailsAlipay_details alipay_details {
            get {
                return this.alipay_detailsField;
            }
            set {
                this.alipay_detailsField = value;
            }
        }

        /// <remarks/>
        public string mobile_no {
            get {
                return this.mobile_noField;
            }
            set {
                this.mobile_noField = value;
            }
        }

        /// <remarks/>
        public insert_voucherVoucher_dataRefund_detailsLoyalty_card_details loyalty_card_details {
            get {
                return this.loyalty_card_detailsField;
            }
            set {
                this.loyalty_card_detailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_detailsCard_details {
        private string card_numberField;

        private bool card_numberFieldSpecified;

        private string card_number_maskedField;

        private string start_dateField;

        private string expiry_dateField;

        private string authorisation_codeField;

        private string card_token_providerField;

        private string card_tokenField;

        private string requester_location_idField;

        /// <remarks/>
        public string card_number {
            get {
                return this.card_numberField;
            }
            set {
                this.card_numberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool card_numberSpecified {
            get {
                return this.card_numberFieldSpecified;
            }
            set {
                this.card_numberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string card_number_masked {
            get {
                return this.card_number_maskedField;
            }
            set {
                this.card_number_maskedField = value;
            }
        }

        /// <remarks/>
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
            }
        }

        /// <remarks/>
        public string expiry_date {
            get {
                return this.expiry_dateField;
            }
            set {
                this.expiry_dateField = value;
            }
        }

        /// <remarks/>
        public string authorisation_code {
            get {
                return this.authorisation_codeField;
            }
            set {
                this.authorisation_codeField = value;
            }
        }

        /// <remarks/>
        public string card_token_provider {
            get {
                return this.card_token_providerField;
            }
            set {
                this.card_token_providerField = value;
            }
        }

        /// <remarks/>
        public string card_token {
            get {
                return this.card_tokenField;
            }
            set {
                this.card_tokenField = value;
            }
        }

        /// <remarks/>
        public string requester_location_id {
            get {
                return this.requester_location_idField;
            }
            set {
                this.requester_location_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_detailsAlternative_refund_person {
        private string last_nameField;

        private string address_oneField;

        private string postcodeField;

        private string cityField;

        private int countryField;

        private bool countryFieldSpecified;

        /// <remarks/>
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
            }
        }

        /// <remarks/>
        public string address_one {
            get {
                return this.address_oneField;
            }
            set {
                this.address_oneField = value;
            }
        }

        /// <remarks/>
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }

        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        /// <remarks/>
        public int country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countrySpecified {
            get {
                return this.countryFieldSpecified;
            }
            set {
                this.countryFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_detailsBank_details {
        private string account_holder_nameField;

        private string bank_nameField;

        private string bank_addressField;

        private string ibanField;

        private string bicField;

        /// <remarks/>
        public string account_holder_name {
            get {
                return this.account_holder_nameField;
            }
            set {
                this.account_holder_nameField = value;
            }
        }

        /// <remarks/>
        public string bank_name {
            get {
                return this.bank_nameField;
            }
            set {
                this.bank_nameField = value;
            }
        }

        /// <remarks/>
        public string bank_address {
            get {
                return this.bank_addressField;
            }
            set {
                this.bank_addressField = value;
            }
        }

        /// <remarks/>
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }

        /// <remarks/>
        public string bic {
            get {
                return this.bicField;
            }
            set {
                this.bicField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_detailsAlipay_details {
        private string payment_barcodeField;

        /// <remarks/>
        public string payment_barcode {
            get {
                return this.payment_barcodeField;
            }
            set {
                this.payment_barcodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherVoucher_dataRefund_detailsLoyalty_card_details {
        private string card_numberField;

        /// <remarks/>
        public string card_number {
            get {
                return this.card_numberField;
            }
            set {
                this.card_numberField = value;
            }
        }
    }
}
