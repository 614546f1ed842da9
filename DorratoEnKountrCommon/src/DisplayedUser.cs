/*
 * Holds one user as shown on screen; the constructor starts strings empty, photo null,
 * discoverable at 1 and is_friend false.
 */
using System.Drawing;

namespace Dorrato.EnKountr.Common
{
  public class DisplayedUser
  {
    public string name;
    public string gender;
    public string DOB;
    public string on_device;
    public string greeting_text;
    public Image photo;
    public string chat_id;
    public int discoverable;
    public bool is_friend;
    public ID id;
    public string type;

    public DisplayedUser()
    {
      name = "";
      gender = "";
      DOB = "";
      on_device = "";
      greeting_text = "";
      photo = null;
      chat_id = "";
      discoverable = 1;
      is_friend = false;
      // Both parts are empty, so ID.Same never matches it.
      id = new ID();
      type = "";
    }
  }
}
