using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

/// <remarks/>
[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[SerializableAttribute()]
[XmlTypeAttribute(AnonymousType = true)]
public enum get_invoiceVersionXml_version
{

    /// <remarks/>
    [XmlEnumAttribute("PISCHEMA_V3.0")]
    PISCHEMA_V30,
}

/// <remarks/>
[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[SerializableAttribute()]
[XmlTypeAttribute(AnonymousType = true)]
public enum get_invoiceXml_message_type
{

    /// <remarks/>
    [XmlEnumAttribute("CS get invoice")]
    CSgetinvoice,
}
#pragma warning restore 1591
