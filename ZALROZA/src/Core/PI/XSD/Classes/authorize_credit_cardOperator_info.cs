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
    public class authorize_credit_cardOperator_info
    {

        private string operator_idField;

        private authorize_credit_cardOperator_infoOperator_name operator_nameField;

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

        public authorize_credit_cardOperator_infoOperator_name operator_name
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
}
