using System.Xml.Serialization;
using ZALROZA.Core.PI;

namespace ZALROZA.Core.PI.XSD.Classes
{
    /// <remarks/>
    public class ConfigurationField
    {

        /// <remarks/>
        public virtual string Field { get; set; }

        /// <remarks/>
        public virtual ConfigFieldStatus Status { get; set; }
    }
}
