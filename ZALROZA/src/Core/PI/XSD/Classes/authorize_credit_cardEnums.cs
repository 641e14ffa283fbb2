namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum authorize_credit_cardVersionXml_version {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum authorize_credit_cardCard_detailsType {

        /// <remarks/>
        CreditCard,

        /// <remarks/>
        DebitCard,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum authorize_credit_cardCard_detailsBrand {

        /// <remarks/>
        Visa,

        /// <remarks/>
        MasterCard,

        /// <remarks/>
        Amex,

        /// <remarks/>
        Diners,

        /// <remarks/>
        JCB,

        /// <remarks/>
        CUPS,

        /// <remarks/>
        Unknown,
    }
}
