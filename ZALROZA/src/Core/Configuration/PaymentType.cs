/*
 * Describes one payment type read from XML attributes; Method casts the numeric MethodID to
 * PaymentMethod, so a number with no named value passes through unchecked.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class PaymentType
    {
        [XmlAttribute] public int MethodID { get; set; }
        [XmlAttribute] public int PaymentTypeID { get; set; }
        [XmlAttribute] public string UIName { get; set; }
        [XmlAttribute] public bool IsEnabled { get; set; }

        public PaymentMethod Method { get => (PaymentMethod)MethodID; }
    }
}
