/*
 * Connects the WinForms client to Flickr through FlickrNet. A login step fills the shared `me`
 * record, and the browser-based login also fills the contact id list; later lookups read both.
 * Login2 runs Flickr's frob flow inside a LoginWeb dialog, while Login finds an account by e-mail
 * address and reads its public profile. GetDisplayedUser builds a display record for a discovered
 * user from that user's Flickr profile and marks it as a friend when its id is in the contact
 * list. The two page actions look up a profile and open its profile or photos URL with the
 * system's default handler.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

using FlickrNet;
using Dorrato.EnKountr.Common;


namespace Dorrato.EnKountr.WXP {
  public class FlickrConnector {
    const string apikey = "YOUR_FLICKR_API_KEY";
    const string sharedsecrete = "YOUR_FLICKR_SHARED_SECRET";

    /// <summary>
    /// Created once in the constructor; every Flickr call below goes through it.
    /// </summary>
    private Flickr flickr = null;

    // Users Data
    public UserInfo me;
    /// <summary>
    /// Flickr ids of the logged-in user's public contacts. Only Login2 adds to it, so after Login
    /// alone GetDisplayedUser marks nobody as a friend.
    /// </summary>
    private Collection<string> friend_list = new Collection<string>();


    public FlickrConnector() {
      flickr = new Flickr(apikey, sharedsecrete);
      me = new UserInfo();
    }


    #region Login / Logout
    /// <summary>
    /// Gets a frob, builds a read-level authorisation URL and shows it in LoginWeb. Each time the
    /// dialog closes with OK, it fetches the token for that frob and loads the profile and
    /// contacts. A FlickrException shows an error and reopens the same dialog with the same frob.
    /// Any other dialog result ends the loop and returns false.
    /// </summary>
    public bool Login2(Image defaultphoto) {
      if (flickr == null) return false;

      string frob = flickr.AuthGetFrob();
      string authUrl = flickr.AuthCalcUrl(frob, AuthLevel.Read);

      LoginWeb dlgLogin = new LoginWeb();
      dlgLogin.flickrWebLogin.Url = new Uri(authUrl);

      while (dlgLogin.ShowDialog() == DialogResult.OK) {
        try {
          Auth auth = flickr.AuthGetToken(frob);
          FoundUser user = auth.User;

          Person person = flickr.PeopleGetInfo(user.UserId);
          me.user_id = person.UserId;
          // Falls back to the user name when no real name is set, so an empty RealName puts the
          // screen name into last_name.
          if (person.RealName != String.Empty) {
            me.last_name = person.RealName;
          } else {
            me.last_name = person.UserName;
          }
          if (person.BuddyIconUrl != null) {
            me.user_photo = Util.LoadPicture(person.BuddyIconUrl.ToString());
          } else {
            me.user_photo = defaultphoto;
          }

          // Get our listing of Users Contacts
          Contacts contacts = flickr.ContactsGetPublicList(user.UserId);
          if (contacts.ContactCollection != null) {
            foreach (Contact c in contacts.ContactCollection) {
              friend_list.Add(c.UserId);
            }
          }
        } catch (FlickrNet.FlickrException ex) {
          ErrorBox eb = new ErrorBox("There is a problem accessing Flickr.", "Error: " + ex.Message + ".", "OK");
          eb.ShowDialog();

          // loop around
          continue;
        }

        // On success the dialog is disposed before returning, as it is on the cancel path below.
        dlgLogin.Dispose();
        return true;
      }

      dlgLogin.Dispose();
      return false;
    }


    /// <summary>
    /// Loops on LoginForm until a non-blank e-mail address resolves to a Flickr account. A blank
    /// entry or a FlickrException shows a message and reopens the form, and Cancel returns false.
    /// No token is obtained and the contact list is left untouched.
    /// </summary>
    public bool Login(Image defaultphoto) {
      if (flickr == null) return false;

      LoginForm frmLogin = new LoginForm();

      while (frmLogin.ShowDialog() == DialogResult.OK) {
        if (frmLogin.emailTextBox.Text.Trim() == String.Empty) {
          MessageBox.Show("Please enter a valid e-mail address...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        } else {
          try {
            FoundUser user_id = flickr.PeopleFindByEmail(frmLogin.emailTextBox.Text.Trim());

            Person person = flickr.PeopleGetInfo(user_id.UserId);
            me.user_id = person.UserId;
            if (person.RealName != String.Empty) {
              me.last_name = person.RealName;
            } else {
              me.last_name = person.UserName;
            }
            if (person.BuddyIconUrl != null) {
              me.user_photo = Util.LoadPicture(person.BuddyIconUrl.ToString());
            } else {
              me.user_photo = defaultphoto;
            }
          } catch (FlickrNet.FlickrException ex) {
            MessageBox.Show("Email address not found on Flickr.  Error: " + ex.Message + ".  Please try again...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            continue;
          }
          return true;
        } // else
      } // while
      return false;
    }
    #endregion


    #region MyInfo & setInfo

    /// <summary>
    /// Combines the caller's greeting, chat id and discoverable value with the discovered user's
    /// device (class and name joined by a space) and Flickr profile. Any exception during the
    /// profile lookup, including a failed icon download, makes it return null, so callers must
    /// handle a null result. The photo is not assigned when there is no buddy icon.
    /// </summary>
    public DisplayedUser GetDisplayedUser(DiscoveredUser user, string greeting_text, string chat_id, int discoverable) {
      DisplayedUser my_displayed_data = new DisplayedUser();
      my_displayed_data.greeting_text = greeting_text;
      my_displayed_data.chat_id = chat_id;
      my_displayed_data.discoverable = discoverable;
      my_displayed_data.on_device = user.dev.dev_class + " " + user.dev.dev_name;

      // User must chose to map their OID to a Flickr account...
      try {
        Person user_data = flickr.PeopleGetInfo(user.user_id.flickr_id);
        if (user_data.RealName != String.Empty) {
          my_displayed_data.name = user_data.RealName;
        } else {
          my_displayed_data.name = user_data.UserName;
        }
        if (user_data.BuddyIconUrl != null) {
          my_displayed_data.photo = Util.LoadPicture(user_data.BuddyIconUrl.ToString());
        }
      } catch (Exception) {
        return null;
      }
      my_displayed_data.id.flickr_id = user.user_id.flickr_id;

      // is_friend is true only when the id is in the contact list that Login2 filled.
      if (friend_list != null && (friend_list.Contains(user.user_id.flickr_id) == true)) {
        my_displayed_data.is_friend = true;
      } else {
        my_displayed_data.is_friend = false;
      }
      return my_displayed_data;
    }


    public UserInfo GetMyInfo() {
      return me;
    }


    /// <summary>
    /// Updates only the three user-chosen fields of me; identity and photo come from login.
    /// </summary>
    public void SetMyInfo(string greeting_text, string chat_id, int discoverable) {
      me.greeting_text = greeting_text;
      me.chat_id = chat_id;
      me.discoverable = discoverable;
    }
    #endregion


    #region Action Handlers

    /// <summary>
    /// Looks up the profile again by id and passes its ProfileUrl to Process.Start. A
    /// Win32Exception shows an error only for this one error code and is otherwise ignored; any
    /// other exception shows the error box.
    /// </summary>
    public void ShowProfilePage(string flickr_id) {
      try {
        Person user = flickr.PeopleGetInfo(flickr_id);
        System.Diagnostics.Process.Start(user.ProfileUrl);
      } catch (System.ComponentModel.Win32Exception ex) {
        if (ex.ErrorCode == -2147467259) {
          ErrorBox eb = new ErrorBox("Unable to connect to Flickr.", ex.Message, "OK");
          eb.ShowDialog();
        }
      } catch (Exception ex) {
        ErrorBox eb = new ErrorBox("Unable to connect to Flickr.", ex.Message, "OK");
        eb.ShowDialog();
      }
    }


    /// <summary>
    /// Same as ShowProfilePage, but opens the photos URL.
    /// </summary>
    public void ShowPhotoPage(string flickr_id) {
      try {
        Person user = flickr.PeopleGetInfo(flickr_id);
        System.Diagnostics.Process.Start(user.PhotosUrl);
      } catch (System.ComponentModel.Win32Exception ex) {
        if (ex.ErrorCode == -2147467259) {
          ErrorBox eb = new ErrorBox("Unable to connect to Flickr.", ex.Message, "OK");
          eb.ShowDialog();
        }
      } catch (Exception ex) {
        ErrorBox eb = new ErrorBox("Unable to connect to Flickr.", ex.Message, "OK");
        eb.ShowDialog();
      }
    }

    #endregion

  } // FlickrConnector
}
