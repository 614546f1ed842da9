namespace Dorrato.EnKountr.Common
{
  /// <summary>
  /// A WiFi hotspot or Bluetooth device through which another user was found.
  /// </summary>
  public class Device
  {
    public string addr;
    public string dev_name;
    public string dev_class;
  }
}
