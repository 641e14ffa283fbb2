using ZALROZA.Core.Configuration;

namespace ZALROZA
{
    // Values the screens compare the country settings with. The print modes are stored as
    // integers (CountrySetting.PrintMode_Laser / PrintMode_Ticket: 0 = no output, 1 = print, as
    // the settings screen writes them).

    /// <summary>Laser (A4) voucher output of CountrySetting.PrintMode_Laser.</summary>
    public enum VelvivelLaserOutput
    {
        NONE = 0,
        LASER = 1
    }

    /// <summary>Ticket (thermal) voucher output of CountrySetting.PrintMode_Ticket.</summary>
    public enum VelvivelThermalOutput
    {
        NONE = 0,
        THERMAL = 1
    }

    /// <summary>Print mode of the void / reprint screen.</summary>
    public enum PrintModel
    {
        DontPrint = 0,
        Print = 1
    }

    /// <summary>The transaction formats that use the blacklist and alert settings.</summary>
    public enum TransactionFormatType
    {
        Global = TransactionFileFormat.STANDARD,
        WEdean = TransactionFileFormat.WINCOR
    }

    /// <summary>Payment method codes of a transaction's payments (PaymentDetail.Method).</summary>
    public static class PIAMethod
    {
        public const int CREDIT_CARD = (int)PaymentMethod.Card;
    }
}
