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
    public class authorize_credit_cardEncryption_method_detail
    {

        private byte credit_card_number_encryptedField;

        private bool credit_card_number_encryptedFieldSpecified;

        private string encryption_cert_subjectField;

        public byte credit_card_number_encrypted
        {
            get
            {
                return this.credit_card_number_encryptedField;
            }
            set
            {
                this.credit_card_number_encryptedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool credit_card_number_encryptedSpecified
        {
            get
            {
                return this.credit_card_number_encryptedFieldSpecified;
            }
            set
            {
                this.credit_card_number_encryptedFieldSpecified = value;
            }
        }

        public string encryption_cert_subject
        {
            get
            {
                return this.encryption_cert_subjectField;
            }
            set
            {
                this.encryption_cert_subjectField = value;
            }
        }
    }
}
