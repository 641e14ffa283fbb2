namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    public partial class BRTSearchResponse {
        private bool country_eligibleField;

        private string card_type_codeField;

        /// <remarks/>
        public bool country_eligible {
            get {
                return this.country_eligibleField;
            }
            set {
                this.country_eligibleField = value;
            }
        }

        /// <remarks/>
        public string card_type_code {
            get {
                return this.card_type_codeField;
            }
            set {
                this.card_type_codeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BRTSearchResponseVersion {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BRTSearchResponseCard_country_name {
    }
}
