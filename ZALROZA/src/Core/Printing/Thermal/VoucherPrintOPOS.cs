/*
 * Sends a parsed thermal voucher to an OPOS receipt printer through the Microsoft.PointOfService
 * API. Print opens a print transaction, may narrow the characters per line, tightens line spacing,
 * then splits each voucher line into a two-character command and its text. The command is turned
 * into PrintLineFormat flags and passed with the text to PrintLine, which builds an
 * escape-sequence prefix and prints it with the text, or prints a bitmap, barcode, feed or cut
 * instead. All device calls go through the Printer property, which reads the shared OposPrinter
 * working instance, so the device must be open and ready before Print runs.
 */
using System;
using ZALROZA.Core.PI.XSD.Classes;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using Microsoft.PointOfService;
using System.Drawing;
using ZALROZA.Core.Configuration;
using System.Drawing.Imaging;
using ZXing.QrCode;
using ZXing;

namespace ZALROZA.Core.Printing.Thermal
{
    internal class VoucherPrintOPOS: ThermalPrinter
    {
        /// <summary>
        /// Resolved on every access from the shared working instance; the as cast gives null when
        /// that device is not a PosPrinter, and the next member access then throws. Being virtual,
        /// a subclass can supply a different device.
        /// </summary>
        protected virtual PosPrinter Printer
        {
            get
            {
                return OposPrinter.WorkingInstance.Printer as PosPrinter;
            }
        }

        public VoucherPrintOPOS(string voucherDataXml)
            : base(voucherDataXml)
        {
        }

        #region Private Members
        /// <summary>
        /// const for max lines widths
        /// </summary>
        const int MAX_LINE_WIDTHS = 2;
        /// <summary>
        /// Escape sequences in the UnifiedPOS form ESC '|' followed by a code; the service object
        /// reads them inside the text passed to PrintNormal.
        /// </summary>
        protected readonly string ESC = "\x1b";							//Escape character
        protected readonly string ESC_STORED_LOGO = "\x1b|1B";			//Print NV memory logo Command
        protected readonly string ESC_BOLD = "\x1b|bC";					//Select Bold font
        protected readonly string ESC_CENTERED = "\x1b|cA";				//Select Centered text
        protected readonly string ESC_LARGE = "\x1b|2C";					//Select Large size font
        protected readonly string ESC_2MMLINE = "\x1b|150uF";				//Print a 2mm new line
        int[] RecLineChars = new int[MAX_LINE_WIDTHS];
        #endregion PrivateMembers

        #region Private functions
        /// <summary>
        /// Retrieves the alternative characters per line
        /// </summary>
        /// <param name="RecLineChars">array to contain the posible chars per line </param>
        /// <returns>possible different chars per line</returns>
        private long GetRecLineChars(ref int[] RecLineChars)
        {
            // Copies at most MAX_LINE_WIDTHS entries of the printer's RecLineCharsList into the
            // caller's array and returns how many were copied. For example, a list of 42, 56 and
            // 64 fills the array with 42 and 56 and returns 2; an empty list returns 0 and leaves
            // the array untouched.
            long retVal = 0;

            // How many RecLineCharsList entries are there ? 
            long TotalTypes = Printer.RecLineCharsList.GetLength(0);
            if (TotalTypes == 0)
            {
                retVal = 0;
            }
            else
            {
                // The clamp keeps the loop inside the array, which the caller sizes to
                // MAX_LINE_WIDTHS.
                if (TotalTypes > MAX_LINE_WIDTHS)
                {
                    TotalTypes = MAX_LINE_WIDTHS;
                }

                for (int i = 0; i < TotalTypes; i++)
                {
                    RecLineChars[i] = (int)Printer.RecLineCharsList[i];
                }
                retVal = TotalTypes;
            }
            return retVal;
        }
        #endregion Private functions

        protected override void EndPage()
        {
            // PrintLine calls this for the CutPaper flag, sending ESC|fP as its own PrintNormal
            // call.
            Printer.PrintNormal(PrinterStation.Receipt, ESC + "|fP");
        }

        protected override void PrintVelvivelLogo(StringBuilder sb)
        {
            // The stored logo is used only when the printer reports a stored logo and the country
            // setting allows it. Otherwise the bitmap is rendered. Either way it is printed at
            // once rather than appended to the builder.
            if (OposPrinter.WorkingInstance.LogoIsStored && SettingManager.Instance.Country.PrintOposNVRAMLogo)
            {
                Printer.PrintNormal(PrinterStation.Receipt, ESC_STORED_LOGO);
            }
            else
            {
                try
                {
                    // The width is half the receipt line width, for example 288 for a 576-unit
                    // line, and -2 is the UnifiedPOS centred alignment.
                    Printer.PrintMemoryBitmap(PrinterStation.Receipt, VelvivelLogo, Printer.RecLineWidth / 2, -2);
                }
                catch (PosControlException ex)
                {
                    // A failed bitmap is only logged, so the voucher goes on printing without the
                    // logo.
                    ZalrozaLogger.Instance.LogError("Error when printing Memory Bitmap", 
                        string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                }
            }
        }

        protected override void PrintMerchantLogo(StringBuilder sb)
        {
            try
            {
                Printer.PrintMemoryBitmap(PrinterStation.Receipt, MerchantLogo, Printer.RecLineWidth / 2, -2);
            }
            catch (PosControlException ex)
            {
                ZalrozaLogger.Instance.LogError("Error when printing Memory Bitmap",
                    string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void PrintVelvivelBarcode(string barcode)
        {
            // Uses the ITF symbology at height 1200, full line width, centred, with the
            // human-readable text below. Without barcode support only a warning is logged and
            // nothing is printed.
            if (Printer.CapRecBarCode)
            {
                Printer.PrintBarCode(PrinterStation.Receipt, barcode, BarCodeSymbology.Itf,
                        1200, Printer.RecLineWidth, -2, BarCodeTextPosition.Below);
            }
            else
            {
                ZalrozaLogger.Instance.LogWarning("No Alternative for printing barcode.");
            }
        }
        

        protected override void FormatBoldText(StringBuilder sb, string text)
        {
            // Only the bold prefix is appended; the text argument is not added here.
            sb.Append(ESC_BOLD);
        }

        protected override void FormatCenteredText(StringBuilder sb, ref string text)
        {
            sb.Append(ESC_CENTERED);
        }

        protected override void FormatLargeText(StringBuilder sb, string text)
        {
            sb.Append(ESC_LARGE);
        }

        protected override void PrintNewLine()
        {
            Printer.PrintNormal(PrinterStation.Receipt, ESC_2MMLINE);
        }

        /// <summary>
        /// The command prefix is sent in the same call as the text, for example ESC_BOLD followed
        /// by "TOTAL".
        /// </summary>
        protected override void PrintTextLine(string command, string text)
        {
            Printer.PrintNormal(PrinterStation.Receipt, command + text);
        }
        
        protected override void PrintLine(PrintLineFormat plf, string line)
        {
            // Flags are tested in a fixed order, and several branches return early, dropping every
            // later flag and the line text. For example, Bold together with NewLine prints only
            // the 2mm feed, and the bold prefix already in the builder is discarded. The builder
            // reaches the printer only at the final PrintNormal.
            StringBuilder sb = new StringBuilder();
            // With a stored logo, its escape becomes a prefix of this line and the text still
            // prints. With a rendered logo, the bitmap is printed and the return skips the rest of
            // the line.
            if ((plf & PrintLineFormat.PrintVELVIVELLogo) == PrintLineFormat.PrintVELVIVELLogo)
            {
                if (OposPrinter.WorkingInstance.LogoIsStored && SettingManager.Instance.Country.PrintOposNVRAMLogo)
                {
                    sb.Append(ESC_STORED_LOGO);
                }
                else
                {
                    try
                    {
                        Printer.PrintMemoryBitmap(PrinterStation.Receipt, VelvivelLogo, Printer.RecLineWidth / 2, -2);
                    }
                    catch (PosControlException ex)
                    {
                        ZalrozaLogger.Instance.LogError("Error when printing Memory Bitmap",
                            string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                    }
                    return;
                }

            }
            if ((plf & PrintLineFormat.Bold) == PrintLineFormat.Bold)
            {
                sb.Append(ESC_BOLD);
            }

            if ((plf & PrintLineFormat.NewLine) == PrintLineFormat.NewLine)
            {
                Printer.PrintNormal(PrinterStation.Receipt, ESC_2MMLINE);
                return;
            }

            if ((plf & PrintLineFormat.CutPaper) == PrintLineFormat.CutPaper)
            {
                EndPage();
                return;
            }

            if (plf.HasFlag(PrintLineFormat.Centered))
            {
                sb.Append(ESC_CENTERED);
            }

            if (plf.HasFlag(PrintLineFormat.Large))
            {
                sb.Append(ESC_LARGE);
            }
            // If the printer cannot print barcodes, execution falls through after the warning, so
            // the barcode value is printed as plain text at the end.
            if ((plf & PrintLineFormat.Barcode) == PrintLineFormat.Barcode)
            {
                if (Printer.CapRecBarCode)
                {
                    Printer.PrintBarCode(PrinterStation.Receipt, line, BarCodeSymbology.Itf,
                        1200, Printer.RecLineWidth, -2, BarCodeTextPosition.Below);
                    return;
                }
                else
                {
                    ZalrozaLogger.Instance.LogWarning("No Alternative for printing barcode.");
                }
            }
            // Unlike the barcode and QR branches, this one does not return, so the line text still
            // prints after the customs logo.
            if (plf.HasFlag(PrintLineFormat.PrintCustomsLogo))
            {
                try
                {
                    Printer.PrintMemoryBitmap(PrinterStation.Receipt, CustomsLogo, Printer.RecLineWidth / 2, -2);
                }
                catch (PosControlException ex)
                {
                    ZalrozaLogger.Instance.LogError("Error when printing Memory Bitmap",
                        string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                }
            }
            if (plf.HasFlag(PrintLineFormat.PrintQRcode))
            {
                if (Printer.CapRecBarCode)
                {
                    // The country setting chooses between the printer's own QR symbology and a
                    // ZXing image. The native path uses the line height and width each less 5,
                    // centred, with no human-readable text.
                    if (!SettingManager.Instance.Country.PrintOposImageQrCode)
                    {
                        Printer.PrintBarCode(PrinterStation.Receipt, line,
                            BarCodeSymbology.QRCode, Printer.RecLineHeight - 5,
                            Printer.RecLineWidth - 5, -2, BarCodeTextPosition.None);
                    }
                    else
                    {
                        // Renders a 300 by 300 pixel QR code at version 14, error correction level
                        // M, with a 2-module margin and no text.
                        var Writer = new BarcodeWriter();
                        Writer.Format = BarcodeFormat.QR_CODE;
                        Writer.Options = new QrCodeEncodingOptions
                        {
                            Height = 300,
                            Width = 300,
                            Margin = 2,
                            QrVersion = 14,
                            ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                            PureBarcode = true
                        };
                        System.Drawing.Bitmap bmp = Writer.Write(line);
                        using (System.IO.MemoryStream mes = new System.IO.MemoryStream())
                        {
                            // The image is re-encoded as JPEG and reloaded as a new Bitmap. It is
                            // printed inside the using block because a GDI+ Bitmap read from a
                            // stream needs that stream open while it is in use. The width is
                            // RecLineWidth minus 400, for example 176 on a 576-unit line.
                            bmp.Save(mes, ImageFormat.Jpeg);
                            bmp = new System.Drawing.Bitmap(mes);
                            Printer.PrintMemoryBitmap(PrinterStation.Receipt, bmp, Printer.RecLineWidth - 400, -2);

                        }
                    }

                    // Both QR paths return, so the payload is not also printed as text. Without
                    // barcode support it falls through and the payload prints as plain text.
                    return;
                }
                else
                {
                    ZalrozaLogger.Instance.LogWarning("No Alternative for printing Qrcode.");
                }
            }
            if ((plf & PrintLineFormat.PrintMerchantLogo) == PrintLineFormat.PrintMerchantLogo)
            {
                try
                {
                    Printer.PrintMemoryBitmap(PrinterStation.Receipt, MerchantLogo, Printer.RecLineWidth / 2, -2);
                }
                catch (PosControlException ex)
                {
                    ZalrozaLogger.Instance.LogError("Error when printing Memory Bitmap",
                        string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                }
            }
            // AppendLine ends the line, so the prefixes, the text and a line break go out in one
            // PrintNormal call.
            sb.AppendLine(line);
            Printer.PrintNormal(PrinterStation.Receipt, sb.ToString());
        }
        
        #region "Public Method"

        /// <summary>
        /// Prints and writes thermal voucher parsed xml from Voucher Xml
        /// </summary>
        public override void Print()
        {
            // Nothing happens, and nothing is reported, unless the printer is ready, the voucher
            // was parsed and it has at least one line.
            if (PrinterIsReady && _thermalVoucher != null && _thermalVoucher.voucher_lines.print_line.Length > 0)
            {
                try
                {
                    int[] RecLineChars = new int[MAX_LINE_WIDTHS];
                    // In transaction mode, print calls are buffered until TransactionPrint is
                    // called with Normal after the loop.
                    Printer.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Transaction);
                    // The width is changed only when the printer lists more than one character
                    // width, and the first listed width is chosen.
                    if(GetRecLineChars(ref RecLineChars) > 1)
                    {
                        Printer.RecLineChars = RecLineChars[0];
                    }
                    // Tightens line spacing by 50 units from the current value for this voucher;
                    // the original value is put back once the voucher is sent.
                    int originalLineSpacing = Printer.RecLineSpacing;
                    Printer.RecLineSpacing = originalLineSpacing - 50;

                    ZalrozaLogger.Instance.LogMessage("Start Printing voucher.");

                    foreach (var line in _thermalVoucher.voucher_lines.print_line)
                    {
                        // 2-Bytes command, and then text.
                        if (line.Length >= 2)
                        {
                            // For example, "02Total" gives the command "02" and the text "Total".
                            // Lines shorter than two characters are skipped.
                            PrintLineFormat plf = PrintLineFormatting.GetPrintLineFormat(line.Substring(0, 2));
                            PrintLine(plf, line.Substring(2));
                        }
                    }
                    Printer.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Normal);
                    Printer.RecLineSpacing = originalLineSpacing;

                    ZalrozaLogger.Instance.LogMessage("Voucher printing complete.");
                }
                catch (PosControlException ex)
                {
                    // POS control errors and every other error are wrapped the same way, with one
                    // message and the OPOS printer error code.
                    throw new ZalrozaException(@"[POSCONTROL] - Error while printing voucher."
                        , ex, ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR);
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(@"[POSCONTROL] - Error while printing voucher."
                        , ex, ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR);
                }
            }
        }
        #endregion
    }
}
