/*
 * Groups country, local and PI settings with a list of override strings. XML serialization writes
 * the list as a ChangesOverrides element of Override items, and the list starts empty rather than
 * null.
 */
using ZALROZA.Core.Configuration;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core
{
    public class ZALROZAConfig
    {
        [XmlArray("ChangesOverrides")]
        [XmlArrayItem("Override", typeof(string))]
        public List<string> ChangesOverrides { get; set; } = new List<string>();
        public CountrySetting Country { get; set; }
        public LocalSetting Local { get; set; }
        public PISettingData PISettings { get; set; }
    }
}
