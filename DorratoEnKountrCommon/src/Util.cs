using System.IO;
using System.Net;
using System.Drawing;

namespace Dorrato.EnKountr.Common
{
  public class Util
  {
    /// <summary>
    /// Resize an image to the desired size under maintainance of the aspect ratio.
    /// </summary>
    public static Image ResizeImage(Size desired_size, Image orig_image)
    {
      int new_width, new_height;
      Bitmap resized_image;
      Graphics g;

      if (orig_image == null)
        return null;

      // If both original bounds exceed the new bounds, scale the image down to fit
      if (orig_image.Height > desired_size.Height && orig_image.Width > desired_size.Width)
      {
        // Figure out the scaling tradeoff based on aspect ratio
        if (( (double)orig_image.Width / desired_size.Width ) > ( (double)orig_image.Height / desired_size.Height ))
        {
          // The side with the larger overshoot ratio sets the scale; e.g. 400x200 into 100x100
          // gives ratios 4 and 2, so 100x50.
          new_width = desired_size.Width;
          new_height = (int) (orig_image.Height * ((double)new_width / orig_image.Width));
        }
        else
        {
          new_height = desired_size.Height;
          new_width = (int) (orig_image.Width * ((double)new_height / orig_image.Height));
        }
      }
      else // Only resize one or both of the image bounds
      {
        // Here at most one side exceeds its bound, and that side alone sets the scale.
        if (orig_image.Height > desired_size.Height)
        {
          new_height = desired_size.Height;
          new_width = (int) (orig_image.Width * ((double)new_height / orig_image.Height));
        }
        else if (orig_image.Width > desired_size.Width)
        {
          new_width = desired_size.Width;
          new_height = (int) (orig_image.Height * ((double)new_width / orig_image.Width));
        }
        else
        {
          // An image already within bounds is returned as the same object, not a copy.
          return orig_image;
        }
      }
      // The canvas is always the full desired size; the scaled image is centred and the margins
      // are left unpainted.
      resized_image = new Bitmap(desired_size.Width, desired_size.Height);
      g = Graphics.FromImage(resized_image);

      // Draw and center the image
      g.DrawImage(orig_image,
                  new Rectangle((desired_size.Width - new_width) / 2,
                                (desired_size.Height - new_height) / 2,
                                new_width, new_height),
                  new Rectangle(0, 0, orig_image.Width, orig_image.Height),
                  GraphicsUnit.Pixel);
      g.Dispose();

      return resized_image;
    }

    /// <summary>
    /// Load the Bitmap image from the given URL
    /// </summary>
    /// <param name="url">Image URL</param>
    /// <returns>Bitmap image</returns>
    public static Bitmap LoadPicture(string url)
    {
      HttpWebRequest wreq;
      HttpWebResponse wresp = null;
      Stream s = null;

      // There is no catch, so request and decoding errors reach the caller, while the finally
      // still closes the stream and response. The bitmap keeps its own copy of the data, since
      // it needs its stream open for its whole life.
      try
      {
        wreq = (HttpWebRequest)WebRequest.Create(url);
        wreq.AllowWriteStreamBuffering = true;

        // Get the response
        wresp = (HttpWebResponse)wreq.GetResponse();

        if ((s = wresp.GetResponseStream()) != null)
        {
          MemoryStream copy = new MemoryStream();
          s.CopyTo(copy);
          return new Bitmap(copy);
        }
      }
      finally
      {
        if (s != null)
          s.Close();
        if (wresp != null)
          wresp.Close();
      }
      // Reached only when the response gives no stream.
      return null;
    }
  }
}
