namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Cash drawer service interface. Controls connected cash drawer.
  /// </summary>
  /// <remarks>
  /// This document describes the interface for the Cash Drawer Service which provides mechanism for the operator to open or close the cash drawer.
  /// The object instance of this service is directly attached to the device.
  /// </remarks>
  public interface ICashDrawer:IUPOSDevice
  {
    /// <summary>
    /// Enables the cash drawer
    /// </summary>
    /// <param name="isToEnable">enables the drawer</param>
    /// <exception cref="CashDrawerException"> Errors are reported by the CashDrawerException </exception>
    void setEnabled(bool isToEnable);

    /// <summary>
    /// Opens the cash drawer.
    /// This method sends a command to the drawer to open. If directly connected, the command is to pulse the open signal.
    /// </summary>
    /// <value>Error codes are reported by CashDrawerException.</value>
    /// <example>
    /// Open the drawer
    /// <code>drawer.openDrawer();</code>
    /// </example>
    /// <exception cref="CashDrawerException"> Errors are reported by the CashDrawerException </exception>
    void openDrawer();
  }
}
