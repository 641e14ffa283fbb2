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
    public class authorize_credit_cardVersion
    {

        private authorize_credit_cardVersionXml_version xml_versionField;

        private string pos_application_versionField;

        private string client_versionField;

        public authorize_credit_cardVersion()
        {
            this.xml_versionField = authorize_credit_cardVersionXml_version.Item20;
        }

        public authorize_credit_cardVersionXml_version xml_version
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
}
