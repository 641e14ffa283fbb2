/*
 * One voucher formula entry read from XML attributes: a code, a UIName and an IsEnabled flag.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class VoucherFormula
    {
        [XmlAttribute] public string Code { get; set; }
        [XmlAttribute] public string UIName { get; set; }
        [XmlAttribute] public bool IsEnabled { get; set; }
    }
}
