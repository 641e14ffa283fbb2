// Example of the LORVAREX in-process API (compiled into ZALROZA.exe) as a DLL caller uses it: reads
// ZALROZA's config folder and asks the PI web service (the stand-in in stubs/PIService) for the
// threshold, the refund and VAT-off fee of two VAT lines, the card's and the country's eligibility.
// Usage: mono LorvarexExample.exe [folder holding config/]   (default: the folder of this program)
using System;
using ZALROZA.Core;
using Api = LORVAREX.LORVAREX;

namespace LorvarexExample
{
  class Program
  {
    static int Main(string[] args)
    {
      Api.Init(args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory);
      var items = new[] { new LORVAREX.VatItem(20m, 250m), new LORVAREX.VatItem(5.5m, 50m) };
      try
      {
        Console.WriteLine("GetTresholdAmount: " + Api.GetTresholdAmount());
        Console.WriteLine("IsTresholdReached(200.00): " + Api.IsTresholdReached(200m));
        Console.WriteLine("GetRefundAmount(NORMAL, 250.00 at 20 %, 50.00 at 5.5 %): " + Api.GetRefundAmount(RefundType.NORMAL, items));
        Console.WriteLine("GetVatOffFee(same lines): " + Api.GetVatOffFee(items));
        Console.WriteLine("PerformBRTSearch(411111, 250.00, NORMAL): " + Api.PerformBRTSearch("411111", 250m, RefundType.NORMAL));
        Console.WriteLine("PerformDetailedBRTSearch(411111, 250.00): " + Api.PerformDetailedBRTSearch("411111", 250m));
        Console.WriteLine("PerformDetailedBRTSearch(497010, 250.00): " + Api.PerformDetailedBRTSearch("497010", 250m));
        Console.WriteLine("PerformCountrySearch(840): " + Api.PerformCountrySearch(840));
        return 0;
      }
      catch (Exception ex)
      {
        Console.WriteLine("Error: " + ex.Message);
        return 1;
      }
    }
  }
}
