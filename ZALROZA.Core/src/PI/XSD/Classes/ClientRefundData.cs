using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ClientRefundData
    {
        private string xml_message_typeField;

        private ClientRefundDataVersion versionField;

        private ClientRefundDataTerminal terminalField;

        private ClientRefundDataOperator_info operator_infoField;

        private ClientRefundDataVat_item[] vat_itemsField;

        private ClientRefundDataVoucher_info voucher_infoField;

        /// <remarks/>
        public string xml_message_type
        {
            get
            {
                return this.xml_message_typeField;
            }
            set
            {
                this.xml_message_typeField = value;
            }
        }

        /// <remarks/>
        public ClientRefundDataVersion version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public ClientRefundDataTerminal terminal
        {
            get
            {
                return this.terminalField;
            }
            set
            {
                this.terminalField = value;
            }
        }

        /// <remarks/>
        public ClientRefundDataOperator_info operator_info
        {
            get
            {
                return this.operator_infoField;
            }
            set
            {
                this.operator_infoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("vat_item", IsNullable=false)]
        public ClientRefundDataVat_item[] vat_items
        {
            get
            {
                return this.vat_itemsField;
            }
            set
            {
                this.vat_itemsField = value;
            }
        }

        /// <remarks/>
        public ClientRefundDataVoucher_info voucher_info
        {
            get
            {
                return this.voucher_infoField;
            }
            set
            {
                this.voucher_infoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataVersion
    {
        private string xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        /// <remarks/>
        public string xml_version
        {
            get
            {
                return this.xml_versionField;
            }
            set
            {
                this.xml_versionField = value;
            }
        }

        /// <remarks/>
        public string pos_application_version
        {
            get
            {
                return this.pos_application_versionField;
            }
            set
            {
                this.pos_application_versionField = value;
            }
        }

        /// <remarks/>
        public string client_version
        {
            get
            {
                return this.client_versionField;
            }
            set
            {
                this.client_versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataTerminal
    {
        private string terminal_idField;

        private int merchant_idField;

        private string merchant_vat_numberField;

        private byte training_modeField;

        private ushort merchant_country_codeField;

        /// <remarks/>
        public string terminal_id
        {
            get
            {
                return this.terminal_idField;
            }
            set
            {
                this.terminal_idField = value;
            }
        }

        /// <remarks/>
        public int merchant_id
        {
            get
            {
                return this.merchant_idField;
            }
            set
            {
                this.merchant_idField = value;
            }
        }

        /// <remarks/>
        public string merchant_vat_number
        {
            get
            {
                return this.merchant_vat_numberField;
            }
            set
            {
                this.merchant_vat_numberField = value;
            }
        }

        /// <remarks/>
        public byte training_mode
        {
            get
            {
                return this.training_modeField;
            }
            set
            {
                this.training_modeField = value;
            }
        }

        /// <remarks/>
        public ushort merchant_country_code
        {
            get
            {
                return this.merchant_country_codeField;
            }
            set
            {
                this.merchant_country_codeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataOperator_info
    {
        private string operator_idField;

        private ClientRefundDataOperator_infoOperator_name operator_nameField;

        /// <remarks/>
        public string operator_id
        {
            get
            {
                return this.operator_idField;
            }
            set
            {
                this.operator_idField = value;
            }
        }

        /// <remarks/>
        public ClientRefundDataOperator_infoOperator_name operator_name
        {
            get
            {
                return this.operator_nameField;
            }
            set
            {
                this.operator_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataOperator_infoOperator_name
    {
        private string operator_titleField;

        private string operator_first_nameField;

        private string operator_last_nameField;

        /// <remarks/>
        public string operator_title
        {
            get
            {
                return this.operator_titleField;
            }
            set
            {
                this.operator_titleField = value;
            }
        }

        /// <remarks/>
        public string operator_first_name
        {
            get
            {
                return this.operator_first_nameField;
            }
            set
            {
                this.operator_first_nameField = value;
            }
        }

        /// <remarks/>
        public string operator_last_name
        {
            get
            {
                return this.operator_last_nameField;
            }
            set
            {
                this.operator_last_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ClientRefundDataVat_item
    {
        private decimal vat_rateField;

        private bool vat_rateFieldSpecified;

        private decimal vat_gross_amountField;

        private bool vat_gross_amountFieldSpecified;

        private decimal vat_net_amountField;

        private bool vat_net_amountFieldSpecified;

        private decimal vat_vat_amountField;

        private bool vat_vat_amountFieldSpecified;

        private string refund_option_codeField;

        /// <remarks/>
        public decimal vat_rate
        {
            get
            {
                return this.vat_rateField;
            }
            set
            {
                this.vat_rateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_rateSpecified
        {
            get
            {
                return this.vat_rateFieldSpecified;
            }
            set
            {
                this.vat_rateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal vat_gross_amount
        {
            get
            {
                return this.vat_gross_amountField;
            }
            set
            {
                this.vat_gross_amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_gross_amountSpecified
        {
            get
            {
                return this.vat_gross_amountFieldSpecified;
            }
            set
            {
                this.vat_gross_amountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal vat_net_amount
        {
            get
            {
                return this.vat_net_amountField;
            }
            set
            {
                this.vat_net_amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_net_amountSpecified
        {
            get
            {
                return this.vat_net_amountFieldSpecified;
            }
            set
            {
                this.vat_net_amountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal vat_vat_amount
        {
            get
            {
                return this.vat_vat_amountField;
            }
            set
            {
                this.vat_vat_amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_vat_amountSpecified
        {
            get
            {
                return this.vat_vat_amountFieldSpecified;
            }
            set
            {
                this.vat_vat_amountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string refund_option_code
        {
            get
            {
                return this.refund_option_codeField;
            }
            set
            {
                this.refund_option_codeField = value;
            }
        }
    }

}
