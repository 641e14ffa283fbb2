/*
 * Pairs an old value with its replacement, both read as XML attributes.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Override
    {
        [XmlAttribute]
        public string OldValue { get; set; }
        [XmlAttribute]
        public string NewValue { get; set; }
    }
}
