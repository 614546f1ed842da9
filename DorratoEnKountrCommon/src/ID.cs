/*
 * Pairs a Facebook ID and a Flickr ID, both empty by default; ToString joins them with a comma.
 */
namespace Dorrato.EnKountr.Common
{
  public class ID
  {
    public string facebook_id, flickr_id;
 
    public ID()
    {
      facebook_id = "";
      flickr_id = "";
    }
    public override string ToString()
    {
      return facebook_id + "," + flickr_id;
    }

    public static bool Same(ID id_1, ID id_2)
    {
      // A match needs an equal non-empty facebook or flickr part, so two fresh IDs don't match.
      if (((id_1.facebook_id != string.Empty) && (id_1.facebook_id == id_2.facebook_id)) ||
          ((id_1.flickr_id != string.Empty) && (id_1.flickr_id == id_2.flickr_id)))
        return true;
      return false;

    }
  }
}
