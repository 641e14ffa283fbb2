namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum cs_sc_customer_detailsXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS SC Customer Details")]
        CSSCCustomerDetails,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum cs_sc_customer_detailsVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsLoyalty {
    }

    /// <remarks/>
    public partial class cs_sc_customer_detailsCustomer_data {
        private System.DateTime passport_expiration_dateField;

        private bool passport_expiration_dateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime passport_expiration_date {
            get {
                return this.passport_expiration_dateField;
            }
            set {
                this.passport_expiration_dateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passport_expiration_dateSpecified {
            get {
                return this.passport_expiration_dateFieldSpecified;
            }
            set {
                this.passport_expiration_dateFieldSpecified = value;
            }
        }
    }
}
