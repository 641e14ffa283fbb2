/*
 * Groups the country, local and PI setting objects into one configuration holder.
 */
using System.Xml.Serialization;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core
{
    public class ZALROZAConfig
    {
        public CountrySetting Country { get; set; }
        public LocalSetting Local { get; set; }
        public PISettingData PISettings { get; set; } 
    }
}
