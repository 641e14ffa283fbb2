namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CountrySearchRequest {
        private string xml_message_typeField;

        private CountrySearchRequestVersion versionField;

        private CountrySearchRequestTerminal terminalField;

        private CountrySearchRequestOperator_info operator_infoField;

        private ushort customer_country_codeField;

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
        public CountrySearchRequestVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public CountrySearchRequestTerminal terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }

        /// <remarks/>
        public CountrySearchRequestOperator_info operator_info {
            get {
                return this.operator_infoField;
            }
            set {
                this.operator_infoField = value;
            }
        }

        /// <remarks/>
        public ushort customer_country_code {
            get {
                return this.customer_country_codeField;
            }
            set {
                this.customer_country_codeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CountrySearchRequestVersion {
        private string xml_versionField;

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
    public partial class CountrySearchRequestOperator_info {
        private string operator_idField;

        private CountrySearchRequestOperator_infoOperator_name operator_nameField;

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
        public CountrySearchRequestOperator_infoOperator_name operator_name {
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
    public partial class CountrySearchRequestOperator_infoOperator_name {
    }
}
