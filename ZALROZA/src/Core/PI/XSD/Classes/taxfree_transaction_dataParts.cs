namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum taxfree_transaction_dataXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS taxfree transaction object")]
        CStaxfreetransactionobject,

        /// <remarks/>
        CS_taxfree_transaction_object,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataVersion {
        private taxfree_transaction_dataVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public taxfree_transaction_dataVersionXml_version xml_version {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum taxfree_transaction_dataVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataTerminal {
        private string terminal_idField;

        private byte training_modeField;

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
        public byte training_mode {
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
    public partial class taxfree_transaction_dataOperator_info {
        private string operator_idField;

        private taxfree_transaction_dataOperator_infoOperator_name operator_nameField;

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
        public taxfree_transaction_dataOperator_infoOperator_name operator_name {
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
    public partial class taxfree_transaction_dataOperator_infoOperator_name {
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
    public partial class taxfree_transaction_dataTransaction_header {
        private byte transaction_typeField;

        private System.DateTime transaction_dateField;

        private System.DateTime transaction_timeField;

        private string invoice_numberField;

        private string barcode_dataField;

        private string fiscal_numberField;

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
    public partial class taxfree_transaction_dataOriginal_invoice {
        private string original_invoice_barcode_dataField;

        private System.DateTime original_invoice_dateField;

        private bool original_invoice_dateFieldSpecified;

        private System.DateTime original_invoice_timeField;

        private bool original_invoice_timeFieldSpecified;

        private string original_invoice_numberField;

        private decimal original_invoice_valueField;

        private bool original_invoice_valueFieldSpecified;

        /// <remarks/>
        public string original_invoice_barcode_data {
            get {
                return this.original_invoice_barcode_dataField;
            }
            set {
                this.original_invoice_barcode_dataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime original_invoice_date {
            get {
                return this.original_invoice_dateField;
            }
            set {
                this.original_invoice_dateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_invoice_dateSpecified {
            get {
                return this.original_invoice_dateFieldSpecified;
            }
            set {
                this.original_invoice_dateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime original_invoice_time {
            get {
                return this.original_invoice_timeField;
            }
            set {
                this.original_invoice_timeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_invoice_timeSpecified {
            get {
                return this.original_invoice_timeFieldSpecified;
            }
            set {
                this.original_invoice_timeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string original_invoice_number {
            get {
                return this.original_invoice_numberField;
            }
            set {
                this.original_invoice_numberField = value;
            }
        }

        /// <remarks/>
        public decimal original_invoice_value {
            get {
                return this.original_invoice_valueField;
            }
            set {
                this.original_invoice_valueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_invoice_valueSpecified {
            get {
                return this.original_invoice_valueFieldSpecified;
            }
            set {
                this.original_invoice_valueFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataLine_item {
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

        private taxfree_transaction_dataLine_itemExtra_information extra_informationField;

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
        public taxfree_transaction_dataLine_itemExtra_information extra_information {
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
    public partial class taxfree_transaction_dataLine_itemExtra_information {
        private string article_codeField;

        private taxfree_transaction_dataLine_itemExtra_informationFamily familyField;

        private taxfree_transaction_dataLine_itemExtra_informationBrand brandField;

        private decimal discount_amountField;

        private bool discount_amountFieldSpecified;

        private string vat_codeField;

        private string sales_groupField;

        private uint markdownField;

        private bool markdownFieldSpecified;

        private string fashionField;

        private string fashion_descriptionField;

        private string merchandise_categoryField;

        private string merchandise_category_descriptionField;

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
        public taxfree_transaction_dataLine_itemExtra_informationFamily family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }

        /// <remarks/>
        public taxfree_transaction_dataLine_itemExtra_informationBrand brand {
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
        public uint markdown {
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataLine_itemExtra_informationFamily {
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
    public partial class taxfree_transaction_dataLine_itemExtra_informationBrand {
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
    public partial class taxfree_transaction_dataTransaction_totals {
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
    public partial class taxfree_transaction_dataPayment_method_detail {
        private byte payment_methodField;

        private decimal amountField;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataEncryption_method_detail {
        private byte credit_card_number_encryptedField;

        private bool credit_card_number_encryptedFieldSpecified;

        private string encryption_cert_subjectField;

        /// <remarks/>
        public byte credit_card_number_encrypted {
            get {
                return this.credit_card_number_encryptedField;
            }
            set {
                this.credit_card_number_encryptedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool credit_card_number_encryptedSpecified {
            get {
                return this.credit_card_number_encryptedFieldSpecified;
            }
            set {
                this.credit_card_number_encryptedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string encryption_cert_subject {
            get {
                return this.encryption_cert_subjectField;
            }
            set {
                this.encryption_cert_subjectField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataCustomer_data {
        private string customer_idField;

        private taxfree_transaction_dataCustomer_dataCustomer_name customer_nameField;

        private taxfree_transaction_dataCustomer_dataCustomer_address customer_addressField;

        private string zip_codeField;

        private string mobile_noField;

        private uint ageField;

        private string passport_numberField;

        private string tourist_documentField;

        private string issued_by_governmentField;

        private int nationalityField;

        private bool nationalityFieldSpecified;

        private string emailField;

        private System.DateTime date_of_birthField;

        private bool date_of_birthFieldSpecified;

        private string city_of_birthField;

        private string fiscal_codeField;

        private string country_of_originField;

        private int iso_country_of_originField;

        private bool iso_country_of_originFieldSpecified;

        private string country_of_birthField;

        private int iso_country_of_birthField;

        private bool iso_country_of_birthFieldSpecified;

        /// <remarks/>
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
            }
        }

        /// <remarks/>
        public taxfree_transaction_dataCustomer_dataCustomer_name customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }

        /// <remarks/>
        public taxfree_transaction_dataCustomer_dataCustomer_address customer_address {
            get {
                return this.customer_addressField;
            }
            set {
                this.customer_addressField = value;
            }
        }

        /// <remarks/>
        public string zip_code {
            get {
                return this.zip_codeField;
            }
            set {
                this.zip_codeField = value;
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
        public uint age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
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
        public string tourist_document {
            get {
                return this.tourist_documentField;
            }
            set {
                this.tourist_documentField = value;
            }
        }

        /// <remarks/>
        public string issued_by_government {
            get {
                return this.issued_by_governmentField;
            }
            set {
                this.issued_by_governmentField = value;
            }
        }

        /// <remarks/>
        public int nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalitySpecified {
            get {
                return this.nationalityFieldSpecified;
            }
            set {
                this.nationalityFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date_of_birth {
            get {
                return this.date_of_birthField;
            }
            set {
                this.date_of_birthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_of_birthSpecified {
            get {
                return this.date_of_birthFieldSpecified;
            }
            set {
                this.date_of_birthFieldSpecified = value;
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
        public string fiscal_code {
            get {
                return this.fiscal_codeField;
            }
            set {
                this.fiscal_codeField = value;
            }
        }

        /// <remarks/>
        public string country_of_origin {
            get {
                return this.country_of_originField;
            }
            set {
                this.country_of_originField = value;
            }
        }

        /// <remarks/>
        public int iso_country_of_origin {
            get {
                return this.iso_country_of_originField;
            }
            set {
                this.iso_country_of_originField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_originSpecified {
            get {
                return this.iso_country_of_originFieldSpecified;
            }
            set {
                this.iso_country_of_originFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string country_of_birth {
            get {
                return this.country_of_birthField;
            }
            set {
                this.country_of_birthField = value;
            }
        }

        /// <remarks/>
        public int iso_country_of_birth {
            get {
                return this.iso_country_of_birthField;
            }
            set {
                this.iso_country_of_birthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_birthSpecified {
            get {
                return this.iso_country_of_birthFieldSpecified;
            }
            set {
                this.iso_country_of_birthFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataCustomer_dataCustomer_name {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataCustomer_dataCustomer_address {
        private string customer_address_line_oneField;

        private string customer_address_line_twoField;

        private string customer_address_line_threeField;

        private string customer_address_line_fourField;

        private string customer_address_line_fiveField;

        private string customer_address_line_sixField;

        /// <remarks/>
        public string customer_address_line_one {
            get {
                return this.customer_address_line_oneField;
            }
            set {
                this.customer_address_line_oneField = value;
            }
        }

        /// <remarks/>
        public string customer_address_line_two {
            get {
                return this.customer_address_line_twoField;
            }
            set {
                this.customer_address_line_twoField = value;
            }
        }

        /// <remarks/>
        public string customer_address_line_three {
            get {
                return this.customer_address_line_threeField;
            }
            set {
                this.customer_address_line_threeField = value;
            }
        }

        /// <remarks/>
        public string customer_address_line_four {
            get {
                return this.customer_address_line_fourField;
            }
            set {
                this.customer_address_line_fourField = value;
            }
        }

        /// <remarks/>
        public string customer_address_line_five {
            get {
                return this.customer_address_line_fiveField;
            }
            set {
                this.customer_address_line_fiveField = value;
            }
        }

        /// <remarks/>
        public string customer_address_line_six {
            get {
                return this.customer_address_line_sixField;
            }
            set {
                this.customer_address_line_sixField = value;
            }
        }
    }
}
