using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;


namespace ZALROZA.Core.PI.XSD.Classes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class authorize_credit_cardTerminal
    {

        private string terminal_idField;

        private string merchant_idField;

        private string merchant_vat_numberField;

        private byte training_modeField;

        private ushort merchant_country_codeField;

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

        public string merchant_id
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
}
