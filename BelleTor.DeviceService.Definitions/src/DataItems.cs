using System;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// The data and obj values a directIO call returns.
  /// </summary>
  public class DirectIOData
  {
    public DirectIOData(Int32 data, String obj)
    {
      Data = data;
      Obj = obj;
    }

    public Int32 Data { get; private set; }

    public String Obj { get; private set; }
  }

  /// <summary>
  /// The value and optArgs a fiscal printer getData call returns.
  /// </summary>
  public class FiscalDataItem
  {
    public FiscalDataItem(String data, Int32 optArgs)
    {
      Data = data;
      OptArgs = optArgs;
    }

    public String Data { get; private set; }

    public Int32 OptArgs { get; private set; }
  }

  /// <summary>
  /// The sales price and weight an extended scale transaction returns (ESTM_RET_SALES_PRICE,
  /// ESTM_RET_WEIGHT).
  /// </summary>
  public class ScaleTransactionData
  {
    public Int64 SalesPrice { get; set; }

    public Int32 Weight { get; set; }
  }
}
