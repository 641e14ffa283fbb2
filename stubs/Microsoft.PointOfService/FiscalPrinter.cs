// Stand-in for the OPOS printer SDK (Microsoft.PointOfService): a fiscal printer used for non-fiscal
// documents. Text sent by PrintNormal and DirectIO goes to the output file (OPOS_PRINTER_FILE, default
// <temp folder>/opos-printer.txt); PrintNormal is only allowed between BeginNonFiscal and EndNonFiscal.
namespace Microsoft.PointOfService
{
    public enum FiscalPrinterStations { Receipt = 2 }

    public class FiscalPrinter : PosCommon
    {
        private bool _nonFiscal;

        internal FiscalPrinter(string logicalName) : base(logicalName)
        {
        }

        public int MessageLength { get { return 46; } }

        public void ResetPrinter()
        {
            CheckEnabled();
            _nonFiscal = false;
        }

        public void BeginNonFiscal()
        {
            CheckEnabled();
            if (_nonFiscal)
            {
                throw new PosControlException("A non-fiscal document is already open.", ErrorCode.Illegal);
            }
            _nonFiscal = true;
        }

        public void EndNonFiscal()
        {
            CheckEnabled();
            if (!_nonFiscal)
            {
                throw new PosControlException("No non-fiscal document is open.", ErrorCode.Illegal);
            }
            _nonFiscal = false;
        }

        public void PrintNormal(FiscalPrinterStations station, string data)
        {
            CheckEnabled();
            if (!_nonFiscal)
            {
                throw new PosControlException("PrintNormal needs an open non-fiscal document.", ErrorCode.Illegal);
            }
            Write(data + System.Environment.NewLine);
        }
    }
}
