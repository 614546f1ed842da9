namespace Dorrato.EnKountr.Common
{
  /// <summary>
  /// Contains Information from the config file.
  /// </summary>
  public class Config
  {
    public int update_interval;
    public int obsolete_interval;
    public string registration_url;
    public string chat_server;
    public bool upgrade_avail;
    public string upgrade_url;
    public string help_url;

    /// <summary>
    /// The constructor sets nothing, so ints start at 0 and strings at null.
    /// </summary>
    public Config() { }
  }
}
