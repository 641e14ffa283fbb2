/*
 * Holds one parameter entry, read from XML attributes, naming an InitParamsPropertyList value to
 * update and a file.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class InitParamsObjet
    {
        [XmlAttribute]
        public string ParamName { get; set; }
        [XmlAttribute]
        public InitParamsPropertyList PropetyToUpdate { get; set; }
        [XmlAttribute]
        public string FilePath { get; set; }
        [XmlAttribute]
        public bool IsINIFile { get; set; }
        /// <summary>
        /// Computed and not serialised: IsINIFile true gives INI, false gives XML.
        /// </summary>
        [XmlIgnore]
        public string FileType => IsINIFile ? "INI" : "XML";
    }
}
