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
    public class authorize_credit_cardCard_details
    {

        private authorize_credit_cardCard_detailsType typeField;

        private bool typeFieldSpecified;

        private authorize_credit_cardCard_detailsBrand brandField;

        private bool brandFieldSpecified;

        private long card_numberField;

        private bool card_numberFieldSpecified;

        private byte[] card_number_encryptedField;

        private string start_dateField;

        private string expiry_dateField;

        private string card_tokenField;

        private string authorisation_codeField;

        public authorize_credit_cardCard_detailsType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified
        {
            get
            {
                return this.typeFieldSpecified;
            }
            set
            {
                this.typeFieldSpecified = value;
            }
        }

        public authorize_credit_cardCard_detailsBrand brand
        {
            get
            {
                return this.brandField;
            }
            set
            {
                this.brandField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool brandSpecified
        {
            get
            {
                return this.brandFieldSpecified;
            }
            set
            {
                this.brandFieldSpecified = value;
            }
        }

        public long card_number
        {
            get
            {
                return this.card_numberField;
            }
            set
            {
                this.card_numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool card_numberSpecified
        {
            get
            {
                return this.card_numberFieldSpecified;
            }
            set
            {
                this.card_numberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] card_number_encrypted
        {
            get
            {
                return this.card_number_encryptedField;
            }
            set
            {
                this.card_number_encryptedField = value;
            }
        }

        public string start_date
        {
            get
            {
                return this.start_dateField;
            }
            set
            {
                this.start_dateField = value;
            }
        }

        public string expiry_date
        {
            get
            {
                return this.expiry_dateField;
            }
            set
            {
                this.expiry_dateField = value;
            }
        }

        public string card_token
        {
            get
            {
                return this.card_tokenField;
            }
            set
            {
                this.card_tokenField = value;
            }
        }

        public string authorisation_code
        {
            get
            {
                return this.authorisation_codeField;
            }
            set
            {
                this.authorisation_codeField = value;
            }
        }


    }
}
