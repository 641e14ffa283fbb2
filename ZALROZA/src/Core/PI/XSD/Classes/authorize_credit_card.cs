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
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class authorize_credit_card
    {

        private string xml_message_typeField;

        private authorize_credit_cardVersion versionField;

        private authorize_credit_cardTerminal terminalField;

        private authorize_credit_cardEncryption_method_detail encryption_method_detailField;

        private authorize_credit_cardOperator_info operator_infoField;

        private authorize_credit_cardCard_details card_detailsField;

        public authorize_credit_card()
        {
            this.xml_message_typeField = "CS authorize credit card";
        }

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

        public authorize_credit_cardVersion version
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

        public authorize_credit_cardTerminal terminal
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

        public authorize_credit_cardEncryption_method_detail encryption_method_detail
        {
            get
            {
                return this.encryption_method_detailField;
            }
            set
            {
                this.encryption_method_detailField = value;
            }
        }

        public authorize_credit_cardOperator_info operator_info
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

        public authorize_credit_cardCard_details card_details
        {
            get
            {
                return this.card_detailsField;
            }
            set
            {
                this.card_detailsField = value;
            }
        }
    }
}
