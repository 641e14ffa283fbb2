namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class taxfree_transaction_data {
        
        private taxfree_transaction_dataXml_message_type xml_message_typeField;
        
        private taxfree_transaction_dataVersion versionField;
        
        private taxfree_transaction_dataMerchant_data merchant_dataField;
        
        private taxfree_transaction_dataTerminal terminalField;
        
        private taxfree_transaction_dataOperator_info operator_infoField;
        
        private taxfree_transaction_dataTransaction_header transaction_headerField;
        
        private taxfree_transaction_dataOriginal_invoice original_invoiceField;
        
        private taxfree_transaction_dataLine_item[] invoice_line_itemsField;
        
        private taxfree_transaction_dataTransaction_totals transaction_totalsField;
        
        private taxfree_transaction_dataPayment_method_detail[] payment_method_detailsField;
        
        private taxfree_transaction_dataEncryption_method_detail encryption_method_detailField;
        
        private taxfree_transaction_dataCustomer_data customer_dataField;

        public taxfree_transaction_data() {
            this.xml_message_typeField = taxfree_transaction_dataXml_message_type.CS_taxfree_transaction_object;
        }

        public taxfree_transaction_dataXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        public taxfree_transaction_dataVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public taxfree_transaction_dataMerchant_data merchant_data {
            get {
                return this.merchant_dataField;
            }
            set {
                this.merchant_dataField = value;
            }
        }
        
        public taxfree_transaction_dataTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public taxfree_transaction_dataOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }
        
        public taxfree_transaction_dataTransaction_header transaction_header {
            get {
                return this.transaction_headerField;
            }
            set {
                this.transaction_headerField = value;
            }
        }
        
        public taxfree_transaction_dataOriginal_invoice original_invoice {
            get {
                return this.original_invoiceField;
            }
            set {
                this.original_invoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("line_item", IsNullable=false)]
        public taxfree_transaction_dataLine_item[] invoice_line_items {
            get {
                return this.invoice_line_itemsField;
            }
            set {
                this.invoice_line_itemsField = value;
            }
        }
        
        public taxfree_transaction_dataTransaction_totals transaction_totals {
            get {
                return this.transaction_totalsField;
            }
            set {
                this.transaction_totalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("payment_method_detail", IsNullable=false)]
        public taxfree_transaction_dataPayment_method_detail[] payment_method_details {
            get {
                return this.payment_method_detailsField;
            }
            set {
                this.payment_method_detailsField = value;
            }
        }
        
        public taxfree_transaction_dataEncryption_method_detail encryption_method_detail {
            get {
                return this.encryption_method_detailField;
            }
            set {
                this.encryption_method_detailField = value;
            }
        }
        
        public taxfree_transaction_dataCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_transaction_dataMerchant_data {
        
        private string merchant_nameField;
        
        private string merchant_address_line_oneField;
        
        private string merchant_address_line_twoField;
        
        private string merchant_address_line_threeField;
        
        private string merchant_address_line_fourField;
        
        private string merchant_address_line_fiveField;
        
        private string merchant_address_line_sixField;
        
        private string merchant_vat_numberField;
        
        private ushort merchant_currency_codeField;
        
        private bool merchant_currency_codeFieldSpecified;
        
        private ushort merchant_country_codeField;
        
        private string merchant_idField;
        
        public string merchant_name {
            get {
                return this.merchant_nameField;
            }
            set {
                this.merchant_nameField = value;
            }
        }
        
        public string merchant_address_line_one {
            get {
                return this.merchant_address_line_oneField;
            }
            set {
                this.merchant_address_line_oneField = value;
            }
        }
        
        public string merchant_address_line_two {
            get {
                return this.merchant_address_line_twoField;
            }
            set {
                this.merchant_address_line_twoField = value;
            }
        }
        
        public string merchant_address_line_three {
            get {
                return this.merchant_address_line_threeField;
            }
            set {
                this.merchant_address_line_threeField = value;
            }
        }
        
        public string merchant_address_line_four {
            get {
                return this.merchant_address_line_fourField;
            }
            set {
                this.merchant_address_line_fourField = value;
            }
        }
        
        public string merchant_address_line_five {
            get {
                return this.merchant_address_line_fiveField;
            }
            set {
                this.merchant_address_line_fiveField = value;
            }
        }
        
        public string merchant_address_line_six {
            get {
                return this.merchant_address_line_sixField;
            }
            set {
                this.merchant_address_line_sixField = value;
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
        
        public ushort merchant_currency_code {
            get {
                return this.merchant_currency_codeField;
            }
            set {
                this.merchant_currency_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool merchant_currency_codeSpecified {
            get {
                return this.merchant_currency_codeFieldSpecified;
            }
            set {
                this.merchant_currency_codeFieldSpecified = value;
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
        
        public string merchant_id {
            get {
                return this.merchant_idField;
            }
            set {
                this.merchant_idField = value;
            }
        }
    }
}
