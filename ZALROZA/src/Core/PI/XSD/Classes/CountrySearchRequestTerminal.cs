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
    [XmlType(AnonymousType = true)]
    public class CountrySearchRequestTerminal
    {
        public string terminal_id { get; set; }

        public int merchant_id { get; set; }

        public string merchant_vat_number { get; set; }

        public byte training_mode { get; set; }

        [XmlIgnore()]
        public bool training_modeSpecified { get; set; }

        public ushort merchant_country_code { get; set; }
    }
}
