using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Document Printer Service interface. Controls a document printer.
  /// </summary>
  /// <remarks>
  /// This document describes the interface for the Document Printer Service which provides mechanism for printing documents.
  /// The object instance of this service is directly attached to the printer device.
  /// </remarks>
  public interface IDocumentPrinter : IDevice
  {
    /// <summary>
    /// Print a file in the specified media type.
    /// </summary>
    /// <remarks>
    /// This function sends the contents of the specified file to the printer. No file conversion is performed.
    /// The method call is blocking and returns when the printer has accepted the job for printing or until a time-out has been reached. 
    /// In the case of CUPS this means the job is stored on the CUPS server, in the case of WindowsImaging this means the job is in the print queue on the Windows Server.
    /// The DocumentPrinterEvent will be notified if the processing of the job is done or was canceled due to device errors. 
    /// </remarks>
    /// <example>
    /// Print a file  located in the directory of the device service executable
    /// <code>deviceLocation.printDocument("file:///testPage.png", "image/png", attributesMap);</code>
    /// </example>
    /// <param name="url">The url to the file which stores the content to print</param>
    /// <param name="mediaType">The mime media type of the content</param>
    /// <param name="attributes">A Map of print details for the job</param>
    /// <exception cref="DocumentPrinterException"> Errors are reported by the DocumentPrinterException </exception>
    void printDocument(string url, string mediaType, Dictionary<string, string> attributes);

    /// <summary>
    /// Print data in the specified media type from memory
    /// </summary>
    /// <remarks>
    /// This function sends the contents of the specified data to the printer. No data is converted.
    /// The method call is blocking and returns when the printer has accepted the job for printing or until a time-out has been reached. 
    /// In the case of CUPS this means the job is stored on the CUPS server, in the case of WindowsImaging this means the job is in the print queue on the Windows Server.
    /// The DocumentPrinterEvent will be notified if the processing of the job is done or was canceled due to device errors. 
    /// </remarks>
    /// <example>
    /// Printing the content of the variable  someData, which must be a base 64 String to the mediaType application/pdf
    /// <code>deviceLocation.printMemoryDocument(someData, "application/pdf", attributesMap);</code>
    /// </example>
    /// <param name="data">A base 64 encoded string with document content</param>
    /// <param name="mediaType">The mime media type of the content</param>
    /// <param name="attributes">Attributes for the print document</param>
    /// <exception cref="DocumentPrinterException"> Errors are reported by the DocumentPrinterException </exception>
    void printMemoryDocument(string data, string mediaType, Dictionary<string, string> attributes);

    /// <summary>
    /// Returns a list of attributes with the status of the printer.
    /// </summary>
    /// <exception cref="DocumentPrinterException"> Errors are reported by the DocumentPrinterException </exception>
    /// <returns>Map of Attributes</returns>
    Dictionary<string, string> getAttributes();

    /// <summary>
    /// Returns a list of media types that can be printed by this printer.
    /// </summary>
    /// <remarks>
    /// The MIME media types that can be printed by this printer and the maximum file size in bytes that is supported, if known.
    /// In the case of CUPS the media types are read from the mimeMediaTypes attribute of the CUPS queue asociated with this device.
    /// Note, that it is not guaranteed that the printer will accept all media types from the list. In case of further problems, check the settings in CUPS. 
    /// It is recommended to only print the types of file specified in the list.
    /// </remarks>
    /// <returns>A list of media types (MIME type) and the maximum file size in bytes that is supported, if known</returns>
    /// <exception cref="DocumentPrinterException"> Errors are reported by the DocumentPrinterException </exception>
    Dictionary<string, string> getSupportedMediaTypes();

    /// <summary>
    /// Event occured when a print job is finished.
    /// </summary>
    event EventHandler<DocumentPrinterEventArgs> DocumentPrinterEvent;
  }
}
