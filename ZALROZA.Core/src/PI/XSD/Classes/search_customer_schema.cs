namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class search_customer {
        public search_customer() {
            this.xml_message_typeField = search_customerXml_message_type.CSSearchCustomer;
        }
        
        private search_customerXml_message_type xml_message_typeField;
        
        private search_customerVersion versionField;
        
        private search_customerTerminal terminalField;
        
        private search_customerOperator_info operator_infoField;
        
        private search_customerSearch_parameters search_parametersField;
        
        public search_customerXml_message_type xml_message_type {
            get {
                return this.xml_message_typeField;
            }
            set {
                this.xml_message_typeField = value;
            }
        }
        
        public search_customerVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public search_customerTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }

        public search_customerOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }

        public search_customerSearch_parameters search_parameters {
            get {
                return this.search_parametersField;
            }
            set {
                this.search_parametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class search_customerVersion {
        
        public search_customerVersion() {
            this.xml_versionField = search_customerVersionXml_version.Item20;
        }
        
        private search_customerVersionXml_version xml_versionField;
        
        private string pos_application_versionField;
        
        private string client_versionField;
        
        public search_customerVersionXml_version xml_version {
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
    public partial class search_customerTerminal {
        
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
    public partial class search_customerOperator_info {
        
        private string operator_idField;
        
        private search_customerOperator_infoOperator_name operator_nameField;
        
        public string operator_id {
            get {
                return this.operator_idField;
            }
            set {
                this.operator_idField = value;
            }
        }
        
        public search_customerOperator_infoOperator_name operator_name {
            get {
                return this.operator_nameField;
            }
            set {
                this.operator_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class search_customerOperator_infoOperator_name {
        
        private string operator_titleField;
        
        private string operator_first_nameField;
        
        private string operator_last_nameField;
        
        public string operator_title {
            get {
                return this.operator_titleField;
            }
            set {
                this.operator_titleField = value;
            }
        }
        
        public string operator_first_name {
            get {
                return this.operator_first_nameField;
            }
            set {
                this.operator_first_nameField = value;
            }
        }
        
        public string operator_last_name {
            get {
                return this.operator_last_nameField;
            }
            set {
                this.operator_last_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class search_customerSearch_parameters {
        
        private string customer_idField;
        
        private string passport_numberField;
        
        private string cardnumberField;
        
        private string hashed_cardnumberField;
        
        private string diplomat_cardField;
        
        private string visaField;
        
        private string tourist_documentField;
        
        private string voucher_numberField;
        
        private string voucher_barcodeField;
        
        private string invoice_barcodeField;
        
        private string invoice_numberField;
        
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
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
        
        public string cardnumber {
            get {
                return this.cardnumberField;
            }
            set {
                this.cardnumberField = value;
            }
        }
        
        public string hashed_cardnumber {
            get {
                return this.hashed_cardnumberField;
            }
            set {
                this.hashed_cardnumberField = value;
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
        
        public string invoice_barcode {
            get {
                return this.invoice_barcodeField;
            }
            set {
                this.invoice_barcodeField = value;
            }
        }
        
        public string invoice_number {
            get {
                return this.invoice_numberField;
            }
            set {
                this.invoice_numberField = value;
            }
        }
        
        public long premier_pass_id { get; set; }
    }
}
