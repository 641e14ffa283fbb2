using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CountrySearchRequestTerminal {
        
        private string terminal_idField;
        
        private int merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private bool training_modeFieldSpecified;
        
        private ushort merchant_country_codeField;
        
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
        public int merchant_id {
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
        public byte training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool training_modeSpecified {
            get {
                return this.training_modeFieldSpecified;
            }
            set {
                this.training_modeFieldSpecified = value;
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class create_voucher {
        
        private create_voucherXml_message_type xml_message_typeField;
        
        private create_voucherVersion versionField;
        
        private create_voucherTerminal terminalField;
        
        private create_voucherEncryption_method_detail encryption_method_detailField;
        
        private create_voucherOperator_info operator_infoField;
        
        private System.DateTime sales_dateField;
        
        private bool sales_dateFieldSpecified;
        
        private string refund_optionField;
        
        private create_voucherRefund_details refund_detailsField;
        
        private uint number_of_invoicesField;
        
        private string voucher_fiscal_numberField;
        
        private string fiscal_register_numberField;
        
        private create_voucherVoucher_info voucher_infoField;
        
        private create_voucherCustomer_data customer_dataField;

        public create_voucher() {
            this.xml_message_typeField = create_voucherXml_message_type.CScreatevoucher;
        }
        
        /// <remarks/>
        public create_voucherXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherEncryption_method_detail encryption_method_detail {
            get {
                return this.encryption_method_detailField;
            }
            set {
                this.encryption_method_detailField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime sales_date {
            get {
                return this.sales_dateField;
            }
            set {
                this.sales_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_dateSpecified {
            get {
                return this.sales_dateFieldSpecified;
            }
            set {
                this.sales_dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string refund_option {
            get {
                return this.refund_optionField;
            }
            set {
                this.refund_optionField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherRefund_details refund_details {
            get {
                return this.refund_detailsField;
            }
            set {
                this.refund_detailsField = value;
            }
        }
        
        /// <remarks/>
        public uint number_of_invoices {
            get {
                return this.number_of_invoicesField;
            }
            set {
                this.number_of_invoicesField = value;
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
        public create_voucherVoucher_info voucher_info {
            get {
                return this.voucher_infoField;
            }
            set {
                this.voucher_infoField = value;
            }
        }
        
        /// <remarks/>
        public create_voucherCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class create_voucherTerminal {
        
        private string terminal_idField;
        
        private string merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private ushort merchant_country_codeField;
        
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
        public byte training_mode {
            get {
                return this.training_modeField;
            }
            set {
                this.training_modeField = value;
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
}
