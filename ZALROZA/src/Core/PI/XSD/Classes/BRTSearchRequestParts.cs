namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BRTSearchRequestVersion {
        private BRTSearchRequestVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public BRTSearchRequestVersionXml_version xml_version {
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
    public enum BRTSearchRequestVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PISCHEMA_V3.0")]
        PISCHEMA_V30,

        /// <remarks/>
        VERSION_V1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BRTSearchRequestOperator_info {
        private string operator_idField;

        private BRTSearchRequestOperator_infoOperator_name operator_nameField;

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
        public BRTSearchRequestOperator_infoOperator_name operator_name {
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
    public partial class BRTSearchRequestOperator_infoOperator_name {
    }
}
