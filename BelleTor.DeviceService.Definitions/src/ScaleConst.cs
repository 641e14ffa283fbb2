namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Represents the constant Values for UnitID of the <see cref="IScale"/>.
    /// </summary>
    public class ScaleConst
    {
      /// <summary>
      /// The weight unit is gram.
      /// </summary>
      public const int SCAL_WU_GRAM = 1;
      /// <summary>
      /// The weight unit is kilogram.
      /// </summary>
      public const int SCAL_WU_KILOGRAM = 2;
      /// <summary>
      /// The weight unit is ounce.
      /// </summary>
      public const int SCAL_WU_OUNCE = 3;
      /// <summary>
      /// The weight unit is pound.
      /// </summary>
      public const int SCAL_WU_POUND = 4;
      /// <summary>
      /// The scale is disabled.
      /// </summary>
      public const int SCAL_SN_DISABLED = 1;
      /// <summary>
      /// The scale is enabled.
      /// </summary>
      public const int SCAL_SN_ENABLED = 2;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_STABLE_WEIGHT = 11;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_WEIGHT_UNSTABLE = 12;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_WEIGHT_ZERO = 13;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_WEIGHT_OVERWEIGHT = 14;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_NOT_READY = 15;
      /// <summary>
      /// Constant for the OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int SCL_SUE_WEIGHT_UNDER_ZERO = 16;
      /// <summary>
      /// The weight is stable.
      /// </summary>
      public const int SCAL_SUE_STABLE_WEIGHT = 11;
      /// <summary>
      /// The weight is unstable.
      /// </summary>
      public const int SCAL_SUE_WEIGHT_UNSTABLE = 12;
      /// <summary>
      /// The weight is zero.
      /// </summary>
      public const int SCAL_SUE_WEIGHT_ZERO = 13;
      /// <summary>
      /// The weight is overweight.
      /// </summary>
      public const int SCAL_SUE_WEIGHT_OVERWEIGHT = 14;
      /// <summary>
      /// The status is not ready.
      /// </summary>
      public const int SCAL_SUE_NOT_READY = 15;
      /// <summary>
      /// The weight is under zero.
      /// </summary>
      public const int SCAL_SUE_WEIGHT_UNDER_ZERO = 16;
      /// <summary>
      /// Constant for the UPOS/J OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in these implementations.
      /// </summary>
      public const int JPOS_ESCAL_OVERWEIGHT = 201;
      /// <summary>
      /// Constant for the UPOS/J OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int JPOS_ESCAL_UNDER_ZERO = 202;
      /// <summary>
      /// Constant for the UPOS/J OPOS over UPOS2 implementation. The constant name is not used but the value is the same as in the other implementations.
      /// </summary>
      public const int JPOS_ESCAL_SAME_WEIGHT = 203;
      /// <summary>
      /// The event is used to get weight data from <see cref="IScale.readWeight"/> method.
      /// </summary>
      public const int SCAL_DIOE_LIVE_WEIGHT = 11;

      /// <summary>
      /// The function name used to call the <see cref="IScale.displayText"/> method via Interface for services.
      /// </summary>
      public const string SCAL_FUNC_DISPLAY_TEXT = "displayText";
      /// <summary>
      /// The function name used to call the <see cref="IScale.readWeight"/> method via Interface for services.
      /// </summary>
      public const string SCAL_FUNC_READ_WEIGHT = "readWeight";
      /// <summary>
      /// The function name used to call the <see cref="IScale.zeroScale"/> method via Interface for services.
      /// </summary>
      public const string SCAL_FUNC_ZERO_SCALE = "zeroScale";
      /// <summary>
      /// The property name used to get the MaxDisplayTextChars property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_MAX_DISPLAY_TEXT_CHARS = "MaxDisplayTextChars";
      /// <summary>
      /// The property name used to set the MaximumWeight property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_MAXIMUM_WEIGHT = "MaximumWeight";
      /// <summary>
      /// The property name used to set the SalesPrice property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_SALES_PRICE = "SalesPrice";
      /// <summary>
      /// The property name used to get the ScaleLiveWeight property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_SCALE_LIVE_WEIGHT = "ScaleLiveWeight";
      /// <summary>
      /// The property name used to set the StatusNotify property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_STATUS_NOTIFY = "StatusNotify";
      /// <summary>
      /// The property name used to set the TareWeight property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_TARE_WEIGHT = "TareWeight";
      /// <summary>
      /// The property name used to set the UnitPrice property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_UNIT_PRICE = "UnitPrice";
      /// <summary>
      /// The property name used to set the WeightUnit property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_WEIGHT_UNIT = "WeightUnit";
      /// <summary>
      /// The property name used to get the ZeroValid property via Interface for services.
      /// </summary>
      public const string SCAL_PROP_ZERO_VALID = "ZeroValid";

      /// <summary>
      /// The parameter name used to give the data in <see cref="IScale.displayText"/> method via Interface to services.
      /// </summary>
      public const string SCAL_PARAM_DATA = "data";
      /// <summary>
      /// The parameter name used to give the timeout in <see cref="IScale.readWeight"/> method via Interface to services.
      /// </summary>
      public const string SCAL_PARAM_TIMEOUT = "timeout";

      /// <summary>
      /// The name of the weight in a return value of services.
      /// </summary>
      public const string SCAL_RET_WEIGHT = "weightData";
    }
}
