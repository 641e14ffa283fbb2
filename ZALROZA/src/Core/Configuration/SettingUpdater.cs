/*
 * XML shapes for a batch of setting updates, each a property name and value that may carry groups
 * of nested updates under List.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace ZALROZA.Core.Configuration
{
    public class SettingUpdater
    {
        [XmlArray("Updates")]
        [XmlArrayItem("Update", typeof(SettingUpdate))]
        public List<SettingUpdate> Updates { get; set; } = new List<SettingUpdate>();
    }

    /// <summary>
    /// Set names the element only when a SettingUpdate is the document root; inside Updates it is
    /// named Update.
    /// </summary>
    [XmlRoot("Set")]
    public class SettingUpdate
    {
        [XmlAttribute]public string ProperTyName { get; set; }
        [XmlAttribute] public string Value { get; set; }

        [XmlArray("List")]
        [XmlArrayItem("Item", typeof(List<SettingUpdate>))]
        public List<List<SettingUpdate>> List { get; set; } = new List<List<SettingUpdate>>();
    }
}
