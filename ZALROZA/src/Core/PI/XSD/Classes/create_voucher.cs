namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum create_voucherXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS create voucher")]
        CScreatevoucher,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class create_voucherVersion {
        private create_voucherVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public create_voucherVersionXml_version xml_version {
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
    public enum create_voucherVersionXml_version {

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
    public partial class create_voucherEncryption_method_detail {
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
    public partial class create_voucherOperator_info {
        private string operator_idField;

        private create_voucherOperator_infoOperator_name operator_nameField;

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
        public create_voucherOperator_infoOperator_name operator_name {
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
    public partial class create_voucherOperator_infoOperator_name {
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
    public partial class create_voucherVoucher_info {
        private string voucher_formulaField;

        private string voucher_commentsField;

        private string[] barcodesField;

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
        public string voucher_comments {
            get {
                return this.voucher_commentsField;
            }
            set {
                this.voucher_commentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("barcode", IsNullable=false)]
        public string[] barcodes {
            get {
                return this.barcodesField;
            }
            set {
                this.barcodesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class create_voucherCustomer_data {
        private string customer_idField;

        private create_voucherCustomer_dataCustomer_name customer_nameField;

        private create_voucherCustomer_dataCustomer_address customer_addressField;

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
        public create_voucherCustomer_dataCustomer_name customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }

        /// <remarks/>
        public create_voucherCustomer_dataCustomer_address customer_address {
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
    public partial class create_voucherCustomer_dataCustomer_name {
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
    public partial class create_voucherCustomer_dataCustomer_address {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class create_voucherRefund_details {
        private create_voucherRefund_detailsCard_details card_detailsField;

        private create_voucherRefund_detailsAlternative_refund_person alternative_refund_personField;

        private create_voucherRefund_detailsBank_details bank_detailsField;

        private string mobile_noField;

        private create_voucherRefund_detailsLoyalty_card_details loyalty_card_detailsField;

        /// <remarks/>
        public create_voucherRefund_detailsCard_details card_details {
            get {
                return this.card_detailsField;
            }
            set {
                this.card_detailsField = value;
            }
        }

        /// <remarks/>
        public create_voucherRefund_detailsAlternative_refund_person alternative_refund_person {
            get {
                return this.alternative_refund_personField;
            }
            set {
                this.alternative_refund_personField = value;
            }
        }

        /// <remarks/>
        public create_voucherRefund_detailsBank_details bank_details {
            get {
                return this.bank_detailsField;
            }
            set {
                this.bank_detailsField = value;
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
        public create_voucherRefund_detailsLoyalty_card_details loyalty_card_details {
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
    public partial class create_voucherRefund_detailsCard_details {
        private long card_numberField;

        private bool card_numberFieldSpecified;

        private string start_dateField;

        private string expiry_dateField;

        private string authorisation_codeField;

        /// <remarks/>
        public long card_number {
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
    public partial class create_voucherRefund_detailsAlternative_refund_person {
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
    public partial class create_voucherRefund_detailsBank_details {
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
    public partial class create_voucherRefund_detailsLoyalty_card_details {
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
