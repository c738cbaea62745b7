using System;
using System.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Windows.Updater;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client
{
	/// <summary>
	/// The headless run of the program (Main, when OnlyUpdate is given or both Username and
	/// Password are): the update check, then the login and the master-data export with the
	/// export settings last saved by DlgExport, then the logout. The steps follow DlgLogin
	/// (update check and login) and DlgLoading (service set-up) of the window run.
	/// </summary>
	public class ConsoleApp
	{
		private LANVOLIA.DataModule.DataModule DataModule;

		/// <summary>
		/// True when every step succeeded: with OnlyUpdate the update check (and the start of the
		/// updater when there is an update), otherwise the export.
		/// </summary>
		public bool Start(LANVOLIA.DataModule.Arguments args)
		{
			DataModule = new LANVOLIA.DataModule.DataModule(args, true);
			MainApp.DataModule = DataModule;
			MainAppTemp.Me.DataModule = DataModule;
			Services.Init(DataModule);
			MSG.LanguageManager = DataModule.LanguageManager;

			if (!args.NoUpdate)
			{
				EUpdaterStatus status = Update(args);
				// The updater that was started closes and restarts the program itself.
				if (status != EUpdaterStatus.Okay || args.OnlyUpdate)
					return status == EUpdaterStatus.Okay || status == EUpdaterStatus.Success;
			}
			else if (args.OnlyUpdate)
			{
				return true;
			}

			LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2> login = DataModule.Functions.User.LoginCustomerUser(args.Username, args.Password, args.CatalogID);
			if (login.Code != EError.Code0)
			{
				Console.Error.WriteLine("Login failed: {0}", login.Code);
				return false;
			}

			try
			{
				Services.Set_KeepAlive(DataModule.Settings.WebServices.KeepAlive);
				Services.Set_Expect100Continue(DataModule.Settings.WebServices.Expect100Continue);
				Services.Set_URL(DataModule.Settings.WebServices.BaseUrl, DataModule.Settings.WebServices.Proxy);
				DataModule.InitWebServices(false);
				Services.Init_Export();

				return new Lanvolia.Client.Custom.Export().Start(DataModule);
			}
			finally
			{
				DataModule.Functions.User.LogoutCustomerUser();
			}
		}

		/// <summary>
		/// Asks the update server for a newer version and starts the updater when there is one.
		/// </summary>
		private EUpdaterStatus Update(LANVOLIA.DataModule.Arguments args)
		{
			ProgramInfo programInfo = new ProgramInfo(DataModule.Settings.WebServices.Proxy, MainAppTemp.UpdaterGuid, MainAppTemp.Version, "LANVOLIA.Program.exe", Application.StartupPath, args.ToString(), DataModule.Settings.SprNrApp, false, !args.OnlyUpdate);
			EUpdaterStatus status;
			try
			{
				status = Updater.GetUpdateStatus(programInfo.Guid, programInfo.Version, programInfo.Proxy, DataModule.Settings.WebServices.KeepAlive, DataModule.Settings.WebServices.Expect100Continue);
			}
			catch
			{
				status = EUpdaterStatus.ConnectionFailed;
			}

			if (status == EUpdaterStatus.UpdateAvailable)
				status = DataModule.RunUpdater(programInfo);

			if (status != EUpdaterStatus.Okay && status != EUpdaterStatus.Success)
				Console.Error.WriteLine("Update check failed: {0}", status);
			return status;
		}
	}
}
