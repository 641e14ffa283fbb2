/*
 * A single named string setting; both properties are virtual, so derived classes can override
 * them.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    public class ConfigSetting
    {
        public virtual string Name { get; set; }
        public virtual string Value { get; set; }
    }
}
