namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CountrySearchResponse {
        private bool is_tax_free_eligibleField;

        /// <remarks/>
        public bool is_tax_free_eligible {
            get {
                return this.is_tax_free_eligibleField;
            }
            set {
                this.is_tax_free_eligibleField = value;
            }
        }
    }
}
