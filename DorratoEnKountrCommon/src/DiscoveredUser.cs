using System;

namespace Dorrato.EnKountr.Common
{
  /// <summary>
  /// Contains discovered user information -- used by "user discovery" to populate the discovered user list.
  /// </summary>
  public class DiscoveredUser
  {
    public Device dev;
    public ID user_id;
    /// <summary>
    /// Last sighting; DiscoveredUserList drops entries older than its stale time.
    /// </summary>
    public DateTime timestamp;
  }
}
