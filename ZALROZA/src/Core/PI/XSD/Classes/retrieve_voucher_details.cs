namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class retrieve_voucher_details {
        private string voucher_numberField;

        private string voucher_barcodeField;

        private System.DateTime voucher_dateField;

        private System.DateTime sales_dateField;

        private decimal price_incl_vatField;

        private decimal price_excl_vatField;

        private decimal vat_amountField;

        private decimal admin_feeField;

        private decimal refund_amountField;

        private string refund_option_codeField;

        private retrieve_voucher_detailsVoucher_status voucher_statusField;

        private retrieve_voucher_detailsMerchant_data merchant_dataField;

        private retrieve_voucher_detailsOperator_info operator_infoField;

        private retrieve_voucher_detailsCustomer_data customer_dataField;

        private retrieve_voucher_detailsInvoice[] invoicesField;

        private retrieve_voucher_detailsRefund_details refund_detailsField;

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
        public string voucher_barcode {
            get {
                return this.voucher_barcodeField;
            }
            set {
                this.voucher_barcodeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime voucher_date {
            get {
                return this.voucher_dateField;
            }
            set {
                this.voucher_dateField = value;
            }
        }

        /// <remarks/>
        public System.DateTime sales_date {
            get {
                return this.sales_dateField;
            }
            set {
                this.sales_dateField = value;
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
        public string refund_option_code {
            get {
                return this.refund_option_codeField;
            }
            set {
                this.refund_option_codeField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsVoucher_status voucher_status {
            get {
                return this.voucher_statusField;
            }
            set {
                this.voucher_statusField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsMerchant_data merchant_data {
            get {
                return this.merchant_dataField;
            }
            set {
                this.merchant_dataField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("invoice", IsNullable=false)]
        public retrieve_voucher_detailsInvoice[] invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsRefund_details refund_details {
            get {
                return this.refund_detailsField;
            }
            set {
                this.refund_detailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsVoucher_status {
        private bool is_voidedField;

        private System.Nullable<System.DateTime> voided_dateField;

        private bool is_stampedField;

        private System.Nullable<System.DateTime> stamped_dateField;

        private bool is_refundedField;

        private System.Nullable<System.DateTime> refunded_dateField;

        private bool is_debitedField;

        private System.Nullable<System.DateTime> debit_dateField;

        /// <remarks/>
        public bool is_voided {
            get {
                return this.is_voidedField;
            }
            set {
                this.is_voidedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> voided_date {
            get {
                return this.voided_dateField;
            }
            set {
                this.voided_dateField = value;
            }
        }

        /// <remarks/>
        public bool is_stamped {
            get {
                return this.is_stampedField;
            }
            set {
                this.is_stampedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> stamped_date {
            get {
                return this.stamped_dateField;
            }
            set {
                this.stamped_dateField = value;
            }
        }

        /// <remarks/>
        public bool is_refunded {
            get {
                return this.is_refundedField;
            }
            set {
                this.is_refundedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> refunded_date {
            get {
                return this.refunded_dateField;
            }
            set {
                this.refunded_dateField = value;
            }
        }

        /// <remarks/>
        public bool is_debited {
            get {
                return this.is_debitedField;
            }
            set {
                this.is_debitedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> debit_date {
            get {
                return this.debit_dateField;
            }
            set {
                this.debit_dateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsMerchant_data {
        private string store_idField;

        /// <remarks/>
        public string store_id {
            get {
                return this.store_idField;
            }
            set {
                this.store_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsOperator_info {
        private string operator_idField;

        private string operator_titleField;

        private string operator_first_nameField;

        private string operator_last_nameField;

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
    public partial class retrieve_voucher_detailsCustomer_data {
        private string idField;

        private retrieve_voucher_detailsCustomer_dataName nameField;

        private string genderField;

        private retrieve_voucher_detailsCustomer_dataAddress addressField;

        private string mobile_noField;

        private string emailField;

        private string passport_numberField;

        private long premier_pass_idField;

        private string fiscal_codeField;

        private string city_of_birthField;

        private System.Nullable<System.DateTime> date_of_birthField;

        private retrieve_voucher_detailsCustomer_dataCountry nationalityField;

        private retrieve_voucher_detailsCustomer_dataCountry country_of_originField;

        private retrieve_voucher_detailsCustomer_dataCountry country_of_birthField;

        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_dataName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_dataAddress address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        /// <remarks/>
        public string passport_number {
            get {
                return this.passport_numberField;
            }
            set {
                this.passport_numberField = value;
            }
        }

        /// <remarks/>
        public long premier_pass_id {
            get {
                return this.premier_pass_idField;
            }
            set {
                this.premier_pass_idField = value;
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

        /// <remarks/>
        public string city_of_birth {
            get {
                return this.city_of_birthField;
            }
            set {
                this.city_of_birthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> date_of_birth {
            get {
                return this.date_of_birthField;
            }
            set {
                this.date_of_birthField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_dataCountry nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_dataCountry country_of_origin {
            get {
                return this.country_of_originField;
            }
            set {
                this.country_of_originField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_dataCountry country_of_birth {
            get {
                return this.country_of_birthField;
            }
            set {
                this.country_of_birthField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsCustomer_dataName {
        private string titleField;

        private string first_nameField;

        private string last_nameField;

        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                this.first_nameField = value;
            }
        }

        /// <remarks/>
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsCustomer_dataAddress {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsCustomer_dataCountry {
        private int isoField;

        private string nameField;

        /// <remarks/>
        public int iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
            }
        }

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsInvoice {
        private retrieve_voucher_detailsInvoiceTransaction_header transaction_headerField;

        private retrieve_voucher_detailsInvoiceLine_item[] invoice_line_itemsField;

        /// <remarks/>
        public retrieve_voucher_detailsInvoiceTransaction_header transaction_header {
            get {
                return this.transaction_headerField;
            }
            set {
                this.transaction_headerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("line_item", IsNullable=false)]
        public retrieve_voucher_detailsInvoiceLine_item[] invoice_line_items {
            get {
                return this.invoice_line_itemsField;
            }
            set {
                this.invoice_line_itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsInvoiceTransaction_header {
        private string invoice_numberField;

        private string barcode_dataField;

        private System.DateTime transaction_dateField;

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
        public System.DateTime transaction_date {
            get {
                return this.transaction_dateField;
            }
            set {
                this.transaction_dateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class retrieve_voucher_detailsInvoiceLine_item {
        private ushort item_numberField;

        private string item_descriptionField;

        private decimal item_vat_rateField;

        private decimal item_net_amountField;

        private decimal item_gross_amountField;

        private decimal item_vat_amountField;

        private decimal individual_item_valueField;

        private decimal item_quantityField;

        private int item_original_quantityField;

        private string merchandise_groupField;

        private bool line_item_eligibleField;

        private retrieve_voucher_detailsInvoiceLine_itemExtra_information extra_informationField;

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
        public decimal item_quantity {
            get {
                return this.item_quantityField;
            }
            set {
                this.item_quantityField = value;
            }
        }

        /// <remarks/>
        public int item_original_quantity {
            get {
                return this.item_original_quantityField;
            }
            set {
                this.item_original_quantityField = value;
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
        public retrieve_voucher_detailsInvoiceLine_itemExtra_information extra_information {
            get {
                return this.extra_informationField;
            }
            set {
                this.extra_informationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsInvoiceLine_itemExtra_information {
        private string article_codeField;

        private retrieve_voucher_detailsInvoiceLine_itemExtra_informationCode_description familyField;

        private retrieve_voucher_detailsInvoiceLine_itemExtra_informationCode_description brandField;

        private decimal discount_amountField;

        private bool discount_amountFieldSpecified;

        private string vat_codeField;

        private string sales_groupField;

        private decimal markdownField;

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
        public retrieve_voucher_detailsInvoiceLine_itemExtra_informationCode_description family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsInvoiceLine_itemExtra_informationCode_description brand {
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
        public decimal markdown {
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
    public partial class retrieve_voucher_detailsInvoiceLine_itemExtra_informationCode_description {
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
    public partial class retrieve_voucher_detailsRefund_details {
        private retrieve_voucher_detailsRefund_detailsCard_details card_detailsField;

        private retrieve_voucher_detailsRefund_detailsCheque chequeField;

        private retrieve_voucher_detailsRefund_detailsBank_details bank_detailsField;

        /// <remarks/>
        public retrieve_voucher_detailsRefund_detailsCard_details card_details {
            get {
                return this.card_detailsField;
            }
            set {
                this.card_detailsField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsRefund_detailsCheque cheque {
            get {
                return this.chequeField;
            }
            set {
                this.chequeField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsRefund_detailsBank_details bank_details {
            get {
                return this.bank_detailsField;
            }
            set {
                this.bank_detailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsRefund_detailsCard_details {
        private string typeField;

        private string brandField;

        private string card_number_maskedField;

        private string start_dateField;

        private string expiry_dateField;

        private string authorisation_codeField;

        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsRefund_detailsCheque {
        private decimal amountField;

        private int currencyField;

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
        public int currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucher_detailsRefund_detailsBank_details {
        private string bank_nameField;

        /// <remarks/>
        public string bank_name {
            get {
                return this.bank_nameField;
            }
            set {
                this.bank_nameField = value;
            }
        }
    }
}
