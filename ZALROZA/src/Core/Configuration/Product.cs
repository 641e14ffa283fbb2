/*
 * One product entry read from XML attributes: a code, a description, and IsDefault and IsEnabled
 * flags; it holds no logic.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Product
    {
        [XmlAttribute] public string Code { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public bool IsDefault { get; set; }
        [XmlAttribute] public bool IsEnabled { get; set; }
    }
}
