namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum search_customerXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CS Search Customer")]
        CSSearchCustomer,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum search_customerVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }

    /// <remarks/>
    public partial class search_customerSearch_parameters {
        private bool premier_pass_idFieldSpecified;

        private string customs_registration_numberField;

        private int iso_country_of_originField;

        private bool iso_country_of_originFieldSpecified;

        private int iso_nationalityField;

        private bool iso_nationalityFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premier_pass_idSpecified {
            get {
                return this.premier_pass_idFieldSpecified;
            }
            set {
                this.premier_pass_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string customs_registration_number {
            get {
                return this.customs_registration_numberField;
            }
            set {
                this.customs_registration_numberField = value;
            }
        }

        /// <remarks/>
        public int iso_country_of_origin {
            get {
                return this.iso_country_of_originField;
            }
            set {
                this.iso_country_of_originField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_originSpecified {
            get {
                return this.iso_country_of_originFieldSpecified;
            }
            set {
                this.iso_country_of_originFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int iso_nationality {
            get {
                return this.iso_nationalityField;
            }
            set {
                this.iso_nationalityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_nationalitySpecified {
            get {
                return this.iso_nationalityFieldSpecified;
            }
            set {
                this.iso_nationalityFieldSpecified = value;
            }
        }
    }
}
