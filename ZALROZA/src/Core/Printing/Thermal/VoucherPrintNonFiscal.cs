/*
 * Prints a voucher on an OPOS fiscal printer in non-fiscal mode. Print switches the fiscal header
 * off and opens a non-fiscal document. It passes each line to the base PrintLine, which dispatches
 * on the line's format flags to the overrides here. It then closes the document and switches the
 * header back on. Styled text and barcodes reach the device as one-string DirectIO commands.
 */
using Microsoft.PointOfService;
using System.Linq;
using System.Text;

namespace ZALROZA.Core.Printing.Thermal
{
    /// <summary>
    /// Prints the voucher on a fiscal printer in non-fiscal mode
    /// </summary>
    class VoucherPrintNonFiscal : ThermalPrinter
    {
        protected readonly int PRINT_BARCODE = 1075;
        protected readonly int PRINT_NORMAL = 1064;
        protected readonly int HEADER_FLAG = 4014;

        /// <summary>
        /// Text commands are PRINT_OPERATOR followed by a style digit, so plain text is sent with
        /// "011" and large text with "014".
        /// </summary>
        protected readonly string PRINT_OPERATOR = "01";
        protected readonly string BARCODE_TYPE = "05";
        /// <summary>
        /// Appended before each line is cut to Printer.MessageLength, so a short line is
        /// space-filled to the full width; e.g. "TOTAL" on a 40-column printer gets 35 trailing
        /// spaces.
        /// </summary>
        protected readonly string TEXT_PADDING = "                                              ";
        protected readonly string NORMAL_TEXT = "1";
        protected readonly string BOLD_TEXT = "2";
        protected readonly string MID_BOLD_TEXT = "3";
        protected readonly string LARGE_BOLD_TEXT = "4";
        /// <summary>
        /// Casts on every access; a device that is not a FiscalPrinter throws InvalidCastException
        /// here.
        /// </summary>
        protected virtual FiscalPrinter Printer
        {
            get
            {
                return (FiscalPrinter)OposPrinter.WorkingInstance.Printer;
            }
        }

        public VoucherPrintNonFiscal(string thermalVoucher) : base(thermalVoucher) { }

        /// <summary>
        /// Runs for a CutPaper line and closes the non-fiscal document, so Print opens a new one
        /// right after such a line.
        /// </summary>
        protected override void EndPage()
        {
            this.Printer.EndNonFiscal();
        }

        /// <summary>
        /// PrintLine returns right after a logo call, so logo lines print nothing on this printer.
        /// </summary>
        protected override void PrintVelvivelLogo(StringBuilder sb)
        {
            return;
        }

        protected override void PrintMerchantLogo(StringBuilder sb)
        {
            return;
        }

        /// <summary>
        /// Both style methods clear the builder first, so the later one wins: PrintLine runs bold
        /// before large, and a line flagged Bold and Large is sent with "014".
        /// </summary>
        protected override void FormatBoldText(StringBuilder sb, string text)
        {
            sb.Length = 0;
            sb.Append(PRINT_OPERATOR + BOLD_TEXT);
            return;
        }

        protected override void FormatLargeText(StringBuilder sb, string text)
        {
            sb.Length = 0;
            sb.Append(PRINT_OPERATOR + LARGE_BOLD_TEXT);
            return;
        }

        /// <summary>
        /// Changes the text rather than the command; the padded text is what PrintTextLine then
        /// prints.
        /// </summary>
        protected override void FormatCenteredText(StringBuilder sb, ref string text)
        {
            text = text.PadJustify(Printer.MessageLength);
            return;
        }

        protected override void PrintVelvivelBarcode(string barcode)
        {
            string[] directIOData = new string[1];
            directIOData[0] = PRINT_OPERATOR + "12021203000" + BARCODE_TYPE + barcode.Trim();
            Printer.DirectIO(0, PRINT_BARCODE, directIOData);
            return;
        }

        protected override void PrintNewLine()
        {
            Printer.PrintNormal(FiscalPrinterStations.Receipt, "  ");
            return;
        }

        protected override void PrintTextLine(string command, string text)
        {
            // Unstyled lines arrive with an empty builder and fall back to normal text.
            string prCommand = string.IsNullOrEmpty(command) ? PRINT_OPERATOR + NORMAL_TEXT : command;
            string[] directIOData = new string[1];
            directIOData[0] = prCommand + (text + TEXT_PADDING).Substring(0, Printer.MessageLength);
            Printer.DirectIO(0, PRINT_NORMAL, directIOData);
            return;
        }

        protected void DisableFiscalHeader(bool disable = true)
        {
            // disable the fiscal header 
            string cmd = "45";
            // "0" turns the header off and "1" turns it back on. Print restores it whenever it was
            // disabled, even when printing fails.
            string flg = disable ? "0" : "1";
            string[] directIOData = new string[1];
            directIOData[0] = cmd + flg;
            Printer.DirectIO(0, HEADER_FLAG, directIOData);
            return;
        }

        public override void Print()
        {
            // Returns without error or output when the printer is not claimed or the voucher has
            // no lines.
            if (!this.PrinterIsReady || _thermalVoucher == null || _thermalVoucher.voucher_lines.print_line.Length == 0)
            {
                return;
            }
            // True only between a successful header disable and its restore, so the finally block
            // restores the header only when it is still off.
            bool headerDisabled = false;
            try
            {
                ZalrozaLogger.Instance.LogMessage("Start Printing voucher.");

                //// Disable the fiscal header
                this.DisableFiscalHeader(true);
                headerDisabled = true;

                //// New start
                this.Printer.BeginNonFiscal();

                PrintLineFormat plf;
                // The last print line is excluded, so a voucher with a single line prints nothing.
                var realLines = _thermalVoucher.voucher_lines.print_line.Length - 1;
                foreach (string l in _thermalVoucher.voucher_lines.print_line.Take(realLines))
                {
                    // Each line must start with a two-character format code before its text;
                    // shorter lines are skipped.
                    if (l.Length < 2)
                    {
                        continue;
                    }
                    plf = PrintLineFormatting.GetPrintLineFormat(l.Substring(0, 2));
                    this.PrintLine(plf, l.Substring(2));
                    if (plf.HasFlag(PrintLineFormat.CutPaper))
                    {
                        this.Printer.BeginNonFiscal();
                    }
                }

                // Flush the printer so all the text is printed
                this.Printer.EndNonFiscal();

                // Restore the fiscal header; if printing fails, the finally block restores it.
                this.DisableFiscalHeader(false);
                headerDisabled = false;

                ZalrozaLogger.Instance.LogMessage("Voucher printing complete.");
            }
            catch (PosControlException ex1)
            {
                throw new ZalrozaException("[POSCONTROL] - Error while printing voucher.", ex1, ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR);
            }
            catch (System.Exception ex)
            {
                throw new ZalrozaException("[POSCONTROL] - Error while printing voucher.", ex, ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR);
            }
            finally
            {
                if (headerDisabled)
                {
                    try
                    {
                        this.DisableFiscalHeader(false);
                    }
                    catch (System.Exception)
                    {
                        // Keep the original printing error.
                    }
                }
            }
        }
    }
}
