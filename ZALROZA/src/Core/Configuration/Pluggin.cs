/*
 * Describes a device plugin, read from XML attributes, by an assembly name, a type name, the
 * interface type name it fills, and enable flags. The constants are those interface names, and
 * DEFAULTPLUGINS holds one built-in descriptor per constant, keyed by the same string that the
 * entry stores in PlugginType.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Pluggin
    {
        /// <summary>
        /// These strings serve both as PlugginType values and as DEFAULTPLUGINS keys, so a key and
        /// its entry's PlugginType stay equal only while both use the constant.
        /// </summary>
        public const string PassportReaderPlugginType = "ZALROZA.Core.Pluggin.ISwipePassport";
        public const string CreditCardReaderPlugginType = "ZALROZA.Core.Pluggin.ISwipeCreditCard";
        public const string PremierPassScanPlugginType = "ZALROZA.Core.Pluggin.IScanPremierPass";
        public const string SignatureTabletPlugginType = "ZALROZA.Core.Pluggin.ISign";
        public const string LorleraPOSScanPlugginType = "ZALROZA.Core.Pluggin.ILorleraScan";

        
        [XmlAttribute]public string Name { get; set; }
        /// <summary>
        /// Assembly and Type are plain strings naming an assembly and a class within it; nothing
        /// here loads them.
        /// </summary>
        [XmlAttribute]public string Assembly { get; set; }
        [XmlAttribute] public string Type { get; set; }
        [XmlAttribute] public string PlugginType { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public bool Enable { get; set; }
        [XmlAttribute] public bool OverrideDefaultPluggin { get; set; }

        /// <summary>
        /// A single static, non-readonly dictionary whose entries are mutable objects, so a change
        /// to it or to an entry is seen by every user of it. The credit card and passport entries
        /// name the same assembly and Type, so one class serves both interfaces. Enable is true and
        /// OverrideDefaultPluggin is left false in all five entries.
        /// </summary>
        public static Dictionary<string, Pluggin> DEFAULTPLUGINS = new Dictionary<string, Pluggin>()
        {
            [CreditCardReaderPlugginType] = new Pluggin()
            {
                Name = "DeskoCardReader",
                Assembly = "ZALROZA.Core.Pluggin.DeskoCardSwipe",
                Description = "Credit card magnetic reader",
                PlugginType = CreditCardReaderPlugginType,
                Enable = true,
                Type = "ZALROZA.Core.Pluggin.DeskoCardSwipe.DeskoSwipeDevice"
            },
            [PassportReaderPlugginType] = new Pluggin()
            {
                Name = "DeskoPassportReader",
                Assembly = "ZALROZA.Core.Pluggin.DeskoCardSwipe",
                Description = "Passport Reader",
                PlugginType = PassportReaderPlugginType,
                Enable = true,
                Type = "ZALROZA.Core.Pluggin.DeskoCardSwipe.DeskoSwipeDevice"
            },
            [PremierPassScanPlugginType] = new Pluggin()
            {
                Name = "PPReader",
                Assembly = "ZALROZA.Core.Pluggin.PremierPassTextReader",
                Description = "Premier Pass Scanner",
                PlugginType = PremierPassScanPlugginType,
                Enable = true,
                Type = "ZALROZA.Core.Pluggin.PremierPassTextReader.PremierPassReader"
            },
            [SignatureTabletPlugginType] = new Pluggin()
            {
                Name = "SignPad",
                Assembly = "ZALROZA.Core.Pluggin.WacomSTU",
                Description = "Signature Tablet",
                PlugginType = SignatureTabletPlugginType,
                Enable = true,
                Type = "ZALROZA.Core.Pluggin.WacomSTU.StuDevice"
            },
            [LorleraPOSScanPlugginType] = new Pluggin()
            {
                Name = "LorleraPOSScanner",
                Assembly = "ZALROZA.Core.Pluggin.Lorlera",
                Description = "Lorlera POS Scanner",
                PlugginType = LorleraPOSScanPlugginType,
                Enable = true,
                Type = "ZALROZA.Core.Pluggin.Lorlera.LorleraScanner"
            }
        };
    }
}
