using System;
using System.Drawing;
using System.Text;

namespace ZALROZA.Core.Printing.Thermal
{
    /// <summary>
    /// Abstract class for managing thermal printers
    /// </summary>
    public abstract class ThermalPrinter : IThermalPrinter, IDisposable
    {
        /// <summary>
        /// VELVIVEL logo
        /// </summary>
        public virtual Bitmap VelvivelLogo
        {
            get; set;
        }

        /// <summary>
        /// Retailer logo
        /// </summary>
        public virtual Bitmap MerchantLogo
        {
            get; set;
        }

        /// <summary>
        /// Customs logo
        /// </summary>
        public virtual Bitmap CustomsLogo
        {
            get; set;
        }

        /// <summary>
        /// The thermal voucher
        /// </summary>
        protected PI.XSD.Classes.taxfree_voucher_data _thermalVoucher;

        /// <summary>
        /// Store check if voucher is printer is ready
        /// </summary>
        public virtual bool PrinterIsReady
        {
            // Ready only while the shared OPOS device is claimed by this process.
            get { return OposPrinter.WorkingInstance.IsClaimed; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="voucherDataXml"></param>
        public ThermalPrinter(string voucherDataXml)
        {
            // The voucher XML is parsed once, at construction; a bad document fails here, before
            // anything is sent to the printer.
            try
            {
                _thermalVoucher = Utilities.DeserializeData<PI.XSD.Classes.taxfree_voucher_data>(voucherDataXml);
            }
            catch (System.InvalidOperationException ex)
            {
                // InvalidOperationException is kept apart to give a deserialization error code;
                // any other failure is reported as UNKNOWN.
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.DESERIALIZE_PI_RESPONSE_FAIL);
            }
            catch (Exception ex)
            {
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.UNKNOWN);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Print textline
        /// </summary>
        /// <param name="plf"></param>
        /// <param name="line"></param>
        protected virtual void PrintLine(PrintLineFormat plf, string line)
        {
            // Format handlers write the printer command prefix into this builder; an empty builder
            // lets PrintTextLine use its default prefix.
            StringBuilder sb = new StringBuilder();
            // Logo, barcode, merchant logo, new line and cut are exclusive. The first flag found
            // wins and the rest of the line is ignored.
            if ((plf & PrintLineFormat.PrintVELVIVELLogo) == PrintLineFormat.PrintVELVIVELLogo)
            {
                this.PrintVelvivelLogo(sb);
                return;
            }
            if ((plf & PrintLineFormat.Barcode) == PrintLineFormat.Barcode)
            {
                this.PrintVelvivelBarcode(line);
                return;
            }
            if ((plf & PrintLineFormat.PrintMerchantLogo) == PrintLineFormat.PrintMerchantLogo)
            {
                this.PrintMerchantLogo(sb);
                return;
            }
            if ((plf & PrintLineFormat.NewLine) == PrintLineFormat.NewLine)
            {
                this.PrintNewLine();
                return;
            }
            if ((plf & PrintLineFormat.CutPaper) == PrintLineFormat.CutPaper)
            {
                this.EndPage();
                return;
            }
            // Bold, centered and large can combine. Large runs after bold, so an implementation
            // that resets the builder, as VoucherPrintNonFiscal does, keeps the large command.
            if ((plf & PrintLineFormat.Bold) == PrintLineFormat.Bold)
            {
                this.FormatBoldText(sb, line);
            }
            if (plf.HasFlag(PrintLineFormat.Centered))
            {
                // Centering changes the text itself, not the command, so it is passed by ref.
                this.FormatCenteredText(sb, ref line);
            }
            if (plf.HasFlag(PrintLineFormat.Large))
            {
                this.FormatLargeText(sb, line);
            }
            this.PrintTextLine(sb.ToString(), line);
        }

        /// <summary>
        /// Method to print velvivel logo
        /// </summary>
        /// <returns></returns>
        protected abstract void PrintVelvivelLogo(StringBuilder sb);

        /// <summary>
        /// Method to print merchant logo
        /// </summary>
        /// <returns></returns>
        protected abstract void PrintMerchantLogo(StringBuilder sb);

        /// <summary>
        /// Method to print barcode
        /// </summary>
        /// <returns></returns>
        protected abstract void PrintVelvivelBarcode(string barcode);

        /// <summary>
        /// Method to specify a bold text
        /// </summary>
        /// <returns></returns>
        protected abstract void FormatBoldText(StringBuilder sb, string text);

        /// <summary>
        /// Method to specify a centered text
        /// </summary>
        /// <returns></returns>
        protected abstract void FormatCenteredText(StringBuilder sb, ref string text);

        /// <summary>
        /// Method to specify a large text
        /// </summary>
        /// <returns></returns>
        protected abstract void FormatLargeText(StringBuilder sb, string text);

        /// <summary>
        /// Method to specify a new line
        /// </summary>
        /// <returns></returns>
        protected abstract void PrintNewLine();

        /// <summary>
        /// Print textline using printer engine
        /// </summary>
        /// <param name="command"></param>
        /// <param name="text"></param>
        protected abstract void PrintTextLine(string command, string text);


        /// <summary>
        /// Print the voucher
        /// </summary>
        public abstract void Print();

        /// <summary>
        /// Start page print
        /// </summary>
        protected virtual void StartPage()
        {
        }

        /// <summary>
        /// End page print
        /// </summary>
        protected virtual void EndPage()
        {
        }
    }
}
