namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reprint_voucherXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS reprint voucher")]
        CSreprintvoucher,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class reprint_voucherVersion {
        private reprint_voucherVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public reprint_voucherVersionXml_version xml_version {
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
    public enum reprint_voucherVersionXml_version {

        /// <remarks/>
        VERSION_V1,

        /// <remarks/>
        VERSION_V2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class reprint_voucherEncryption_method_detail {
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
    public partial class reprint_voucherOperator_info {
        private string operator_idField;

        private reprint_voucherOperator_infoOperator_name operator_nameField;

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
        public reprint_voucherOperator_infoOperator_name operator_name {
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
    public partial class reprint_voucherOperator_infoOperator_name {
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
    public partial class reprint_voucherInvoice_barcodes {
    }
}
