using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public enum get_invoiceXml_message_type {

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CS get invoice")]
    CSgetinvoice,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public enum get_invoiceVersionXml_version {

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("PISCHEMA_V3.0")]
    PISCHEMA_V30,
}
