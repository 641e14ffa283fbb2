namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class taxfree_voucher_data {
        private taxfree_voucher_dataVoucher_data voucher_dataField;

        private taxfree_voucher_dataVoucher_lines voucher_linesField;

        /// <remarks/>
        public taxfree_voucher_dataVoucher_data voucher_data {
            get {
                return this.voucher_dataField;
            }
            set {
                this.voucher_dataField = value;
            }
        }

        /// <remarks/>
        public taxfree_voucher_dataVoucher_lines voucher_lines {
            get {
                return this.voucher_linesField;
            }
            set {
                this.voucher_linesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class taxfree_voucher_dataVoucher_lines {
        private string[] print_lineField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("print_line")]
        public string[] print_line {
            get {
                return this.print_lineField;
            }
            set {
                this.print_lineField = value;
            }
        }
    }
}
