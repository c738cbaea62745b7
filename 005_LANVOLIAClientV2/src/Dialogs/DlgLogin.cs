/*
 * Shows a login form that fills its fields from saved login settings, lets command-line arguments
 * override them, and on login writes everything back to the settings and saves them. It then
 * optionally runs an update check through the updater and finally calls the customer-login web
 * service. Proxy edits live in the working copy _Proxy and reach the settings only when login
 * runs. The form subscribes to two updater events once its control is created, unsubscribes when
 * closed, and marshals their callbacks onto the UI thread. Hidden options appear through Ctrl
 * shortcuts, and a splash form passed in is advanced and then disposed on first activation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MILATIA;
using MILATIA.Enums;
using MILATIA.Net;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using MILATIA.Windows.Updater;
using LANVOLIA.Client.V2.MyControls;
namespace LANVOLIA.Client.V2.Dialogs
{
	public class DlgLogin : MyForm
	{
		/// <summary>
		/// Splash form held until first activation, when it is hidden, disposed and set to null;
		/// after that SplashStatus reads 0 and ignores writes.
		/// </summary>
		private DlgSplash _Splash;

		/// <summary>
		/// Working proxy settings, obtained through Cloner.Clone from the settings, changed by the
		/// proxy checkbox and dialog, and written back to the settings only when login runs.
		/// </summary>
		private Proxy _Proxy;

		private bool _Update;

		private System.ComponentModel.IContainer components;

		private MyLabel Lab_Url;

		private MyLabel Lab_Password;

		private MyTextBox Txt_Url;

		private MyTextBox Txt_Password;

		private MyCheckBox CB_Proxy;

		private MyButton But_Proxy;

		private MyButton But_Login;

		private MyCheckBox CB_KeepAlive;

		private LinkLabel LL_Password;

		private MyCheckBox CB_SaveUsernamePassword;

		private MyCheckBox CB_AutomaticLogin;

		private MyCheckBox CB_Expect100Continue;

		private MyLabel Lab_Username;

		private MyTextBox Txt_Username;

		private MyTextBox Txt_CatalogID;

		private MyLabel Lab_CatalogID;

		private MyTextBox Txt_FallbackUrl;

		private MyLabel Lab_FallbackUrl;

		/// <summary>
		/// Set by the caller; automatic login on first activation also needs the saved
		/// AutomaticLogin flag and no Shift key held alone.
		/// </summary>
		public bool IsAutoLoginAllowed
		{
			get;
			set;
		}

		/// <summary>
		/// Forwards to the splash form's Status, so each increment advances the splash progress
		/// while the splash still exists.
		/// </summary>
		private int SplashStatus
		{
			get
			{
				if (_Splash == null)
				{
					return 0;
				}
				return _Splash.Status;
			}
			set
			{
				if (_Splash != null)
				{
					_Splash.Status = value;
				}
			}
		}

		public DlgLogin(DlgSplash splash)
		{
			_Splash = splash;
			InitializeComponent();
			// First splash step; OnCreateControl adds the second.
			SplashStatus++;
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Returns early in the designer so settings and updater events are not touched there.
			if (base.DesignMode)
			{
				return;
			}
			if (base.LanguageManager != null)
			{
				LL_Password.Text = base.LanguageManager.GetText(10008);
			}
			if (DataModule != null)
			{
				DataModule.Functions.StyleManager.ApplyStylePasswordLinkLabel(LL_Password);
			}
			// Both handlers are removed again in OnClosed and may be raised off the UI thread,
			// which they handle with Invoke.
			DataModule.Updater.CloseApplication += UpdaterCloseApplication;
			DataModule.Updater.UpdaterExited += UpdaterUpdaterExited;
			// Puts the hidden fallback URL row in the catalog ID row's place; Ctrl+R later pushes
			// the rows below down to make room for it.
			Lab_FallbackUrl.Location = Lab_CatalogID.Location;
			Lab_FallbackUrl.Size = Lab_CatalogID.Size;
			Txt_FallbackUrl.Location = Txt_CatalogID.Location;
			Txt_FallbackUrl.Size = Txt_CatalogID.Size;
			_Proxy = Cloner.Clone(DataModule.Settings.WebServices.Proxy);
			short? catalogID = null;
			// Saved credentials come first and each non-empty command-line argument then overrides
			// its value, e.g. saved user "a" with argument user "b" shows "b".
			if (DataModule.Settings.LoginInfo.SaveUsernamePassword)
			{
				Txt_Username.Text = DataModule.Settings.LoginInfo.Username;
				Txt_Password.Text = DataModule.Settings.LoginInfo.Password;
				catalogID = DataModule.Settings.LoginInfo.CatalogID;
			}
			if (!string.IsNullOrEmpty(DataModule.Arguments.Username))
			{
				Txt_Username.Text = DataModule.Arguments.Username;
			}
			if (!string.IsNullOrEmpty(DataModule.Arguments.Password))
			{
				Txt_Password.Text = DataModule.Arguments.Password;
			}
			if (DataModule.Arguments.CatalogID.HasValue)
			{
				catalogID = DataModule.Arguments.CatalogID;
			}
			if (catalogID.HasValue)
			{
				Lab_CatalogID.Visible = true;
				Txt_CatalogID.Visible = true;
				Txt_CatalogID.Text = catalogID.Value.ToString();
			}
			Txt_Url.Text = DataModule.Settings.WebServices.BaseUrl;
			Txt_FallbackUrl.Text = DataModule.Settings.WebServices.KndVerwFallbackUrl;

			CB_KeepAlive.Checked = DataModule.Settings.WebServices.KeepAlive;
			CB_Expect100Continue.Checked = DataModule.Settings.WebServices.Expect100Continue;
			CB_SaveUsernamePassword.Checked = DataModule.Settings.LoginInfo.SaveUsernamePassword;
			CB_AutomaticLogin.Checked = DataModule.Settings.LoginInfo.AutomaticLogin;
			CB_Proxy.Checked = _Proxy.UseProxy;
			SplashStatus++;
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (_FirstActivate)
			{
				_FirstActivate = false;
				// Each Focus call replaces the previous one, so the first empty field among URL,
				// user name and password gets focus; with all three filled, the password box does.
				Txt_Url.Focus();
				if (Txt_Url.Text.Length > 0)
				{
					Txt_Username.Focus();
					if (Txt_Username.Text.Length > 0)
					{
						Txt_Password.Focus();
					}
				}
				if (_Splash != null)
				{
					_Splash.Hide();
					_Splash.Dispose();
					_Splash = null;
				}
				// Automatic login runs the same handler as the button; holding Shift alone while
				// the form activates suppresses it.
				if (IsAutoLoginAllowed && DataModule.Settings.LoginInfo.AutomaticLogin && Control.ModifierKeys != Keys.Shift)
				{
					But_Login_Click(null, e);
				}
			}
		}

		private void CB_Proxy_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps the proxy flag and the proxy settings button in step with the checkbox.
			_Proxy.UseProxy = But_Proxy.Enabled = CB_Proxy.Checked;
		}

		private void But_Proxy_Click(object sender, EventArgs e)
		{
			ProxySettingsDialog proxySettingsDialog = new ProxySettingsDialog();
			proxySettingsDialog.Texte = new System.Collections.Generic.Dictionary<EProxySettingsBez, string>
			{
				{
					EProxySettingsBez.HttpUse,
					_lManager.GetText(10058)
				},
				{
					EProxySettingsBez.HttpAddress,
					_lManager.GetText(10019)
				},
				{
					EProxySettingsBez.HttpPort,
					_lManager.GetText(10060)
				},
				{
					EProxySettingsBez.HttpAuthenticationMode,
					_lManager.GetText(10020)
				},
				{
					EProxySettingsBez.HttpAuthenticationUsername,
					_lManager.GetText(10004)
				},
				{
					EProxySettingsBez.HttpAuthenticationPassword,
					_lManager.GetText(10059)
				},
				{
					EProxySettingsBez.Socks4Use,
					_lManager.GetText(10056)
				},
				{
					EProxySettingsBez.Socks4Address,
					_lManager.GetText(10057)
				},
				{
					EProxySettingsBez.Socks4Port,
					_lManager.GetText(10056)
				},
				{
					EProxySettingsBez.Socks4Userid,
					_lManager.GetText(10055)
				},
				{
					EProxySettingsBez.Socks4ConnectionMode,
					_lManager.GetText(10002)
				},
				{
					EProxySettingsBez.Socks5Use,
					_lManager.GetText(10054)
				},
				{
					EProxySettingsBez.Socks5Address,
					_lManager.GetText(10001)
				},
				{
					EProxySettingsBez.Socks5AuthenticationMode,
					_lManager.GetText(10050)
				},
				{
					EProxySettingsBez.Socks5AuthenticationUsername,
					_lManager.GetText(10051)
				},
				{
					EProxySettingsBez.Socks5AuthenticationPassword,
					_lManager.GetText(10052)
				},
				{
					EProxySettingsBez.Socks5Port,
					_lManager.GetText(10050)
				},
				{
					EProxySettingsBez.Socks5Resolving,
					_lManager.GetText(10049)
				}
			};
			// The dialog receives the working proxy; only an OK result replaces _Proxy with the
			// dialog's settings.
			proxySettingsDialog.ProxySettings = _Proxy;
			if (proxySettingsDialog.ShowDialog(this) == DialogResult.OK)
			{
				_Proxy = proxySettingsDialog.ProxySettings;
			}
			proxySettingsDialog.Dispose();
		}

		private void But_Login_Click(object sender, EventArgs e)
		{
			// Trimmed text is written back into the boxes so the settings saved below hold the
			// trimmed values.
			Txt_Url.Text = Txt_Url.Text.Trim();
			Txt_Username.Text = Txt_Username.Text.Trim();
			Txt_Password.Text = Txt_Password.Text.Trim();
			Txt_CatalogID.Text = Txt_CatalogID.Text.Trim();
			short? catalogID = null;
			try
			{
				// Unless updates are disabled by argument, login stops without an installed
				// updater, and a pending update of the updater itself must succeed before
				// continuing.
				if (!DataModule.Arguments.NoUpdate && !Updater.IsUpdaterInstalled)
				{
					ManagedMessageBox.Show(_lManager, this, 10021, 10019, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (!DataModule.Arguments.NoUpdate && DataModule.Updater.IsUpdaterUpdate())
				{
					if (Environment.OSVersion.Version.Major >= 6)
					{
						ManagedMessageBox.Show(_lManager, this, 10022, 10018, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					if (DataModule.Updater.ExecuteUpdateUpdater() != EUpdaterStatus.Success)
					{
						ManagedMessageBox.Show(_lManager, this, 10023, 10019, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				// An empty or non-numeric catalog ID leaves catalogID null; MaxLength 4 keeps
				// typed values such as "9999" within short range, while "-999" parses as a
				// negative number.
				if (short.TryParse(Txt_CatalogID.Text, out var result))
				{
					catalogID = result;
				}
				// The finally block re-enables the form and resets the cursor on every exit.
				Enabled = false;
				MyCursor.SetWaitCursor();
				EUpdaterStatus eUpdaterStatus = EUpdaterStatus.Okay;
				// Settings are saved before the update check and the login call, so they persist
				// even when login later fails.
				DataModule.Settings.LoginInfo.Username = Txt_Username.Text;
				DataModule.Settings.LoginInfo.Password = Txt_Password.Text;
				DataModule.Settings.LoginInfo.CatalogID = catalogID;
				DataModule.Settings.LoginInfo.SaveUsernamePassword = CB_SaveUsernamePassword.Checked;
				DataModule.Settings.LoginInfo.AutomaticLogin = CB_AutomaticLogin.Checked;
				DataModule.Settings.WebServices.BaseUrl = Txt_Url.Text;
				DataModule.Settings.WebServices.KndVerwFallbackUrl = Txt_FallbackUrl.Text;
				DataModule.Settings.WebServices.KeepAlive = CB_KeepAlive.Checked;
				DataModule.Settings.WebServices.Expect100Continue = CB_Expect100Continue.Checked;
				DataModule.Settings.WebServices.Proxy = _Proxy;
				DataModule.Settings.Save();
				if (!DataModule.Arguments.NoUpdate)
				{
					ProgramInfo programInfo = new ProgramInfo(_Proxy, MainAppTemp.UpdaterGuid, _Update ? "0.0.0.1" : MainAppTemp.Version, "LANVOLIA.Program.exe", Application.StartupPath, DataModule.Arguments.ToString(), DataModule.Settings.SprNrApp, false, true);
					try
					{
						// If the check throws, answering No ends with ConnectionFailed; answering
						// Yes keeps Okay and continues to the login call.
						eUpdaterStatus = Updater.GetUpdateStatus(programInfo.Guid, programInfo.Version, programInfo.Proxy, CB_KeepAlive.Checked, CB_Expect100Continue.Checked);
					}
					catch
					{
						if (DialogResult.No == MessageBox.Show(this, _lManager.GetText(10068), _lManager.GetText(10019), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
						{
							eUpdaterStatus = EUpdaterStatus.ConnectionFailed;
						}
					}
					// UpdateAvailable leaves the status other than Okay, so login below is skipped
					// whether or not the updater is started; a failed start is reported through
					// UpdaterUpdaterExited.
					switch (eUpdaterStatus)
					{
					case EUpdaterStatus.UpdateAvailable:
					{
						string text = _lManager.GetText(10024);
						if (Environment.OSVersion.Version.Major >= 6)
						{
							text = text + "\n\n" + _lManager.GetText(10025);
						}
						if (MessageBox.Show(this, text, _lManager.GetText(10034), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
						{
							EUpdaterStatus runStatus = DataModule.RunUpdater(programInfo);
							if (runStatus != EUpdaterStatus.Success)
							{
								UpdaterUpdaterExited(runStatus);
							}
						}
						break;
					}
					case EUpdaterStatus.ConnectionFailed:
						UpdaterUpdaterExited(eUpdaterStatus);
						break;
					}
				}
				// Only Okay reaches the login call; the entered connection values are pushed into
				// DataModule first so the web service call uses them.
				if (eUpdaterStatus == EUpdaterStatus.Okay)
				{
					DataModule.WebServicesBaseUrl = Txt_Url.Text;
					DataModule.WebServicesProxy = _Proxy;
					DataModule.WebServiceKeepAlive = CB_KeepAlive.Checked;
					DataModule.WebServiceExpect100Continue = CB_Expect100Continue.Checked;
					LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2> loginResult = DataModule.Functions.User.LoginCustomerUser(Txt_Username.Text, Txt_Password.Text, catalogID);
					// Code0 means success: the main-client flag is looked up for the returned
					// customer number and DialogResult OK ends the modal dialog.
					if (loginResult.Code == EError.Code0)
					{
						DataModule.IsCustomerMainClient = DataModule.Functions.Kundenverwaltung.Customer.IsCustomerMainClient(loginResult.Value.CustomerUser.IKndNr);
						DataModule.Functions.SetStatisticEnvironmentInformation();
						base.DialogResult = DialogResult.OK;
					}
					else
					{
						// Known codes get a short text; any other code shows the code, log id and
						// server error message through the seven-argument format.
						string message = "";
						switch (loginResult.Code)
						{
						case EError.GET_KUNDENNUMMER_MANDANT_DISABLED_1:
							message = _lManager.GetText(10027);
							break;
						case EError.LOGIN_PASSWORT_WRONG_1:
						case EError.LOGIN_USER_NOT_FOUND_1:
							message = _lManager.GetText(10026);
							break;
						default:
						{
							string format = "{0}\n\n{1}: {2}\n{3}: {4}\n{5}:\n{6}";
							object[] args = new object[7]
							{
								_lManager.GetText(10066),
								_lManager.GetText(10063),
								loginResult.Code,
								_lManager.GetText(10064),
								loginResult.LogId,
								_lManager.GetText(10065),
								loginResult.ErrorMessage
							};
							message = string.Format(format, args);
							break;
						}
						}
						MessageBox.Show(this, message, _lManager.GetText(10019), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						// Focus moves to the field the error refers to; other codes leave focus
						// where it was.
						if (loginResult.Code == EError.LOGIN_USER_NOT_FOUND_1)
						{
							Txt_Username.Focus();
						}
						else if (loginResult.Code == EError.LOGIN_PASSWORT_WRONG_1)
						{
							Txt_Password.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception shows a generic text plus ex.Message, and the form stays open for
				// another attempt.
				MessageBox.Show(this, _lManager.GetText(10032) + "\n\n" + ex.Message, _lManager.GetText(10019), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				Enabled = true;
				MyCursor.SetDefaultCursor();
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// KeyPreview lets these shortcuts reach the form from any focused control; only Ctrl
			// held alone counts. Ctrl+U breaks out of the switch to force the update check and log
			// in.
			if (Control.ModifierKeys == Keys.Control)
			{
				switch (e.KeyCode)
				{
				default:
					return;
				case Keys.I:
					Lab_CatalogID.Visible = true;
					Txt_CatalogID.Visible = true;
					Txt_CatalogID.Focus();
					return;
				case Keys.U:
					break;
				case Keys.K:
				case Keys.W:
					CB_KeepAlive.Visible = true;
					CB_Expect100Continue.Visible = true;
					return;
				case Keys.R:
					// Runs only once; later presses return while the row is visible.
					if (Txt_FallbackUrl.Visible)
					{
						return;
					}
					{
						Control[] fallbackRow = new Control[2] { Lab_FallbackUrl, Txt_FallbackUrl };
						// With designer positions the fallback row sits at the catalog row top 40
						// and Lab_Url at 9, so deltaY is 31. The form grows by 31 and every other
						// control at top 40 or below moves down 31, e.g. the catalog row to 71.
						// The bottom-anchored buttons are left out because growing the form
						// already moves them.
						int deltaY = Lab_FallbackUrl.Top - Lab_Url.Top;
						int top = fallbackRow.Min((Control control) => control.Top);
						base.Height += deltaY;
						base.Controls.OfType<Control>().Where((Control control) => control.Top >= top).Except(fallbackRow)
							.Except(new Control[2] { But_Proxy, But_Login })
							.ToList()
							.ForEach(delegate(Control lowerControl)
							{
								lowerControl.Top += deltaY;
							});
						fallbackRow.ToList().ForEach(delegate(Control control)
						{
							control.Visible = true;
						});
					}
					// Fills the newly shown box from the saved fallback URL.
					Txt_FallbackUrl.Text = DataModule.Settings.WebServices.KndVerwFallbackUrl;
					return;
				}
				_Update = true;
				But_Login_Click(this, e);
			}
		}

		private void LL_Password_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DlgLostPassword dlgLostPassword = new DlgLostPassword();
			// The lost-password dialog uses the connection values as currently entered, pushed
			// into DataModule without saving the settings.
			DataModule.WebServicesBaseUrl = Txt_Url.Text.Trim();
			DataModule.WebServicesProxy = _Proxy;
			DataModule.WebServiceKeepAlive = CB_KeepAlive.Checked;
			DataModule.WebServiceExpect100Continue = CB_Expect100Continue.Checked;
			dlgLostPassword.Username = Txt_Username.Text.Trim();
			dlgLostPassword.ShowDialog(this);
			dlgLostPassword.Dispose();
		}

		private void UpdaterUpdaterExited(EUpdaterStatus value)
		{
			// Updater events may arrive on another thread; Invoke re-enters this method on the UI
			// thread.
			if (InvokeRequired)
			{
				Invoke(new NormGenericDelegate<EUpdaterStatus>(UpdaterUpdaterExited), value);
				return;
			}
			// This handler always shows an error box, so a Success value is displayed as Unknown;
			// it then re-enables the form and resets the cursor.
			if (value == EUpdaterStatus.Success)
			{
				value = EUpdaterStatus.Unknown;
			}
			Focus();
			Activate();
			MessageBox.Show(this, _lManager.GetText(10033) + "\n\n" + value, _lManager.GetText(10019), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			base.Enabled = true;
			MyCursor.SetDefaultCursor();
		}

		private void UpdaterCloseApplication()
		{
			if (InvokeRequired)
			{
				Invoke(new NormDelegate(UpdaterCloseApplication));
				return;
			}
			Focus();
			Activate();
			// Setting Abort closes the modal dialog with that result.
			base.DialogResult = DialogResult.Abort;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Stops the updater from raising these handlers on the form after it has closed.
			DataModule.Updater.CloseApplication -= UpdaterCloseApplication;
			DataModule.Updater.UpdaterExited -= UpdaterUpdaterExited;
			base.OnClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Catalog ID, fallback URL, keep-alive and Expect100Continue controls start hidden,
		/// But_Proxy starts disabled, and AcceptButton makes Enter trigger But_Login.
		/// </summary>
		private void InitializeComponent()
		{
			Lab_Url = new MyLabel();
			Lab_Password = new MyLabel();
			Txt_Url = new MyTextBox();
			Txt_Password = new MyTextBox();
			CB_Proxy = new MyCheckBox();
			But_Proxy = new MyButton();
			But_Login = new MyButton();
			CB_KeepAlive = new MyCheckBox();
			LL_Password = new LinkLabel();
			CB_SaveUsernamePassword = new MyCheckBox();
			CB_AutomaticLogin = new MyCheckBox();
			CB_Expect100Continue = new MyCheckBox();
			Lab_Username = new MyLabel();
			Txt_Username = new MyTextBox();
			Txt_CatalogID = new MyTextBox();
			Lab_CatalogID = new MyLabel();
			Txt_FallbackUrl = new MyTextBox();
			Lab_FallbackUrl = new MyLabel();
			((System.ComponentModel.ISupportInitialize)Txt_Url).BeginInit();
			((System.ComponentModel.ISupportInitialize)Txt_Password).BeginInit();
			((System.ComponentModel.ISupportInitialize)CB_Proxy).BeginInit();
			((System.ComponentModel.ISupportInitialize)CB_KeepAlive).BeginInit();
			((System.ComponentModel.ISupportInitialize)CB_SaveUsernamePassword).BeginInit();
			((System.ComponentModel.ISupportInitialize)CB_AutomaticLogin).BeginInit();
			((System.ComponentModel.ISupportInitialize)CB_Expect100Continue).BeginInit();
			((System.ComponentModel.ISupportInitialize)Txt_Username).BeginInit();
			((System.ComponentModel.ISupportInitialize)Txt_CatalogID).BeginInit();
			((System.ComponentModel.ISupportInitialize)Txt_FallbackUrl).BeginInit();
			SuspendLayout();
			Lab_Url.Location = new System.Drawing.Point(12, 9);
			Lab_Url.Name = "Lab_Url";
			Lab_Url.Size = new System.Drawing.Size(114, 25);
			Lab_Url.TabIndex = 0;
			Lab_Url.Text = "Lab_Url";
			Lab_Url.TextID = 10000;
			Lab_Password.Location = new System.Drawing.Point(12, 102);
			Lab_Password.Name = "Lab_Password";
			Lab_Password.Size = new System.Drawing.Size(114, 25);
			Lab_Password.TabIndex = 6;
			Lab_Password.Text = "Lab_Password";
			Lab_Password.TextID = 10002;
			Txt_Url.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Txt_Url.AutoSize = false;
			Txt_Url.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Txt_Url.Location = new System.Drawing.Point(132, 9);
			Txt_Url.MaxLength = 255;
			Txt_Url.Name = "Txt_Url";
			Txt_Url.RegExp = null;
			Txt_Url.Size = new System.Drawing.Size(225, 25);
			Txt_Url.TabIndex = 1;
			Txt_Password.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Txt_Password.AutoSize = false;
			Txt_Password.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Txt_Password.Location = new System.Drawing.Point(132, 102);
			Txt_Password.MaxLength = 20;
			Txt_Password.Name = "Txt_Password";
			Txt_Password.PasswordChar = '*';
			Txt_Password.RegExp = null;
			Txt_Password.Size = new System.Drawing.Size(225, 25);
			Txt_Password.TabIndex = 7;
			CB_Proxy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			CB_Proxy.Location = new System.Drawing.Point(12, 254);
			CB_Proxy.Name = "CB_Proxy";
			CB_Proxy.ReadOnly = false;
			CB_Proxy.RightsFailedAction = ERightsAction.Disable;
			CB_Proxy.RightsOkayAction = ERightsAction.Enable;
			CB_Proxy.Size = new System.Drawing.Size(345, 25);
			CB_Proxy.TabIndex = 13;
			CB_Proxy.Text = "CB_Proxy";
			CB_Proxy.TextID = 10003;
			CB_Proxy.CheckedChanged += CB_Proxy_CheckedChanged;
			But_Proxy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			But_Proxy.Enabled = false;
			But_Proxy.Location = new System.Drawing.Point(12, 292);
			But_Proxy.Name = "But_Proxy";
			But_Proxy.RightsFailedAction = ERightsAction.Disable;
			But_Proxy.RightsOkayAction = ERightsAction.Enable;
			But_Proxy.Size = new System.Drawing.Size(150, 25);
			But_Proxy.TabIndex = 14;
			But_Proxy.Text = "But_Proxy";
			But_Proxy.TextID = 10004;
			But_Proxy.Click += But_Proxy_Click;
			But_Login.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			But_Login.Location = new System.Drawing.Point(272, 292);
			But_Login.Name = "But_Login";
			But_Login.RightsFailedAction = ERightsAction.Disable;
			But_Login.RightsOkayAction = ERightsAction.Enable;
			But_Login.Size = new System.Drawing.Size(85, 25);
			But_Login.TabIndex = 15;
			But_Login.Text = "But_Login";
			But_Login.TextID = 10005;
			But_Login.Click += But_Login_Click;
			CB_KeepAlive.Location = new System.Drawing.Point(12, 130);
			CB_KeepAlive.Name = "CB_KeepAlive";
			CB_KeepAlive.ReadOnly = false;
			CB_KeepAlive.RightsFailedAction = ERightsAction.Disable;
			CB_KeepAlive.RightsOkayAction = ERightsAction.Enable;
			CB_KeepAlive.Size = new System.Drawing.Size(114, 25);
			CB_KeepAlive.TabIndex = 8;
			CB_KeepAlive.Text = "CB_KeepAlive";
			CB_KeepAlive.TextID = 10007;
			CB_KeepAlive.Visible = false;
			LL_Password.ActiveLinkColor = System.Drawing.Color.FromArgb(195, 45, 50);
			LL_Password.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			LL_Password.DisabledLinkColor = System.Drawing.Color.FromArgb(195, 45, 50);
			LL_Password.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LL_Password.ForeColor = System.Drawing.Color.FromArgb(195, 45, 50);
			LL_Password.LinkColor = System.Drawing.Color.FromArgb(195, 45, 50);
			LL_Password.Location = new System.Drawing.Point(132, 130);
			LL_Password.Name = "LL_Password";
			LL_Password.Size = new System.Drawing.Size(225, 25);
			LL_Password.TabIndex = 9;
			LL_Password.TabStop = true;
			LL_Password.Text = "LL_Password";
			LL_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			LL_Password.VisitedLinkColor = System.Drawing.Color.FromArgb(195, 45, 50);
			LL_Password.LinkClicked += LL_Password_LinkClicked;
			CB_SaveUsernamePassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			CB_SaveUsernamePassword.Location = new System.Drawing.Point(12, 192);
			CB_SaveUsernamePassword.Name = "CB_SaveUsernamePassword";
			CB_SaveUsernamePassword.ReadOnly = false;
			CB_SaveUsernamePassword.RightsFailedAction = ERightsAction.Disable;
			CB_SaveUsernamePassword.RightsOkayAction = ERightsAction.Enable;
			CB_SaveUsernamePassword.Size = new System.Drawing.Size(345, 25);
			CB_SaveUsernamePassword.TabIndex = 11;
			CB_SaveUsernamePassword.Text = "CB_SaveUsernamePassword";
			CB_SaveUsernamePassword.TextID = 10061;
			CB_AutomaticLogin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			CB_AutomaticLogin.Location = new System.Drawing.Point(12, 223);
			CB_AutomaticLogin.Name = "CB_AutomaticLogin";
			CB_AutomaticLogin.ReadOnly = false;
			CB_AutomaticLogin.RightsFailedAction = ERightsAction.Disable;
			CB_AutomaticLogin.RightsOkayAction = ERightsAction.Enable;
			CB_AutomaticLogin.Size = new System.Drawing.Size(345, 25);
			CB_AutomaticLogin.TabIndex = 12;
			CB_AutomaticLogin.Text = "CB_AutomaticLogin";
			CB_AutomaticLogin.TextID = 10062;
			CB_Expect100Continue.Location = new System.Drawing.Point(12, 161);
			CB_Expect100Continue.Name = "CB_Expect100Continue";
			CB_Expect100Continue.ReadOnly = false;
			CB_Expect100Continue.RightsFailedAction = ERightsAction.Disable;
			CB_Expect100Continue.RightsOkayAction = ERightsAction.Enable;
			CB_Expect100Continue.Size = new System.Drawing.Size(345, 25);
			CB_Expect100Continue.TabIndex = 10;
			CB_Expect100Continue.Text = "CB_Expect100Continue";
			CB_Expect100Continue.TextID = 10067;
			CB_Expect100Continue.Visible = false;
			Lab_Username.Location = new System.Drawing.Point(12, 71);
			Lab_Username.Name = "Lab_Username";
			Lab_Username.Size = new System.Drawing.Size(114, 25);
			Lab_Username.TabIndex = 4;
			Lab_Username.Text = "Lab_Username";
			Lab_Username.TextID = 10001;
			Txt_Username.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Txt_Username.AutoSize = false;
			Txt_Username.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Txt_Username.Location = new System.Drawing.Point(132, 71);
			Txt_Username.MaxLength = 20;
			Txt_Username.Name = "Txt_Username";
			Txt_Username.RegExp = null;
			Txt_Username.Size = new System.Drawing.Size(225, 25);
			Txt_Username.TabIndex = 5;
			Txt_CatalogID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Txt_CatalogID.AutoSize = false;
			Txt_CatalogID.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Txt_CatalogID.Location = new System.Drawing.Point(132, 40);
			Txt_CatalogID.MaxLength = 4;
			Txt_CatalogID.Name = "Txt_CatalogID";
			Txt_CatalogID.RegExp = null;
			Txt_CatalogID.Size = new System.Drawing.Size(225, 25);
			Txt_CatalogID.TabIndex = 3;
			Txt_CatalogID.Visible = false;
			Lab_CatalogID.Location = new System.Drawing.Point(12, 40);
			Lab_CatalogID.Name = "Lab_CatalogID";
			Lab_CatalogID.Size = new System.Drawing.Size(114, 25);
			Lab_CatalogID.TabIndex = 2;
			Lab_CatalogID.Text = "Lab_CatalogID";
			Lab_CatalogID.TextID = 10072;
			Lab_CatalogID.Visible = false;
			Txt_FallbackUrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Txt_FallbackUrl.AutoSize = false;
			Txt_FallbackUrl.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Txt_FallbackUrl.Location = new System.Drawing.Point(235, 253);
			Txt_FallbackUrl.MaxLength = 255;
			Txt_FallbackUrl.Name = "Txt_FallbackUrl";
			Txt_FallbackUrl.RegExp = null;
			Txt_FallbackUrl.Size = new System.Drawing.Size(125, 25);
			Txt_FallbackUrl.TabIndex = 2;
			Txt_FallbackUrl.Visible = false;
			Lab_FallbackUrl.Location = new System.Drawing.Point(243, 223);
			Lab_FallbackUrl.Name = "Lab_FallbackUrl";
			Lab_FallbackUrl.Size = new System.Drawing.Size(114, 25);
			Lab_FallbackUrl.TabIndex = 16;
			Lab_FallbackUrl.Text = "Lab_FallbackUrl";
			Lab_FallbackUrl.TextID = 10073;
			Lab_FallbackUrl.Visible = false;
			AcceptButton = But_Login;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			ClientSize = new System.Drawing.Size(369, 329);
			Controls.Add(Txt_FallbackUrl);
			Controls.Add(Lab_FallbackUrl);
			Controls.Add(Txt_CatalogID);
			Controls.Add(Lab_CatalogID);
			Controls.Add(CB_Expect100Continue);
			Controls.Add(CB_AutomaticLogin);
			Controls.Add(CB_SaveUsernamePassword);
			Controls.Add(LL_Password);
			Controls.Add(CB_KeepAlive);
			Controls.Add(But_Login);
			Controls.Add(But_Proxy);
			Controls.Add(CB_Proxy);
			Controls.Add(Txt_Password);
			Controls.Add(Txt_Username);
			Controls.Add(Txt_Url);
			Controls.Add(Lab_Password);
			Controls.Add(Lab_Username);
			Controls.Add(Lab_Url);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DlgLogin";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "DlgLogin";
			TextID = 10006;
			Controls.SetChildIndex(Lab_Url, 0);
			Controls.SetChildIndex(Lab_Username, 0);
			Controls.SetChildIndex(Lab_Password, 0);
			Controls.SetChildIndex(Txt_Url, 0);
			Controls.SetChildIndex(Txt_Username, 0);
			Controls.SetChildIndex(Txt_Password, 0);
			Controls.SetChildIndex(CB_Proxy, 0);
			Controls.SetChildIndex(But_Proxy, 0);
			Controls.SetChildIndex(But_Login, 0);
			Controls.SetChildIndex(CB_KeepAlive, 0);
			Controls.SetChildIndex(LL_Password, 0);
			Controls.SetChildIndex(CB_SaveUsernamePassword, 0);
			Controls.SetChildIndex(CB_AutomaticLogin, 0);
			Controls.SetChildIndex(CB_Expect100Continue, 0);
			Controls.SetChildIndex(Lab_CatalogID, 0);
			Controls.SetChildIndex(Txt_CatalogID, 0);
			Controls.SetChildIndex(Lab_FallbackUrl, 0);
			Controls.SetChildIndex(Txt_FallbackUrl, 0);
			((System.ComponentModel.ISupportInitialize)Txt_Url).EndInit();
			((System.ComponentModel.ISupportInitialize)Txt_Password).EndInit();
			((System.ComponentModel.ISupportInitialize)CB_Proxy).EndInit();
			((System.ComponentModel.ISupportInitialize)CB_KeepAlive).EndInit();
			((System.ComponentModel.ISupportInitialize)CB_SaveUsernamePassword).EndInit();
			((System.ComponentModel.ISupportInitialize)CB_AutomaticLogin).EndInit();
			((System.ComponentModel.ISupportInitialize)CB_Expect100Continue).EndInit();
			((System.ComponentModel.ISupportInitialize)Txt_Username).EndInit();
			((System.ComponentModel.ISupportInitialize)Txt_CatalogID).EndInit();
			((System.ComponentModel.ISupportInitialize)Txt_FallbackUrl).EndInit();
			ResumeLayout(false);
		}
	}
}
