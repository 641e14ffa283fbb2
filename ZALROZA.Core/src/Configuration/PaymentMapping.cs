/*
 * One From-to-To rule that PISettingData.MapPaymentType uses to rename payment types.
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
