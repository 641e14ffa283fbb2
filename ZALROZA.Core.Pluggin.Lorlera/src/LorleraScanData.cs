/*
 * Holds the pass identifier and invoice value read by one scan.
 */
using BelleTor.DeviceService.Definitions;

namespace ZALROZA.Core.Pluggin.Lorlera
{
    public class LorleraScanData : ILorleraScanData
    {
        public string PremierPassId { get; set; }
        public string Invoice { get; set; }
    }
}
