using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// The DeviceServices event arguments of the IDocumentPrinter interface
  /// </summary>
  public class DocumentPrinterEventArgs : DeviceServiceEventArgs
  {
    /// <summary>
    /// The Constructor of DeviceServicesEventArgs for IDocumentPrinter
    /// </summary>
    /// <param name="e"></param>
    public DocumentPrinterEventArgs(DocumentPrinterEvent e)
    {
      // Copies the transport fields of the event into read-only properties, so handlers cannot
      // change them after construction. The dictionary is assigned by reference, so later changes
      // to the event's map show through ChangedArguments. A null event throws
      // NullReferenceException here.
      EventType = e.eventType;
      ChangedArguments = e.changedArguments;
      Timestamp = e.timestamp;
      DeviceID = e.deviceID;
    }

    /// <summary>
    /// The string defines the type of event as StatusUpdate
    /// </summary>
    public String EventType { get; private set; }
    /// <summary>
    /// The returning arguments for the IDocumentPrinter event
    /// </summary>
    public Dictionary<String, String> ChangedArguments { get; private set; }
  }
}
