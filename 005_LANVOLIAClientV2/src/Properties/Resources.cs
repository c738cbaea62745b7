/*
 * Loads the library's images and icon from manifest resources embedded in this assembly. Open
 * builds the resource name from Prefix plus the file name; GetBitmap turns the stream into a
 * Bitmap that no longer needs it. Every property reads the resource afresh on each get, so nothing
 * is cached and each caller owns what it receives.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace LANVOLIA.Client.V2.Properties
{
	/// <summary>
	/// The library's images and icon, embedded from src/Resources (blank placeholders). Each call
	/// gives a new object, so callers may dispose or change it.
	/// </summary>
	internal class Resources
	{
		/// <summary>
		/// Embedded resource names are the default namespace plus folder, so a file Resources/X.png
		/// is found as this prefix plus "X.png".
		/// </summary>
		private const string Prefix = "LANVOLIA.Client.V2.Resources.";

		/// <summary>
		/// GetManifestResourceStream returns null when no resource of that name exists, so a
		/// renamed file only shows up when its property is read.
		/// </summary>
		private static Stream Open(string name)
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(Prefix + name);
		}

		/// <summary>
		/// GDI+ needs the source stream open for a Bitmap's whole life; copying into a second
		/// Bitmap lets both usings close the stream and the first image.
		/// </summary>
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

		/// <summary>
		/// Each get opens the icon resource anew and returns a new Icon that the caller disposes.
		/// </summary>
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

		internal static Bitmap LANVOLIASplashscreen
		{
			get { return GetBitmap("LANVOLIASplashscreen.png"); }
		}

		internal static Bitmap LoadingAnimation
		{
			get { return GetBitmap("LoadingAnimation.png"); }
		}

		internal static Bitmap SearchZoomButton
		{
			get { return GetBitmap("SearchZoomButton.png"); }
		}

		internal static Bitmap CalculateButton
		{
			get { return GetBitmap("CalculateButton.png"); }
		}

		internal static Bitmap InformationButton
		{
			get { return GetBitmap("InformationButton.png"); }
		}

		internal static Bitmap ResetBlueButton
		{
			get { return GetBitmap("ResetBlueButton.png"); }
		}

		internal static Bitmap ResetRedButton
		{
			get { return GetBitmap("ResetRedButton.png"); }
		}

		internal static Bitmap EditButton
		{
			get { return GetBitmap("EditButton.png"); }
		}

		internal static Bitmap DeleteButton
		{
			get { return GetBitmap("DeleteButton.png"); }
		}

		internal static Bitmap NavigationIcon
		{
			get { return GetBitmap("NavigationIcon.png"); }
		}

		internal static Bitmap CustomerIcon
		{
			get { return GetBitmap("CustomerIcon.png"); }
		}

		internal static Bitmap CustomerNewIcon
		{
			get { return GetBitmap("CustomerNewIcon.png"); }
		}

		internal static Bitmap UsersIcon
		{
			get { return GetBitmap("UsersIcon.png"); }
		}

		internal static Bitmap UserIcon
		{
			get { return GetBitmap("UserIcon.png"); }
		}

		internal static Bitmap UserNewIcon
		{
			get { return GetBitmap("UserNewIcon.png"); }
		}

		internal static Bitmap UserCopyIcon
		{
			get { return GetBitmap("UserCopyIcon.png"); }
		}

		internal static Bitmap SaveIcon
		{
			get { return GetBitmap("SaveIcon.png"); }
		}

		internal static Bitmap DeleteIcon
		{
			get { return GetBitmap("DeleteIcon.png"); }
		}

		internal static Bitmap StatisticUserIcon
		{
			get { return GetBitmap("StatisticUserIcon.png"); }
		}

		internal static Bitmap StatisticCustomerIcon
		{
			get { return GetBitmap("StatisticCustomerIcon.png"); }
		}

		internal static Bitmap StatisticTraderIcon
		{
			get { return GetBitmap("StatisticTraderIcon.png"); }
		}

		internal static Bitmap ActionsIcon
		{
			get { return GetBitmap("ActionsIcon.png"); }
		}

		internal static Bitmap NormalPin
		{
			get { return GetBitmap("NormalPin.png"); }
		}

		internal static Bitmap ShadowPin
		{
			get { return GetBitmap("ShadowPin.png"); }
		}

		internal static Bitmap MultiPin
		{
			get { return GetBitmap("MultiPin.png"); }
		}
	}
}
