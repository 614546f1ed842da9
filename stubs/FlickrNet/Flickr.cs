// Stand-in for the FlickrNet library together with the Flickr service: not the real library.
// It offers only the members FlickrConnector calls and answers from the people file named by
// $FLICKR_PEOPLE (format at the top of stubs/flickr_people.txt).
using System;
using System.Collections.Generic;
using System.IO;

namespace FlickrNet {
  public enum AuthLevel {
    Read
  }


  public class FlickrException : Exception {
    public FlickrException(string message) : base(message) {
    }
  }


  public class FoundUser {
    public string UserId { get; internal set; }
  }


  public class Auth {
    public FoundUser User { get; internal set; }
  }


  public class Person {
    public string UserId { get; internal set; }
    public string UserName { get; internal set; }
    public string RealName { get; internal set; }
    public string BuddyIconUrl { get; internal set; }
    public string ProfileUrl { get; internal set; }
    public string PhotosUrl { get; internal set; }
  }


  public class Contact {
    public string UserId { get; internal set; }
  }


  public class Contacts {
    public Contact[] ContactCollection { get; internal set; }
  }


  public class Flickr {
    private string api_key;
    // Frobs handed out by AuthGetFrob; only these can be exchanged for a token.
    private List<string> frobs = new List<string>();


    public Flickr(string apiKey, string sharedSecret) {
      api_key = apiKey;
    }


    public string AuthGetFrob() {
      string frob = Guid.NewGuid().ToString("N");
      frobs.Add(frob);
      return frob;
    }


    /// <summary>
    /// The address of the sign-in page where the user grants access for the frob.
    /// </summary>
    public string AuthCalcUrl(string frob, AuthLevel authLevel) {
      return "http://localhost:8089/services/auth/?api_key=" + api_key + "&perms=" + authLevel.ToString().ToLower() + "&frob=" + frob;
    }


    /// <summary>
    /// Succeeds only when the people file names the account that signed in ("signed-in" line).
    /// </summary>
    public Auth AuthGetToken(string frob) {
      if (!frobs.Contains(frob)) throw new FlickrException("Invalid frob");

      string signed_in;
      List<string[]> people = ReadPeople(out signed_in);
      if (signed_in == null) throw new FlickrException("Invalid frob: access was not granted");

      FoundUser user = new FoundUser();
      user.UserId = Find(people, 0, signed_in)[0];
      Auth auth = new Auth();
      auth.User = user;
      return auth;
    }


    public Person PeopleGetInfo(string userId) {
      string signed_in;
      string[] row = Find(ReadPeople(out signed_in), 0, userId);

      Person person = new Person();
      person.UserId = row[0];
      person.UserName = row[1];
      person.RealName = row[2];
      // An empty icon field means no buddy icon.
      person.BuddyIconUrl = row[4] == String.Empty ? null : row[4];
      person.ProfileUrl = row[5];
      person.PhotosUrl = row[6];
      return person;
    }


    public FoundUser PeopleFindByEmail(string email) {
      string signed_in;
      FoundUser user = new FoundUser();
      user.UserId = Find(ReadPeople(out signed_in), 3, email)[0];
      return user;
    }


    public Contacts ContactsGetPublicList(string userId) {
      string signed_in;
      string[] row = Find(ReadPeople(out signed_in), 0, userId);

      List<Contact> list = new List<Contact>();
      foreach (string id in row[7].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
        Contact c = new Contact();
        c.UserId = id.Trim();
        list.Add(c);
      }
      Contacts contacts = new Contacts();
      contacts.ContactCollection = list.ToArray();
      return contacts;
    }


    // Person lines have 8 fields separated by '|'; the file is read on every call.
    private static List<string[]> ReadPeople(out string signed_in) {
      List<string[]> people = new List<string[]>();
      signed_in = null;
      foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable("FLICKR_PEOPLE"))) {
        if (line.Trim() == String.Empty || line.TrimStart().StartsWith("#")) continue;
        string[] fields = line.Split('|');
        for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
        if (fields[0] == "signed-in") {
          signed_in = fields[1];
        } else {
          people.Add(fields);
        }
      }
      return people;
    }


    private static string[] Find(List<string[]> people, int field, string value) {
      foreach (string[] row in people) {
        if (String.Equals(row[field], value, StringComparison.OrdinalIgnoreCase)) return row;
      }
      throw new FlickrException("User not found");
    }
  }
}
