/*
 * One renaming rule for payment type names: a value equal to From is replaced by To.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class PaymentMapping
    {
        [XmlAttribute]
        public string From { get; set; }
        [XmlAttribute]
        public string To { get; set; }
    }
}
