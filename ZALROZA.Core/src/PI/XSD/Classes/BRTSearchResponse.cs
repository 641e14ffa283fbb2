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
    public partial class BRTSearchResponse {
        
        private string xml_message_typeField;
        
        private BRTSearchResponseVersion versionField;
        
        private ushort card_country_codeField;
        
        private string refund_option_codeField;
        
        private bool vat_refund_eligibleField;
        
        private BRTSearchResponseCard_country_name card_country_nameField;

        public BRTSearchResponse() {
            this.xml_message_typeField = "SC Perform BRT Search";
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
        public BRTSearchResponseVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public ushort card_country_code {
            get {
                return this.card_country_codeField;
            }
            set {
                this.card_country_codeField = value;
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
        
        /// <remarks/>
        public bool vat_refund_eligible {
            get {
                return this.vat_refund_eligibleField;
            }
            set {
                this.vat_refund_eligibleField = value;
            }
        }
        
        /// <remarks/>
        public BRTSearchResponseCard_country_name card_country_name {
            get {
                return this.card_country_nameField;
            }
            set {
                this.card_country_nameField = value;
            }
        }
    }
}
