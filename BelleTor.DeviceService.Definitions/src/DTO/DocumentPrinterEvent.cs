using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions.DTO
{
  /// <summary>
  /// The DeviceServices event arguments of the IDocumentPrinter interface
  /// </summary>
  public class DocumentPrinterEvent : BaseEvent
  {
    /// <summary>
    /// Public fields that are copied one to one into DocumentPrinterEventArgs; renaming them breaks
    /// that mapping.
    /// </summary>
    public String eventType;  
    public Dictionary<String, String> changedArguments;
  }
}
