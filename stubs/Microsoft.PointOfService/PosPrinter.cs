// Stand-in for the OPOS printer SDK (Microsoft.PointOfService): a receipt printer (80 mm, 203 dpi) that
// writes the text, escape sequences, barcodes and bitmaps it is asked to print to the output file
// (OPOS_PRINTER_FILE, default <temp folder>/opos-printer.txt). Lines printed inside a transaction are
// kept until the transaction ends.
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace Microsoft.PointOfService
{
    public enum PrinterStation { Receipt = 2 }

    public enum MapMode { Dots = 1, Metric = 3 }

    public enum BarCodeSymbology { Itf = 106, QRCode = 204 }

    public enum BarCodeTextPosition { None = -11, Below = -13 }

    public enum PrinterTransactionControl { Transaction = 11, Normal = 12 }

    public class PosPrinter : PosCommon
    {
        private const int LineWidthDots = 576;
        private const int LineHeightDots = 24;
        private static readonly int[] LineCharsList = { 42, 56 };

        private StringBuilder _transaction;
        private int _recLineChars = LineCharsList[0];
        private int _recLineSpacingDots = 30;
        private readonly string[] _storedBitmaps = new string[21];

        internal PosPrinter(string logicalName) : base(logicalName)
        {
            MapMode = MapMode.Dots;
        }

        public bool CapRecBitmap { get { return true; } }

        public bool CapRecBarCode { get { return true; } }

        public bool RecLetterQuality { get; set; }

        public MapMode MapMode { get; set; }

        public int CharacterSet { get; set; }

        public int[] RecLineCharsList { get { return LineCharsList; } }

        public int RecLineChars
        {
            get { return _recLineChars; }
            set
            {
                if (Array.IndexOf(LineCharsList, value) < 0)
                {
                    throw new PosControlException("Unsupported characters per line: " + value + ".", ErrorCode.Illegal);
                }
                _recLineChars = value;
            }
        }

        public int RecLineWidth { get { return ToMapMode(LineWidthDots); } }

        public int RecLineHeight { get { return ToMapMode(LineHeightDots); } }

        public int RecLineSpacing
        {
            get { return ToMapMode(_recLineSpacingDots); }
            set { _recLineSpacingDots = MapMode == MapMode.Metric ? (int)Math.Round(value / 12.5) : value; }
        }

        public void PrintNormal(PrinterStation station, string data)
        {
            CheckEnabled();
            Output(data);
        }

        /// <summary>
        /// Height, width, alignment and text position are ignored, and only a text marker with the
        /// symbology name and data is written, where the library has the printer draw the symbol.
        /// </summary>
        public void PrintBarCode(PrinterStation station, string data, BarCodeSymbology symbology, int height, int width, int alignment, BarCodeTextPosition textPosition)
        {
            CheckEnabled();
            Output(string.Format("[barcode {0}] {1}{2}", symbology, data, Environment.NewLine));
        }

        public void PrintMemoryBitmap(PrinterStation station, Bitmap data, int width, int alignment)
        {
            CheckEnabled();
            if (data == null)
            {
                throw new PosControlException("No bitmap to print.", ErrorCode.Illegal);
            }
            Output(string.Format("[bitmap {0}x{1}]{2}", data.Width, data.Height, Environment.NewLine));
        }

        /// <summary>
        /// Stores a bitmap file under a number (1-20); "ESC|nB" in printed data prints it.
        /// </summary>
        public void SetBitmap(int bitmapNumber, PrinterStation station, string fileName, int width, int alignment)
        {
            CheckEnabled();
            if (bitmapNumber < 1 || bitmapNumber > 20)
            {
                throw new PosControlException("Bitmap number must be 1 to 20.", ErrorCode.Illegal);
            }
            if (!File.Exists(fileName))
            {
                throw new PosControlException("Bitmap file not found: " + fileName, ErrorCode.NoExist);
            }
            // Only the file name is kept, and nothing reads _storedBitmaps back, so a stored
            // bitmap is never printed and the escape sequence in later data is written through as
            // plain text; the library prints the stored bitmap there.
            _storedBitmaps[bitmapNumber] = fileName;
        }

        public void TransactionPrint(PrinterStation station, PrinterTransactionControl control)
        {
            CheckEnabled();
            if (control == PrinterTransactionControl.Transaction)
            {
                _transaction = new StringBuilder();
            }
            else if (_transaction != null)
            {
                string text = _transaction.ToString();
                _transaction = null;
                Write(text);
            }
        }

        private void Output(string text)
        {
            if (_transaction != null)
            {
                _transaction.Append(text);
            }
            else
            {
                Write(text);
            }
        }

        // 203 dpi: one dot is 0.125 mm, 12.5 units of 1/100 mm.
        private int ToMapMode(int dots)
        {
            return MapMode == MapMode.Metric ? (int)(dots * 12.5) : dots;
        }
    }
}
