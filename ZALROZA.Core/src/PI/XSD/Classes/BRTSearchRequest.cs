using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BRTSearchRequest {
        
        private string xml_message_typeField;
        
        private BRTSearchRequestVersion versionField;
        
        private BRTSearchRequestTerminal terminalField;
        
        private BRTSearchRequestOperator_info operator_infoField;
        
        private string card_numberField;
        
        private ushort respond_in_languageField;
        
        private bool respond_in_languageFieldSpecified;
        
        private string refund_option_codeField;

        public BRTSearchRequest() {
            this.xml_message_typeField = "CS Perform BRT Search";
        }
        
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
        public BRTSearchRequestVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public BRTSearchRequestTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        /// <remarks/>
        public BRTSearchRequestOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }
        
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
        public ushort respond_in_language {
            get {
                return this.respond_in_languageField;
            }
            set {
                this.respond_in_languageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool respond_in_languageSpecified {
            get {
                return this.respond_in_languageFieldSpecified;
            }
            set {
                this.respond_in_languageFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BRTSearchRequestTerminal {
        
        private uint terminal_idField;
        
        private string merchant_idField;
        
        private string merchant_vat_numberField;
        
        private byte training_modeField;
        
        private ushort merchant_country_codeField;
        
        /// <remarks/>
        public uint terminal_id {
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
