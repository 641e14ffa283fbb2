using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// IEFT extends IDevice, so every terminal carries a DeviceID. The transactionID from
  /// InitialRequest is the value to pass to AbortRequest and DeviceResponse for that transaction.
  /// </summary>
  public interface IEFT : IDevice
  {
    /// <summary>
    /// InitialRequest is described as asynchronous and hands back only a transaction ID. Attach
    /// this handler before calling it, so no event for that transaction arrives while nothing is
    /// listening.
    /// </summary>
    event EventHandler<EFTEventArgs> EFTEvent;

    /// <summary>
    /// Starts a workflow transaction in the SCO-application. This method is an asynchronous interface between e.g. a
    /// Electronic Fund Transfer (EFT) device and the SW for the SCO-application.
    /// </summary>
    /// <param name="workstationID">This parameter indicates for which WorkStation this event is applicable. Workstation ID has to be used because in multi-OS environment (NSC Environment), there is no other way to address the Workstation.
    /// </param>
    /// <param name="message">This parameter is a string, according to xml schema description, containing information the WorkFlow Engine on the SCO-application.</param>
    /// <param name="transactionID">only out parameter - TransactionID is an unique identifier for the transaction. The SCO-application passes this parameter back to the EFT_Device in any following asynchronous call.</param>
    void InitialRequest(string workstationID, string message, out string transactionID);

    /// <summary>
    /// overloaded: 
    /// Starts a workflow transaction in the SCO-application. This method is an asynchronous interface between e.g. a
    /// Electronic Fund Transfer (EFT) device and the SW for theSCO-application.
    /// </summary>
    /// <param name="workstationID">This parameter indicates for which WorkStation this event is applicable. Workstation ID has to be used because in multi-OS environment (NSC Environment), there is no other way to address the Workstation.
    /// </param>
    /// <param name="message">This parameter is a string, according to xml schema description, containing information the WorkFlow Engine on the SCO-application.</param>
    /// <param name="transactionID">only out parameter - TransactionID is an unique identifier for the transaction. The SCO-application passes this parameter back to the EFT_Device in any following asynchronous call.</param>
    void InitialRequest(string workstationID, string message, TimeSpan timeout, out string transactionID);

    /// <summary>
    /// Aborts the transaction with transaction id in the SCO-application
    /// </summary>
    /// <param name="transactionID">TransactionID is an unique identifier for the transaction. The SCO-application passes this parameter back to the EFT_Device in any following asynchronous call.</param>
    /// <param name="message">This parameter is a string, according to xml schema description, containing information the WorkFlow Engine on the SCO-application.</param>
    void AbortRequest(string transactionID, string message);

    /// <summary>
    /// This method is used to retrieve information from the SCO-application.
    /// </summary>
    /// <param name="templateIDs">only in parameter - this parameter is an array of strings containing one or more unique IDs corresponding to instances of type IBM5ConsumerUI::UIDef</param>
    /// <returns>returns an association between each template ID and an URL</returns>
    IDictionary<string, string> GetTemplates(IList<string> templateIDs);

    /// <summary>
    /// The method is used by the EFT-device to comunicate with the device state machine in the SCO-application.
    /// </summary>
    /// <param name="transactionID">TransactionID is an unique identifier for the transaction. The SCO-application passes this parameter back to the EFT_Device in any following asynchronous call. TransactionID identifies the transaction for the device, identified by sequenceID is associated to.</param>
    /// <param name="sequenceID">Each transaction consists of several device sequences. Each sequence is one loop "IsActiveWithCallBack".</param>
    /// <param name="message">This parameter is a string, according to xml schema description, containing information the WorkFlow Engine on the SCO-application.</param>
    void DeviceResponse(string transactionID, string sequenceID, string message);

    /// <summary>
    /// Keys and values are plain strings. This interface fixes no key names, so a caller should not
    /// assume any particular key is present.
    /// </summary>
    IDictionary<string, string> GetDeviceInfo();
  }
}
