namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum retrieve_voucherXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS retrieve voucher")]
        CSretrievevoucher,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucherVersion {
        private retrieve_voucherVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public retrieve_voucherVersionXml_version xml_version {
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
    public enum retrieve_voucherVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PISCHEMA_V3.0")]
        PISCHEMA_V30,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieve_voucherOperator_info {
        private string operator_idField;

        private retrieve_voucherOperator_infoOperator_name operator_nameField;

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
        public retrieve_voucherOperator_infoOperator_name operator_name {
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
    public partial class retrieve_voucherOperator_infoOperator_name {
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
}
