namespace ZALROZA.Core.PI.XSD.Classes
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherCustomer_data {
        
        private string customer_idField;
        
        private insert_voucherCustomer_dataCustomer_name customer_nameField;
        
        private insert_voucherCustomer_dataCustomer_address customer_addressField;
        
        private string zip_codeField;
        
        private insert_voucherCustomer_dataGender genderField;
        
        private bool genderFieldSpecified;
        
        private string mobile_noField;
        
        private long premier_pass_idField;
        
        private bool premier_pass_idFieldSpecified;
        
        private string passport_numberField;
        
        private string issued_by_governmentField;
        
        private string country_of_originField;
        
        private int iso_country_of_originField;
        
        private bool iso_country_of_originFieldSpecified;
        
        private string emailField;
        
        private System.DateTime arrival_dateField;
        
        private bool arrival_dateFieldSpecified;
        
        private System.DateTime departure_dateField;
        
        private bool departure_dateFieldSpecified;
        
        private string final_destinationField;
        
        private bool allow_marketingField;
        
        private bool allow_marketingFieldSpecified;
        
        private System.DateTime date_of_birthField;
        
        private bool date_of_birthFieldSpecified;
        
        private uint ageField;
        
        private bool ageFieldSpecified;
        
        private string exit_pointField;
        
        private string flight_numberField;
        
        private bool contact_prior_to_flightField;
        
        private bool contact_prior_to_flightFieldSpecified;
        
        private string nearest_storeField;
        
        private int nationalityField;
        
        private bool nationalityFieldSpecified;
        
        private string diplomat_cardField;
        
        private string visaField;
        
        private string tourist_documentField;
        
        private insert_voucherCustomer_dataVisiting_address visiting_addressField;
        
        private insert_voucherCustomer_dataLoyalty loyaltyField;
        
        private string country_of_birthField;
        
        private string city_of_birthField;
        
        private string fiscal_codeField;
        
        private int iso_country_of_birthField;
        
        private bool iso_country_of_birthFieldSpecified;
        
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
            }
        }
        
        public insert_voucherCustomer_dataCustomer_name customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }
        
        public insert_voucherCustomer_dataCustomer_address customer_address {
            get {
                return this.customer_addressField;
            }
            set {
                this.customer_addressField = value;
            }
        }
        
        public string zip_code {
            get {
                return this.zip_codeField;
            }
            set {
                this.zip_codeField = value;
            }
        }
        
        public insert_voucherCustomer_dataGender gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genderSpecified {
            get {
                return this.genderFieldSpecified;
            }
            set {
                this.genderFieldSpecified = value;
            }
        }
        
        public string mobile_no {
            get {
                return this.mobile_noField;
            }
            set {
                this.mobile_noField = value;
            }
        }
        
        public long premier_pass_id {
            get {
                return this.premier_pass_idField;
            }
            set {
                this.premier_pass_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premier_pass_idSpecified {
            get {
                return this.premier_pass_idFieldSpecified;
            }
            set {
                this.premier_pass_idFieldSpecified = value;
            }
        }
        
        public string passport_number {
            get {
                return this.passport_numberField;
            }
            set {
                this.passport_numberField = value;
            }
        }
        
        public string issued_by_government {
            get {
                return this.issued_by_governmentField;
            }
            set {
                this.issued_by_governmentField = value;
            }
        }
        
        public string country_of_origin {
            get {
                return this.country_of_originField;
            }
            set {
                this.country_of_originField = value;
            }
        }
        
        public int iso_country_of_origin {
            get {
                return this.iso_country_of_originField;
            }
            set {
                this.iso_country_of_originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_originSpecified {
            get {
                return this.iso_country_of_originFieldSpecified;
            }
            set {
                this.iso_country_of_originFieldSpecified = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime arrival_date {
            get {
                return this.arrival_dateField;
            }
            set {
                this.arrival_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrival_dateSpecified {
            get {
                return this.arrival_dateFieldSpecified;
            }
            set {
                this.arrival_dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime departure_date {
            get {
                return this.departure_dateField;
            }
            set {
                this.departure_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departure_dateSpecified {
            get {
                return this.departure_dateFieldSpecified;
            }
            set {
                this.departure_dateFieldSpecified = value;
            }
        }
        
        public string final_destination {
            get {
                return this.final_destinationField;
            }
            set {
                this.final_destinationField = value;
            }
        }
        
        public bool allow_marketing {
            get {
                return this.allow_marketingField;
            }
            set {
                this.allow_marketingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allow_marketingSpecified {
            get {
                return this.allow_marketingFieldSpecified;
            }
            set {
                this.allow_marketingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date_of_birth {
            get {
                return this.date_of_birthField;
            }
            set {
                this.date_of_birthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_of_birthSpecified {
            get {
                return this.date_of_birthFieldSpecified;
            }
            set {
                this.date_of_birthFieldSpecified = value;
            }
        }
        
        public uint age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageSpecified {
            get {
                return this.ageFieldSpecified;
            }
            set {
                this.ageFieldSpecified = value;
            }
        }
        
        public string exit_point {
            get {
                return this.exit_pointField;
            }
            set {
                this.exit_pointField = value;
            }
        }
        
        public string flight_number {
            get {
                return this.flight_numberField;
            }
            set {
                this.flight_numberField = value;
            }
        }
        
        public bool contact_prior_to_flight {
            get {
                return this.contact_prior_to_flightField;
            }
            set {
                this.contact_prior_to_flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contact_prior_to_flightSpecified {
            get {
                return this.contact_prior_to_flightFieldSpecified;
            }
            set {
                this.contact_prior_to_flightFieldSpecified = value;
            }
        }
        
        public string nearest_store {
            get {
                return this.nearest_storeField;
            }
            set {
                this.nearest_storeField = value;
            }
        }
        
        public int nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalitySpecified {
            get {
                return this.nationalityFieldSpecified;
            }
            set {
                this.nationalityFieldSpecified = value;
            }
        }
        
        public string diplomat_card {
            get {
                return this.diplomat_cardField;
            }
            set {
                this.diplomat_cardField = value;
            }
        }
        
        public string visa {
            get {
                return this.visaField;
            }
            set {
                this.visaField = value;
            }
        }
        
        public string tourist_document {
            get {
                return this.tourist_documentField;
            }
            set {
                this.tourist_documentField = value;
            }
        }
        
        public insert_voucherCustomer_dataVisiting_address visiting_address {
            get {
                return this.visiting_addressField;
            }
            set {
                this.visiting_addressField = value;
            }
        }
        
        public insert_voucherCustomer_dataLoyalty loyalty {
            get {
                return this.loyaltyField;
            }
            set {
                this.loyaltyField = value;
            }
        }
        
        public string country_of_birth {
            get {
                return this.country_of_birthField;
            }
            set {
                this.country_of_birthField = value;
            }
        }
        
        public string city_of_birth {
            get {
                return this.city_of_birthField;
            }
            set {
                this.city_of_birthField = value;
            }
        }
        
        public string fiscal_code {
            get {
                return this.fiscal_codeField;
            }
            set {
                this.fiscal_codeField = value;
            }
        }
        
        public int iso_country_of_birth {
            get {
                return this.iso_country_of_birthField;
            }
            set {
                this.iso_country_of_birthField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherCustomer_dataCustomer_address {
        
        private string customer_address_line_oneField;
        
        private string customer_address_line_twoField;
        
        private string customer_address_line_threeField;
        
        private string customer_address_line_fourField;
        
        private string customer_address_line_fiveField;
        
        private string customer_address_line_sixField;
        
        public string customer_address_line_one {
            get {
                return this.customer_address_line_oneField;
            }
            set {
                this.customer_address_line_oneField = value;
            }
        }
        
        public string customer_address_line_two {
            get {
                return this.customer_address_line_twoField;
            }
            set {
                this.customer_address_line_twoField = value;
            }
        }
        
        public string customer_address_line_three {
            get {
                return this.customer_address_line_threeField;
            }
            set {
                this.customer_address_line_threeField = value;
            }
        }
        
        public string customer_address_line_four {
            get {
                return this.customer_address_line_fourField;
            }
            set {
                this.customer_address_line_fourField = value;
            }
        }
        
        public string customer_address_line_five {
            get {
                return this.customer_address_line_fiveField;
            }
            set {
                this.customer_address_line_fiveField = value;
            }
        }
        
        public string customer_address_line_six {
            get {
                return this.customer_address_line_sixField;
            }
            set {
                this.customer_address_line_sixField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class insert_voucherCustomer_dataVisiting_address {
        
        private string line_oneField;
        
        private string line_twoField;
        
        private string line_threeField;
        
        private string line_fourField;
        
        private string line_fiveField;
        
        private string line_sixField;
        
        private string accommodation_idField;
        
        public string line_one {
            get {
                return this.line_oneField;
            }
            set {
                this.line_oneField = value;
            }
        }
        
        public string line_two {
            get {
                return this.line_twoField;
            }
            set {
                this.line_twoField = value;
            }
        }
        
        public string line_three {
            get {
                return this.line_threeField;
            }
            set {
                this.line_threeField = value;
            }
        }
        
        public string line_four {
            get {
                return this.line_fourField;
            }
            set {
                this.line_fourField = value;
            }
        }
        
        public string line_five {
            get {
                return this.line_fiveField;
            }
            set {
                this.line_fiveField = value;
            }
        }
        
        public string line_six {
            get {
                return this.line_sixField;
            }
            set {
                this.line_sixField = value;
            }
        }
        
        public string accommodation_id {
            get {
                return this.accommodation_idField;
            }
            set {
                this.accommodation_idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class reprint_voucher {
        
        private reprint_voucherXml_message_type xml_message_typeField;
        
        private reprint_voucherVersion versionField;
        
        private reprint_voucherTerminal terminalField;
        
        private reprint_voucherEncryption_method_detail encryption_method_detailField;
        
        private reprint_voucherOperator_info operator_infoField;
        
        private string voucher_numberField;
        
        private string voucher_barcodeField;
        
        private reprint_voucherInvoice_barcodes invoice_barcodesField;
        
        private string invoice_barcodeField;
        
        public reprint_voucher() {
            this.xml_message_typeField = reprint_voucherXml_message_type.CSreprintvoucher;
        }
        
        public reprint_voucherXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        public reprint_voucherVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public reprint_voucherTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public reprint_voucherEncryption_method_detail encryption_method_detail {
            get {
                return this.encryption_method_detailField;
            }
            set {
                this.encryption_method_detailField = value;
            }
        }
        
        public reprint_voucherOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }
        
        public string voucher_number {
            get {
                return this.voucher_numberField;
            }
            set {
                this.voucher_numberField = value;
            }
        }
        
        public string voucher_barcode {
            get {
                return this.voucher_barcodeField;
            }
            set {
                this.voucher_barcodeField = value;
            }
        }
        
        public reprint_voucherInvoice_barcodes invoice_barcodes {
            get {
                return this.invoice_barcodesField;
            }
            set {
                this.invoice_barcodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoice_barcode {
            get {
                return this.invoice_barcodeField;
            }
            set {
                this.invoice_barcodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class reprint_voucherTerminal {
        
        private string terminal_idField;
        
        private string merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private ushort merchant_country_codeField;
        
        public string terminal_id {
            get {
                return this.terminal_idField;
            }
            set {
                this.terminal_idField = value;
            }
        }
        
        public string merchant_id {
            get {
                return this.merchant_idField;
            }
            set {
                this.merchant_idField = value;
            }
        }
        
        public string merchant_vat_number {
            get {
                return this.merchant_vat_numberField;
            }
            set {
                this.merchant_vat_numberField = value;
            }
        }
        
        public byte training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
            }
        }
        
        public ushort merchant_country_code {
            get {
                return this.merchant_country_codeField;
            }
            set {
                this.merchant_country_codeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class retrieve_voucher {
        
        private retrieve_voucherXml_message_type xml_message_typeField;
        
        private retrieve_voucherVersion versionField;
        
        private retrieve_voucherTerminal terminalField;
        
        private retrieve_voucherOperator_info operator_infoField;
        
        private string voucher_numberField;
        
        private string voucher_barcodeField;
        
        private bool retrieve_voided_voucherField;
        
        private bool retrieve_voided_voucherFieldSpecified;
        
        private bool retrieve_expired_voucherField;
        
        private bool retrieve_expired_voucherFieldSpecified;
        
        public retrieve_voucher() {
            this.xml_message_typeField = retrieve_voucherXml_message_type.CSretrievevoucher;
        }
        
        public retrieve_voucherXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        public retrieve_voucherVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public retrieve_voucherTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public retrieve_voucherOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }
        
        public string voucher_number {
            get {
                return this.voucher_numberField;
            }
            set {
                this.voucher_numberField = value;
            }
        }
        
        public string voucher_barcode {
            get {
                return this.voucher_barcodeField;
            }
            set {
                this.voucher_barcodeField = value;
            }
        }
        
        public bool retrieve_voided_voucher {
            get {
                return this.retrieve_voided_voucherField;
            }
            set {
                this.retrieve_voided_voucherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrieve_voided_voucherSpecified {
            get {
                return this.retrieve_voided_voucherFieldSpecified;
            }
            set {
                this.retrieve_voided_voucherFieldSpecified = value;
            }
        }
        
        public bool retrieve_expired_voucher {
            get {
                return this.retrieve_expired_voucherField;
            }
            set {
                this.retrieve_expired_voucherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrieve_expired_voucherSpecified {
            get {
                return this.retrieve_expired_voucherFieldSpecified;
            }
            set {
                this.retrieve_expired_voucherFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucherTerminal {
        
        private string terminal_idField;
        
        private string merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private ushort merchant_country_codeField;
        
        public string terminal_id {
            get {
                return this.terminal_idField;
            }
            set {
                this.terminal_idField = value;
            }
        }
        
        public string merchant_id {
            get {
                return this.merchant_idField;
            }
            set {
                this.merchant_idField = value;
            }
        }
        
        public string merchant_vat_number {
            get {
                return this.merchant_vat_numberField;
            }
            set {
                this.merchant_vat_numberField = value;
            }
        }
        
        public byte training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
            }
        }
        
        public ushort merchant_country_code {
            get {
                return this.merchant_country_codeField;
            }
            set {
                this.merchant_country_codeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class cs_sc_customer_details {
        
        private cs_sc_customer_detailsXml_message_type xml_message_typeField;
        
        private cs_sc_customer_detailsVersion versionField;
        
        private cs_sc_customer_detailsTerminal terminalField;
        
        private cs_sc_customer_detailsLink linkField;
        
        private cs_sc_customer_detailsCustomer_data customer_dataField;
        
        private cs_sc_customer_detailsLoyalty loyaltyField;
        
        private cs_sc_customer_detailsExport_details export_detailsField;
        
        public cs_sc_customer_details() {
            this.xml_message_typeField = cs_sc_customer_detailsXml_message_type.CSSCCustomerDetails;
        }
        
        public cs_sc_customer_detailsXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        public cs_sc_customer_detailsVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public cs_sc_customer_detailsTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public cs_sc_customer_detailsLink link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public cs_sc_customer_detailsCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }
        
        public cs_sc_customer_detailsLoyalty loyalty {
            get {
                return this.loyaltyField;
            }
            set {
                this.loyaltyField = value;
            }
        }
        
        public cs_sc_customer_detailsExport_details export_details {
            get {
                return this.export_detailsField;
            }
            set {
                this.export_detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsVersion {
        
        private cs_sc_customer_detailsVersionXml_version xml_versionField;
        
        private string pos_application_versionField;
        
        private string client_versionField;
        
        public cs_sc_customer_detailsVersion() {
            this.xml_versionField = cs_sc_customer_detailsVersionXml_version.Item10;
        }
        
        public cs_sc_customer_detailsVersionXml_version xml_version {
            get {
                return this.xml_versionField;
            }
            set {
                this.xml_versionField = value;
            }
        }
        
        public string pos_application_version {
            get {
                return this.pos_application_versionField;
            }
            set {
                this.pos_application_versionField = value;
            }
        }
        
        public string client_version {
            get {
                return this.client_versionField;
            }
            set {
                this.client_versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsTerminal {
        
        private string terminal_idField;
        
        private string merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private ushort merchant_country_codeField;
        
        public string terminal_id {
            get {
                return this.terminal_idField;
            }
            set {
                this.terminal_idField = value;
            }
        }
        
        public string merchant_id {
            get {
                return this.merchant_idField;
            }
            set {
                this.merchant_idField = value;
            }
        }
        
        public string merchant_vat_number {
            get {
                return this.merchant_vat_numberField;
            }
            set {
                this.merchant_vat_numberField = value;
            }
        }
        
        public byte training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
            }
        }
        
        public ushort merchant_country_code {
            get {
                return this.merchant_country_codeField;
            }
            set {
                this.merchant_country_codeField = value;
            }
        }
    }
}
