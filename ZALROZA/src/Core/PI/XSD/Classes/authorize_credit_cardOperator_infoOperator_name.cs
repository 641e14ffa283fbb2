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
    public class authorize_credit_cardOperator_infoOperator_name
    {

        private string operator_titleField;

        private string operator_first_nameField;

        private string operator_last_nameField;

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
}
