/*
 * Connects the program to Facebook through one FacebookService session made in the constructor.
 * Login runs a dialog loop that signs in by e-mail, fills me with the account's name and photo and
 * refills friend_list. GetDisplayedUser and the Show methods each fetch the other user's record by
 * Facebook id on every call. GetDisplayedUser uses friend_list to set is_friend, so before a
 * successful Login every user counts as not a friend. Lookup failures in the Show methods are
 * reported in an ErrorBox, while GetDisplayedUser returns null instead.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

using Facebook;
using Dorrato.EnKountr.Common;


namespace Dorrato.EnKountr.WXP {
  /// <summary>
  /// Wraps one Facebook session. It keeps the signed-in user in me and their friend ids in
  /// friend_list, and looks up other users by Facebook id.
  /// </summary>
  public class FacebookConnector {
    const string apikey = "YOUR_FACEBOOK_API_KEY";
    const string secret = "YOUR_FACEBOOK_SECRET";

    private FacebookService facebook = null;

    // Users Data
    public UserInfo me;
    /// <summary>
    /// Holds only Facebook ids, and GetDisplayedUser compares them with a discovered user's
    /// facebook_id.
    /// </summary>
    private Collection<string> friend_list = new Collection<string>();


    public FacebookConnector() {
      facebook = new FacebookService(apikey, secret);
      me = new UserInfo();
    }


    #region Login / Logout
    /// <summary>
    /// E-mail sign-in: looks the account up and loads its friends. An unknown address shows the
    /// error and asks again; Cancel returns false.
    /// </summary>
    public bool Login(Image defaultphoto) {
      if (facebook == null) return false;

      LoginForm frmLogin = new LoginForm();

      // The loop ends only on a completed sign-in, returning true, or when the dialog closes with
      // any result other than OK, returning false.
      while (frmLogin.ShowDialog() == DialogResult.OK) {
        // A blank address re-prompts without calling Facebook.
        if (frmLogin.emailTextBox.Text.Trim() == String.Empty) {
          MessageBox.Show("Please enter a valid e-mail address...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        } else {
          try {
            // A FacebookException from this call or the lookups after it, including the friend
            // ids, shows the message and returns to the dialog.
            string uid = facebook.Login(frmLogin.emailTextBox.Text.Trim());

            User user = facebook.GetUserInfo(uid);
            me.user_id = user.UserId;
            me.first_name = user.FirstName;
            me.last_name = user.LastName;
            if (user.PictureUrl != null) {
              me.user_photo = Util.LoadPicture(user.PictureUrl);
            } else {
              // Without a picture, the caller's default image is used.
              me.user_photo = defaultphoto;
            }

            // Cleared first so that signing in again does not keep the previous account's friends.
            friend_list.Clear();
            foreach (string id in facebook.GetFriendIds()) {
              friend_list.Add(id);
            }
          } catch (FacebookException ex) {
            MessageBox.Show("Email address not found on Facebook.  Error: " + ex.Message + ".  Please try again...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            continue;
          }
          return true;
        } // else
      } // while
      return false;
    }


    public void Logoff() {
      facebook.Logout();
    }
    #endregion


    #region MyInfo & setInfo

    /// <summary>
    /// Returns null when the Facebook lookup throws for any reason, so callers must handle null.
    /// The photo stays unset when there is no picture.
    /// </summary>
    public DisplayedUser GetDisplayedUser(DiscoveredUser user, string greeting_text, string chat_id, int discoverable) {
      DisplayedUser my_displayed_data = new DisplayedUser();
      my_displayed_data.greeting_text = greeting_text;
      my_displayed_data.chat_id = chat_id;
      my_displayed_data.discoverable = discoverable;
      // For example, a phone found over Bluetooth gives "Phone Bluetooth: name", because dev_name
      // already carries the "Bluetooth: " prefix.
      my_displayed_data.on_device = user.dev.dev_class + " " + user.dev.dev_name;

      try {
        User user_data = facebook.GetUserInfo(user.user_id.facebook_id);
        // Trim drops the joining space when one part is empty, so a first name "Ann" with no last
        // name gives "Ann".
        my_displayed_data.name = (user_data.FirstName + " " + user_data.LastName).Trim();
        my_displayed_data.gender = user_data.Sex;
        my_displayed_data.DOB = user_data.Birthday;
        if (user_data.PictureUrl != null) {
          my_displayed_data.photo = Util.LoadPicture(user_data.PictureUrl);
        }
      } catch (Exception) {
        return null;
      }
      // Reached only after a successful lookup, and only the Facebook id is filled in here.
      my_displayed_data.id.facebook_id = user.user_id.facebook_id;

      // A friend check is a plain membership test on the ids loaded at Login.
      if (friend_list != null && (friend_list.Contains(user.user_id.facebook_id) == true)) {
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
    /// Changes only the in-memory me; nothing is sent to Facebook or stored by this call.
    /// </summary>
    public void SetMyInfo(string greeting_text, string chat_id, int discoverable) {
      me.greeting_text = greeting_text;
      me.chat_id = chat_id;
      me.discoverable = discoverable;
    }
    #endregion


    #region Action Handlers

    /// <summary>
    /// Shows the user's profile with the greeting in a window of the program.
    /// </summary>
    public void ShowProfile(string facebook_id, string greeting_text) {
      try {
        User user = facebook.GetUserInfo(facebook_id);

        ProfileForm frmProfile = new ProfileForm();
        frmProfile.Text = user.FirstName + " " + user.LastName;
        frmProfile.nameLabel.Text = (user.FirstName + " " + user.LastName).Trim();
        frmProfile.genderLabel.Text = "Gender: " + user.Sex;
        frmProfile.birthdayLabel.Text = "Birthday: " + user.Birthday;
        frmProfile.greetingLabel.Text = greeting_text;
        if (user.PictureUrl != null) {
          frmProfile.photoPictureBox.Image = Util.LoadPicture(user.PictureUrl);
        }
        // Show is modeless, so this method returns at once and several profile windows can be open
        // together.
        frmProfile.Show();
      } catch (Exception ex) {
        ErrorBox eb = new ErrorBox("Unable to connect to Facebook.", ex.Message, "OK");
        eb.ShowDialog();
      }
    }


    public void ShowPhotos(string facebook_id) {
      try {
        User user = facebook.GetUserInfo(facebook_id);
        // Hands the photos address to the system to open, so the page shows outside the program.
        System.Diagnostics.Process.Start(user.PhotosUrl);
      } catch (System.ComponentModel.Win32Exception ex) {
        // Only a Win32Exception with this ErrorCode shows the box; one with any other code ends
        // the method without a message.
        if (ex.ErrorCode == -2147467259) {
          ErrorBox eb = new ErrorBox("Unable to connect to Facebook.", ex.Message, "OK");
          eb.ShowDialog();
        }
      } catch (Exception ex) {
        ErrorBox eb = new ErrorBox("Unable to connect to Facebook.", ex.Message, "OK");
        eb.ShowDialog();
      }
    }


    public void ShowPage(string facebook_id) {
      try {
        User user = facebook.GetUserInfo(facebook_id);
        // Works like ShowPhotos, but opens the profile address.
        System.Diagnostics.Process.Start(user.ProfileUrl);
      } catch (System.ComponentModel.Win32Exception ex) {
        if (ex.ErrorCode == -2147467259) {
          ErrorBox eb = new ErrorBox("Unable to connect to Facebook.", ex.Message, "OK");
          eb.ShowDialog();
        }
      } catch (Exception ex) {
        ErrorBox eb = new ErrorBox("Unable to connect to Facebook.", ex.Message, "OK");
        eb.ShowDialog();
      }
    }

    #endregion

  } // FacebookConnector
}
