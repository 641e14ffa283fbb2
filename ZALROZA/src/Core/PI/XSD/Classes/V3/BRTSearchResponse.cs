namespace ZALROZA.Core.PI.XSD.Classes.V3 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BRTSearchResponse {
        private bool country_eligibleField;

        private bool vat_refund_eligibleField;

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
        public bool vat_refund_eligible {
            get {
                return this.vat_refund_eligibleField;
            }
            set {
                this.vat_refund_eligibleField = value;
            }
        }
    }
}
