using System;
namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Scale Service interface. Controls connected scale.
  /// </summary>
  /// <remarks>
  /// This document describes the interface for the Scale Service which provides weight information retrieved 
  /// from an electronic scale as well as optional status information (tare, zero, pricing)
  /// which may be shown on remote displays and by AVAPOS SCEs (Scale Emulator Controls) for AVA (Accessible Voice Assistant for the visually impaired).
  /// </remarks>
  public interface IScale:IUPOSDevice
  {
    /// <summary>
    /// Enables the scale and registers an EventListener for scale events (weight changes).
    /// </summary>
    /// <value>Boolean whether the scale should be enabled</value>
    /// <exception cref="ScaleException"> Errors are reported by the ScaleException</exception>
    void setEnabled(Boolean isToEnable);

    /// <summary>
    /// Method to send data to the scale. 
    /// </summary>
    /// <value>Data in 6-char format, "######" for display text and three blanks
    /// "   " for zeroScale()</value>
    /// <exception cref="ScaleException"> Errors are reported by ScaleException</exception>
    void displayText(String data);

    /// <summary>
    /// Method for explicit weight reading. 
    /// </summary>
    /// <remarks>
    ///If the timeout is reached without valid weight data, a ScaleException is thrown. 
    ///If timeout is set DEVICE_FOREVER, the method blocks until weight readings are available. 
    ///An event is fired with the scale status from the mapped status table. (Not in OPOS over UPOS2).
    /// This method is asynchronous
    /// </remarks>
    /// <returns>The weight of a weighing operation</returns>
    /// <exception cref="ScaleException"> Errors are reported by the ScaleException</exception>
    int readWeight(int timeout);

    /// <summary>
    /// The current weight is accepted as "zero" weight. 
    /// </summary>
    /// <remarks>
    ///  This method allows the user to explicitly set the scale zero point. 
    ///  Note that the Scale.ZeroValid property is initialized to false to warn the 
    ///  application that the zero point may not have been set correctly. 
    ///  This method is supposed to set the scale zero point to zero and cancels the TareWeight.
    ///  This method is asynchronous.
    /// </remarks>
    /// <exception cref="ScaleException"> Errors are reported by ScaleException</exception>
    void zeroScale();
  }
}
