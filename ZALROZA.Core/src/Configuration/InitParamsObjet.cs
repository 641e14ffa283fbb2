/*
 * Describes one init parameter read from XML attributes: its name, the property to update, a file
 * path and whether that file is INI or XML.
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

        [XmlIgnore]
        public string FileType
        {
            get
            {
                // Derived only from IsINIFile and never serialized.
                return IsINIFile ? "INI" : "XML";
            }
        }

    }
}
