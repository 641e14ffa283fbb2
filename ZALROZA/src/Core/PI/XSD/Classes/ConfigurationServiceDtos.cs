using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    [XmlRoot(Namespace = "http://tempuri.org/CS_get_store_config.xsd", IsNullable = false)]
    public class get_store_config
    {
        private string xml_message_typeField;

        public get_store_config()
        {
            this.xml_message_typeField = "CS Get Store Config";
        }

        public string xml_message_type
        {
            get { return this.xml_message_typeField; }
            set { this.xml_message_typeField = value; }
        }

        public get_store_configVersion version { get; set; }

        public get_store_configTerminal terminal { get; set; }

        public get_store_configOperator_info operator_info { get; set; }

        public get_store_configFilters filters { get; set; }

        public string config_version { get; set; }

        [XmlElement(IsNullable = true)]
        public bool? server_version { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    public class get_store_configTerminal
    {
        public string terminal_id { get; set; }

        public byte training_mode { get; set; }

        public string merchant_id { get; set; }

        public string merchant_vat_number { get; set; }

        public ushort merchant_country_code { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    public class get_store_configVersion
    {
        public get_store_configVersionXml_version xml_version { get; set; }

        public string pos_application_version { get; set; }

        public string client_version { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    public enum get_store_configVersionXml_version
    {
        [XmlEnum("PISCHEMA_V3.0")]
        PISCHEMA_V30,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    public class get_store_configOperator_info
    {
        public string operator_id { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://tempuri.org/CS_get_store_config.xsd")]
    public class get_store_configFilters
    {
        public bool products { get; set; }

        public bool charges { get; set; }

        public bool refund_options { get; set; }

        public bool rules { get; set; }

        public bool voucher_layouts { get; set; }

        public bool app_settings { get; set; }

        public bool countries { get; set; }
    }
}
