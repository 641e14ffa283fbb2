/*
 * Country record with a numeric ISO code, two-letter ISO code and name.
 */
using System;

namespace ZALROZA.Core
{
    public class CountryInfo
    {
        public Int32 Iso { get; set; }
        public String IsoAlpha2 { get; set; }
        public String Name { get; set; }
    }
}
