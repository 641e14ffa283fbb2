/*
 * Describes a plugin entry read from XML attributes: display name, assembly, implementing type,
 * the interface name it serves (PlugginType), description, and enable and override flags.
 * DEFAULTPLUGINS maps four interface names to built-in entries. Each key equals the entry's own
 * PlugginType and one of the four constants below, so code can find a default by interface name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Pluggin
    {
        /// <summary>
        /// Static and not readonly, so this shared dictionary can be replaced or edited at run
        /// time. The card and passport readers share one Assembly and Type. Keys use the default
        /// case-sensitive string comparer.
        /// </summary>
        public static Dictionary<String, Pluggin> DEFAULTPLUGINS = new Dictionary<string, Pluggin>
        {
             {"ZALROZA.Core.Pluggin.ISwipeCreditCard", new Pluggin{Name="DeskoCardReader",Assembly = "ZALROZA.Core.Pluggin.DeskoCardSwipe",Description = "Credit card magnetic reader",
                PlugginType = "ZALROZA.Core.Pluggin.ISwipeCreditCard",Enable = true,Type = "ZALROZA.Core.Pluggin.DeskoCardSwipe.DeskoSwipeDevice"} },
            {"ZALROZA.Core.Pluggin.ISwipePassport", new Pluggin{Name="DeskoPassportReader",Assembly = "ZALROZA.Core.Pluggin.DeskoCardSwipe",Description = "Passport Reader",
                PlugginType = "ZALROZA.Core.Pluggin.ISwipePassport",Enable = true,Type = "ZALROZA.Core.Pluggin.DeskoCardSwipe.DeskoSwipeDevice"} },

             {"ZALROZA.Core.Pluggin.IScanPremierPass", new Pluggin{Name="PPReader",Assembly = "ZALROZA.Core.Pluggin.PremierPassTextReader",Description = "Premier Pass Scanner",
                PlugginType = "ZALROZA.Core.Pluggin.IScanPremierPass",Enable = true,Type = "ZALROZA.Core.Pluggin.PremierPassTextReader.PremierPassReader"} },
             {"ZALROZA.Core.Pluggin.ISign", new Pluggin{Name="SignPad",Assembly = "ZALROZA.Core.Pluggin.WacomSTU",Description = "Signature Tablet",
                PlugginType = "ZALROZA.Core.Pluggin.ISign",Enable = true,Type = "ZALROZA.Core.Pluggin.WacomSTU.StuDevice"} },
         };

        /// <summary>
        /// These constants repeat the dictionary keys; if either side changes alone, lookups by
        /// constant stop finding the default.
        /// </summary>
        public const string PassportReaderPlugginType = "ZALROZA.Core.Pluggin.ISwipePassport";
        public const string CreditCardReaderPlugginType = "ZALROZA.Core.Pluggin.ISwipeCreditCard";
        public const string PremierPassScanPlugginType = "ZALROZA.Core.Pluggin.IScanPremierPass";
        public const string SignatureTabletPlugginType = "ZALROZA.Core.Pluggin.ISign";
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Assembly { get; set; }
        [XmlAttribute]
        public string Type { get; set; }
        [XmlAttribute]
        public string PlugginType { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public Boolean Enable { get; set; }
        [XmlAttribute]
        public Boolean OverrideDefaultPluggin { get; set; }
    }
}
