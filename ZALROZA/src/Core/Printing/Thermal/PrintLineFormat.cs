using System;

namespace ZALROZA.Core.Printing.Thermal
{
    /// <summary>
    /// Format of one voucher print line; text formats combine.
    /// </summary>
    [Flags]
    public enum PrintLineFormat
    {
        /// <summary>
        /// Each value is its own bit, so one code can combine several and PrintLine tests each with
        /// a mask.
        /// </summary>
        None = 0,
        Bold = 1,
        UnderLine = 2,
        Large = 4,
        Centered = 8,
        RightSided = 16,
        NewLine = 32,
        CutPaper = 64,
        Barcode = 128,
        PrintBarcode = 256,
        PrintQRcode = 512,
        PrintVELVIVELLogo = 1024,
        PrintMerchantLogo = 2048,
        PrintCustomsLogo = 4096
    }

    /// <summary>
    /// Reads the two-character command that starts each PI print line (the same commands the
    /// text-file print turns into tags, VoucherPrintTextFile.GetPrintTag).
    /// </summary>
    public static class PrintLineFormatting
    {
        /// <summary>
        /// Codes not listed, such as "05", return None, so VoucherPrintOPOS prints the rest of the
        /// line as plain text. No code maps to PrintQRcode or PrintCustomsLogo.
        /// </summary>
        public static PrintLineFormat GetPrintLineFormat(string piCommand)
        {
            switch (piCommand)
            {
                case "01":
                    return PrintLineFormat.PrintVELVIVELLogo;
                case "02":
                    return PrintLineFormat.Bold;
                case "03":
                    return PrintLineFormat.Bold | PrintLineFormat.UnderLine;
                case "04":
                    return PrintLineFormat.UnderLine;
                case "06":
                    return PrintLineFormat.Bold | PrintLineFormat.Large;
                case "09":
                    return PrintLineFormat.Centered;
                case "10":
                    return PrintLineFormat.Centered | PrintLineFormat.Bold;
                case "11":
                    // Code "11" sets both barcode flags; VoucherPrintOPOS.PrintLine tests only
                    // Barcode.
                    return PrintLineFormat.Barcode | PrintLineFormat.PrintBarcode;
                case "12":
                    return PrintLineFormat.NewLine;
                case "13":
                    return PrintLineFormat.CutPaper;
                case "70":
                    return PrintLineFormat.PrintMerchantLogo;
                default:
                    return PrintLineFormat.None;
            }
        }
    }

    /// <summary>
    /// A voucher printer fed with the PI print lines.
    /// </summary>
    public interface IThermalPrinter
    {
        bool PrinterIsReady { get; }

        void Print();
    }

    public enum OposPrinterEventType
    {
        PRINTERENABLED,
        PRINTERERROR,
        ERROR,
        COVERSTATUSUPDATE,
        PAPERSTATUSUPDATE,
        OUTPUTCOMPLETE
    }

    public delegate void OposPrinterEventhandler(object source, OposPrinterEventArg e);
}
