/*
 * Holds one user's profile fields as a plain record.
 */
using System.Drawing;

namespace Dorrato.EnKountr.Common
{
  /// <summary>
  /// Contains user information collected from facebook or flickr.
  /// </summary>
  public class UserInfo
  {
    public string user_id;
    public string last_name;
    public string first_name;
    public Image user_photo;
    public string greeting_text;
    public string chat_id;
    public int discoverable;

    /// <summary>
    /// Strings start empty rather than null, user_photo null and discoverable 1, the same defaults
    /// DisplayedUser uses.
    /// </summary>
    public UserInfo()
    {
      user_id = "";
      last_name = "";
      first_name = "";
      user_photo = null;
      greeting_text = "";
      chat_id = "";
      discoverable = 1;
    }
  }
}
