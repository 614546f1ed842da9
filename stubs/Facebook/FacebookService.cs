// Stand-in for the Facebook service and its client library: not the real library.
// It offers only the members FacebookConnector calls and answers from the people file named by
// $FACEBOOK_PEOPLE (format at the top of stubs/facebook_people.txt).
using System;
using System.Collections.Generic;
using System.IO;

namespace Facebook {
  public class FacebookException : Exception {
    public FacebookException(string message) : base(message) {
    }
  }


  public class User {
    public string UserId { get; internal set; }
    public string FirstName { get; internal set; }
    public string LastName { get; internal set; }
    public string Sex { get; internal set; }
    public string Birthday { get; internal set; }
    public string PictureUrl { get; internal set; }
    public string ProfileUrl { get; internal set; }
    public string PhotosUrl { get; internal set; }
  }


  /// <summary>
  /// One client session. Lookups need a signed-in user; Logout ends the session.
  /// </summary>
  public class FacebookService {
    private string session_uid = null;


    public FacebookService(string apiKey, string secret) {
    }


    /// <summary>
    /// Signs in the account with this e-mail address and returns its id.
    /// </summary>
    public string Login(string email) {
      session_uid = Find(1, email)[0];
      return session_uid;
    }


    public void Logout() {
      session_uid = null;
    }


    public User GetUserInfo(string userId) {
      CheckSession();
      string[] row = Find(0, userId);

      User user = new User();
      user.UserId = row[0];
      user.FirstName = row[2];
      user.LastName = row[3];
      user.Sex = row[4];
      user.Birthday = row[5];
      // An empty picture field means no picture.
      user.PictureUrl = row[6] == String.Empty ? null : row[6];
      user.ProfileUrl = row[7];
      user.PhotosUrl = row[8];
      return user;
    }


    /// <summary>
    /// The ids of the signed-in user's friends.
    /// </summary>
    public string[] GetFriendIds() {
      CheckSession();
      List<string> ids = new List<string>();
      foreach (string id in Find(0, session_uid)[9].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
        ids.Add(id.Trim());
      }
      return ids.ToArray();
    }


    private void CheckSession() {
      if (session_uid == null) throw new FacebookException("Session key invalid or no longer valid");
    }


    // Person lines have 10 fields separated by '|'; the file is read on every call.
    private static string[] Find(int field, string value) {
      foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable("FACEBOOK_PEOPLE"))) {
        if (line.Trim() == String.Empty || line.TrimStart().StartsWith("#")) continue;
        string[] fields = line.Split('|');
        for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
        if (String.Equals(fields[field], value, StringComparison.OrdinalIgnoreCase)) return fields;
      }
      throw new FacebookException(field == 0 ? "Unknown user id " + value : "Unknown e-mail address " + value);
    }
  }
}
