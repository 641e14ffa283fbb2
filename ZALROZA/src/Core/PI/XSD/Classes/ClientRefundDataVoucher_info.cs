namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataVoucher_info {
        private string voucher_formulaField;

        /// <remarks/>
        public string voucher_formula {
            get {
                return this.voucher_formulaField;
            }
            set {
                this.voucher_formulaField = value;
            }
        }
    }
}
