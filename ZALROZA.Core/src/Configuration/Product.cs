/*
 * Describes a product read from XML attributes: a code, a description, and flags marking it as the
 * default and as enabled.
 */
using System;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Product
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public Boolean IsDefault { get; set; }
        [XmlAttribute]
        public Boolean IsEnabled { get; set; }
    }
}
