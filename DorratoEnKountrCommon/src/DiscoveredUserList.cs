using System;
using System.Collections;

namespace Dorrato.EnKountr.Common
{
  /// <summary>
  /// Lists of discovered users, which reflect other EnKountr users on the same subnet.
  /// </summary>
  public class DiscoveredUserList
  {
    /// <summary>
    /// Holds only DiscoveredUser objects; every lookup casts its elements.
    /// </summary>
    internal ArrayList user_list;
    TimeSpan stale_time;

    public DiscoveredUserList(int idle_time)
    {
      user_list = new ArrayList();
      // idle_time is in seconds; e.g. 90 gives a stale time of 1 minute 30 seconds.
      stale_time = new TimeSpan(0, 0, 0, idle_time);
    }

    /// <summary>
    /// Find a discovered user record by using the user's ipv4 address.
    /// </summary>
    public int FindByAddr(string addr)
    {
      int i;
      DiscoveredUser cur;

      if (user_list.Count <= 0)
        return -1;

      for (i = 0; i < user_list.Count; i++)
      {
        cur = (DiscoveredUser)user_list[i];
        // Returns the first match; Add does not check for duplicates, so later entries with the
        // same address are never found here.
        if (cur.dev.addr == addr)
          return i;
      }
      return -1;
    }

    /// <summary>
    /// Find a discovered user record by one of the user's IDs
    /// </summary>
    /// <param name="user_id">Either a Flickr ID or Facebook ID</param>
    public int FindByUserID(ID user_id)
    {
      int i;
      DiscoveredUser cur;

      if (user_list.Count <= 0)
        return -1;

      for (i = 0; i < user_list.Count; i++)
      {
        cur = (DiscoveredUser)user_list[i];
        if (ID.Same(cur.user_id, user_id))
          return i;
      }
      return -1;
    }


    /// <summary>
    /// Find a discovered user record by one of the user's IDs
    /// </summary>
    /// <param name="user_id">Either a Flickr ID or Facebook ID</param>
    public int FindByUserID(string user_id)
    {
      int i;
      DiscoveredUser cur;

      if (user_list.Count <= 0)
        return -1;

      for (i = 0; i < user_list.Count; i++)
      {
        cur = (DiscoveredUser)user_list[i];
        // A bare ID string is compared with both fields; empty fields are skipped, so an empty
        // string never matches.
        if ((( cur.user_id.facebook_id != string.Empty ) &&
             ( cur.user_id.facebook_id == user_id )) ||
            (( cur.user_id.flickr_id != string.Empty ) && 
             ( cur.user_id.flickr_id == user_id )))
          return i;
      }
      return -1;
    }

    /// <summary>
    /// Stamps the entry with the current time and does not check for an existing entry for this
    /// user.
    /// </summary>
    public DiscoveredUser Add(Device dev, ID user_id)
    {
      DiscoveredUser u = new DiscoveredUser();

      u.dev = dev;
      u.user_id = user_id;
      u.timestamp = DateTime.Now;
      user_list.Add(u);
      return u;
    }

    public void DeleteByUserID(string user_id)
    {
      // Removing inside foreach works only because the loop returns at once; continuing would
      // throw on the changed list. Only the first match is removed.
      foreach (DiscoveredUser u in user_list)
      {
        if ((( u.user_id.facebook_id != string.Empty ) && ( u.user_id.facebook_id == user_id )) ||
            (( u.user_id.flickr_id != string.Empty ) && ( u.user_id.flickr_id == user_id )))
        {
          user_list.Remove(u);
          return;
        }
      }
    }

    /// <summary>
    /// Update the given entry so it doesn't obselete
    /// </summary>
    public void UpdateTimestamp(int idx)
    {
      // idx must be a valid index, such as a Find result other than -1.
      DiscoveredUser u = (DiscoveredUser)user_list[idx];
      u.timestamp = DateTime.Now;
    }

    /// <summary>
    /// Iterate through the list of discovered users, deleting any who's timestamps exceed the stale time.
    /// This function returns a list (ArrayList) of object IDs of users that were removed from the list.
    /// </summary>
    public ArrayList DeleteStaleUsers()
    {
      ArrayList ret = new ArrayList();   /// List of user IDs to be deleted.
      ArrayList removed_users = new ArrayList(); /// List to delete after iterating through @user_list.

      // Matches are collected first and removed afterwards, because removing during foreach would
      // throw.
      foreach (DiscoveredUser u in user_list)
      {
        // Stale when timestamp plus stale time is strictly before now; e.g. seen at 12:00:00 with
        // 60 seconds, it goes after 12:01:00.
        if (DateTime.Compare(u.timestamp.Add(stale_time), DateTime.Now) < 0)
        {
          // The ID objects are returned, not the DiscoveredUser records.
          ret.Add(u.user_id);
          removed_users.Add(u);
        }
      }
      foreach (DiscoveredUser u in removed_users)
      {
        user_list.Remove(u);
      }
      return ret;
    }
  }
}
