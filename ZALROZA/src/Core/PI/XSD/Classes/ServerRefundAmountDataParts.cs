namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ServerRefundAmountDataXml_message_type {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC server refund amount data")]
        SCserverrefundamountdata,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ServerRefundAmountDataVersion {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ServerRefundAmountDataRefund_data {
        private long refund_amountField;

        private bool country_treshold_reachedField;

        private bool country_treshold_reachedFieldSpecified;

        private System.Nullable<decimal> vatoff_service_feeField;

        private System.Nullable<decimal> vatoff_debit_amountField;

        /// <remarks/>
        public long refund_amount {
            get {
                return this.refund_amountField;
            }
            set {
                this.refund_amountField = value;
            }
        }

        /// <remarks/>
        public bool country_treshold_reached {
            get {
                return this.country_treshold_reachedField;
            }
            set {
                this.country_treshold_reachedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool country_treshold_reachedSpecified {
            get {
                return this.country_treshold_reachedFieldSpecified;
            }
            set {
                this.country_treshold_reachedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> vatoff_service_fee {
            get {
                return this.vatoff_service_feeField;
            }
            set {
                this.vatoff_service_feeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> vatoff_debit_amount {
            get {
                return this.vatoff_debit_amountField;
            }
            set {
                this.vatoff_debit_amountField = value;
            }
        }
    }
}
