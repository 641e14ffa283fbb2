using System;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// The DeviceServices exception of the IDocumentPrinter interface
  /// </summary>
  public class DocumentPrinterException : DeviceServiceException
  {
    /// <summary>
    /// The constructor of the DocumentPrinterService exception for the IDocumentPrinter interface
    /// </summary>
    /// <param name="ErrorCode"></param>
    /// <param name="Message"></param>
    public DocumentPrinterException(int ErrorCode, String Message)
        : base(Message)
    {
      // ErrorCode carries the printer status, for example 0x40A when the document format is not
      // supported. The message goes to the base exception unchanged.
      this.ErrorCode = ErrorCode;
    }

    /// <summary>
    /// The Error Code of the exception
    /// </summary>
    public int ErrorCode { get; private set; }
  }
}
