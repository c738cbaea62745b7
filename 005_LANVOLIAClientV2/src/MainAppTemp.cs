using System;
using System.Reflection;
using MILATIA.Globalization;

namespace LANVOLIA.Client.V2
{
	/// <summary>
	/// Host of the running DataModule for every dialog and control of this library: the program
	/// sets Me.DataModule once before it builds any dialog. Also holds the program's version and
	/// the id under which the updater knows it.
	/// </summary>
	public class MainAppTemp
	{
		private static readonly MainAppTemp _Me = new MainAppTemp();

		/// <summary>
		/// The id of the program at the update server.
		/// </summary>
		public static readonly Guid UpdaterGuid = new Guid("9c4e2a71-5b3d-4f86-a0e2-7d18c6b4f253");

		public static MainAppTemp Me
		{
			get { return _Me; }
		}

		/// <summary>
		/// Version of the running program (the entry assembly), e.g. 6.5.0.0.
		/// </summary>
		public static string Version
		{
			get
			{
				Assembly asm = Assembly.GetEntryAssembly() ?? typeof(MainAppTemp).Assembly;
				return asm.GetName().Version.ToString();
			}
		}

		public LANVOLIA.DataModule.DataModule DataModule { get; set; }

		/// <summary>
		/// Language of the grid and editor texts. The stand-in controls carry no built-in texts of
		/// their own, so the language is only kept here.
		/// </summary>
		public Language InfragisticsLanguage { get; private set; }

		public void SetInfragisticsTranslations(Language language)
		{
			InfragisticsLanguage = language;
		}
	}
}
