using System.Drawing;
using System.IO;
using System.Reflection;

namespace LANVOLIA.Program.Properties
{
	/// <summary>
	/// The program's images and icon, embedded from src/Resources (blank placeholders). Each call
	/// gives a new object, so callers may dispose or change it.
	/// </summary>
	internal class Resources
	{
		private const string Prefix = "LANVOLIA.Program.Resources.";

		private static Stream Open(string name)
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(Prefix + name);
		}

		private static Bitmap GetBitmap(string name)
		{
			using (Stream stream = Open(name))
			{
				// A copy, so that the image does not depend on the closed stream.
				using (Bitmap image = new Bitmap(stream))
				{
					return new Bitmap(image);
				}
			}
		}

		internal static Icon LANVOLIAIcon
		{
			get
			{
				using (Stream stream = Open("LANVOLIAIcon.ico"))
				{
					return new Icon(stream);
				}
			}
		}

		internal static Bitmap LANVOLIAWallpaper
		{
			get { return GetBitmap("LANVOLIAWallpaper.png"); }
		}

		internal static Bitmap Camera
		{
			get { return GetBitmap("Camera.png"); }
		}

		internal static Bitmap SearchZoomButton
		{
			get { return GetBitmap("SearchZoomButton.png"); }
		}

		internal static Bitmap ArrowUpButton
		{
			get { return GetBitmap("ArrowUpButton.png"); }
		}

		internal static Bitmap ArrowDownButton
		{
			get { return GetBitmap("ArrowDownButton.png"); }
		}
	}
}
