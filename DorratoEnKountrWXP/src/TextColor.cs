using System.Drawing;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// Colours of the lines in a chat window.
	/// </summary>
	public static class TextColor
	{
		public static Color system_color = Color.Gray;
		public static Color my_color = Color.Blue;
		public static Color other_color = Color.DarkRed;
	}
}
