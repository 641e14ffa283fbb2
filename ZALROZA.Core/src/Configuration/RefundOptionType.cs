/*
 * Describes a refund option read from XML attributes; its RefundCode has the form "0101", whose
 * first two characters GetRefundMethodFromRefundCode reads as the method.
 */
using System;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class RefundOptionType
    {
        [XmlAttribute]
        public string RefundCode { get; set; }
        [XmlAttribute]
        public string CodeDescription { get; set; }
        [XmlAttribute]
        public string UIName { get; set; }
        [XmlAttribute]
        public Boolean IsCard { get; set; }
        [XmlAttribute]
        public Boolean IsEnabled { get; set; }
    }
}
