/*
 * Edits one customer and its users inside a tab that belongs to a surrounding tab control.
 * Initialize stores the trader, the parent tab and the statistic and new-customer handlers, and
 * prepares both child editors; the Customer setter then fills them and builds one EB_Main item per
 * user, indexed by LfdNr in userItemsDict. The selected wizard page (base info, single user or
 * user list) decides which child control gets save checks, saves, status notifications, wheel
 * scrolling and navigation clicks. Child ValueChanged events reach Data_ValueChanged, which
 * enables Save and marks the tab with "*"; _Working suppresses this while the code itself changes
 * values. A process-wide wheel message filter is added in OnCreateControl and removed when the
 * parent tab closes or in Dispose.
 */
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using MILATIA.Enums;
using LANVOLIA.V2.Datatypes.EventArgs;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes.KndVerw;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
	using DataTypes;
	using MILATIA;
	using System;
	using Dialogs.KndVerw;
	using MILATIA.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinExplorerBar;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinToolTip;
	using LANVOLIA.V2.Datatypes;
	using LANVOLIA.V2.Datatypes.Enums;
	using LANVOLIA.V2.Datatypes.Interfaces;
	using LANVOLIA.V2.Datatypes.Response;
	using LANVOLIA.KndVerw.V3.Datatypes;
	using LANVOLIA.KndVerw.V3.Datatypes.Trader;
	using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer;
	using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser;

	public partial class CtlCustomerEdit : MyUserControl, IStatusNotification
	{
		/// <summary>
		/// Customer last assigned through the setter; LoadUsers reads its Users,
		/// LoadAdditionalUserData needs its IKndNr, and the user statistic reads its CustomerNo.
		/// </summary>
		private Customer _Customer;
		/// <summary>
		/// Trader passed to Initialize; its ID and Detail feed the child controls, its module main
		/// -1 is checked for key 491 when users are created or copied, and CatalogBez and Bez form
		/// the tab caption.
		/// </summary>
		private Trader _Trader;
		/// <summary>
		/// Tab that hosts this control; its Text carries the "*" change marker, it is closed after
		/// a customer is deleted or fails to load, and its TabControl's TabClosing is watched.
		/// </summary>
		private UltraTab _ParentTab;

		#region UI-Controls
		/// <summary>
		/// Maps each user's LfdNr, cast to short, to its item in the "User" group. LoadUsers
		/// rebuilds it, UpdateUserList adds or refreshes entries and DeleteCustomerUser removes
		/// them; Dictionary.Add throws if an LfdNr is already present.
		/// </summary>
		private Dictionary<short, UltraExplorerBarItem> userItemsDict;

		#endregion

		#region Zusätzlich ben&#246;tigte Elemente
		/// <summary>
		/// Tooltip info for EB_Main, fetched in OnCreateControl; its text is rebuilt on every hover
		/// over a user item.
		/// </summary>
		private UltraToolTipInfo _UserToolTip;
		#endregion

		#region Events
		public delegate void _CustomerSavedEventHandler(CustomerSavedEventArgs cse);
		/// <summary>
		/// Raised from Data_ValueChanged only for the first change after Save was disabled.
		/// </summary>
		public event EventHandler ValueChanged;
		/// <summary>
		/// Receives the IKndNr of a customer just deleted on the server.
		/// </summary>
		public event NormGenericDelegate<int> CustomerDeletedEventHandler;
		/// <summary>
		/// Raised only after a successful save of a customer that had no IKndNr before the save.
		/// </summary>
		public event _CustomerSavedEventHandler CustomerSavedEvent;

		#region Handler
		/// <summary>
		/// Set by Initialize and invoked from the CustomerStatistic item; if null, the item does
		/// nothing.
		/// </summary>
		private EventHandler _CustomerStatisticHandler;
		/// <summary>
		/// Set by Initialize and invoked from the CatalogStatistic item; if null, the item does
		/// nothing.
		/// </summary>
		private EventHandler _CatalogStatisticHander;
		/// <summary>
		/// Set by Initialize and invoked from the NewCustomer item with the current trader.
		/// </summary>
		private EventHandler _CreateCustomerHandler;
		/// <summary>
		/// Wheel message filter registered in OnCreateControl; it is set to null once removed,
		/// which tells Dispose whether it is still registered.
		/// </summary>
		private GlobalMouseHandler _GlobalMouseHandler;
		#endregion
		#endregion

		#region Konstruktoren
		/// <summary>
		/// Only the designer controls are built here; data arrives later through Initialize and the
		/// Customer setter.
		/// </summary>
		public CtlCustomerEdit()
		{
			InitializeComponent();
		}
		#endregion

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Overrides the designer's spacing of 0 between the EB_Main groups.
			EB_Main.GroupSpacing = 2;

			// Application.AddMessageFilter applies to the whole process, so this handler sees
			// wheel messages meant for any window. It is removed again in TabControl_TabClosing,
			// or at the latest in Dispose.
			_GlobalMouseHandler = new GlobalMouseHandler();	// Initialize the MouseHandler class
			System.Windows.Forms.Application.AddMessageFilter(_GlobalMouseHandler);	// Add message filter
			_GlobalMouseHandler.MouseWheelMoved += new GlobalMouseHandler.GloablMouseHookListener(OnMouseWheelMoved);
			
			// The wizard style shows no tab headers, so pages change only where this code selects
			// a tab.
			TC_Customer_User_Detail.Style = UltraTabControlStyle.Wizard;

			// Fix
			if(DataModule == null)
			{
				// Without a DataModule the style, text and tooltip setup below is skipped, and so
				// is the navigation bar link for CtlUserInfo; the wheel filter above is already
				// registered either way.
				return;
			}

			// CtlUserInfo shares the left navigation bar; CtlBaseInfo gets the same bar in
			// Initialize.
			CtlUserInfo.NavigationBar = EB_NavigationBar;

			DataModule.Functions.StyleManager.ApplyStyle(TTM_User);
			DataModule.Functions.StyleManager.ApplyStyleWarningLabel(Lab_MandatoryInfo);

			TTM_User.ToolTipTitle = _lManager.GetText(851);
			// The tooltip is attached to the whole EB_Main bar; EB_Main_MouseEnterElement swaps
			// its text for each user item.
			_UserToolTip = TTM_User.GetUltraToolTip(EB_Main);
			_UserToolTip.ToolTipImage = ToolTipImage.Info;
			_UserToolTip.ToolTipTitleAppearance.Image = Properties.Resources.InformationButton;
		}
		/// <summary>
		/// Only forwards to the base class; wheel scrolling of the pages is handled through
		/// OnMouseWheelMoved.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
		}

		public Customer Customer
		{
			#region Setter
			set
			{
				try
				{
					// _Working stays set while the child controls are filled, so their
					// ValueChanged events do not mark the customer as changed.
					_Working = true;
					_Customer = value;
					if(!string.IsNullOrEmpty(value.Memo))
					{
						// Bare line feeds become CR LF pairs before the memo reaches CtlBaseInfo;
						// this rewrites Memo on the passed object itself.
						value.Memo = value.Memo.Replace("\n", "\r\n");
					}
					CtlBaseInfo.IKndNr = value.IKndNr;
					CtlUserInfo.IKndNr = value.IKndNr;
					
					CtlBaseInfo.CustomerNo = value.CustomerNo;
					CtlUserInfo.CustomerNo = value.CustomerNo;
					
					CtlBaseInfo.Memo = value.Memo;

					// With a user list, the module main -2 of the user with LfdNr -1 goes to
					// CtlBaseInfo; without one it gets null.
					CtlBaseInfo.CustomerUserModuleMain = _Customer.Users != null ? _Customer.GetUser(-1).GetModuleMain(-2) : null;

					CtlBaseInfo.IsMainClient = value.IsMainClient;
					CtlBaseInfo.MainClientIKndNr = value.MainClientIKndNr;

					// A null IKndNr means a customer not yet saved: New and Delete are disabled,
					// the User group is locked and the status is reset. Otherwise Delete's Tag
					// gets the customer object that DeleteCustomer later reads the IKndNr from.
					if(value.IKndNr == null)
					{
						EB_Actions.Groups["Actions"].Items["New"].Settings.Enabled = DefaultableBoolean.False;
						EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
						EB_Main.Groups["User"].Enabled = false;
						HandleStatusNotification(ENotificationMode.Reset);
					}
					else
					{
						EB_Actions.Groups["Actions"].Items["Delete"].Tag = CtlBaseInfo.SaveCustomer;
					}
					_Working = false;
				}
				catch
				{
					// Any exception while filling closes the hosting tab, selects the first
					// displayed tab and shows an error; execution then still continues with
					// LoadUsers and the steps after it.
					_ParentTab.Close();

					_ParentTab.TabPage.TabControl.FirstDisplayedTab.Selected = true;
					ManagedMessageBox.Show(_lManager, this, 845, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// Runs after the try/catch: builds the user items, sets the statistic buttons,
				// focuses the customer number and reports Load to the selected page.
				LoadUsers();
				CheckStatisticButtonState();
				CtlBaseInfo.SetFocusOnCustomerNo();

				HandleStatusNotification(ENotificationMode.Load);
			}
			#endregion
		}

		public bool SaveButtonStatus
		{
			#region Getter
			get
			{
				// Save's enabled state serves as the dirty flag: Data_ValueChanged sets it True,
				// and saves, page switches and new or copied users set it False.
				if(EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled == DefaultableBoolean.True)
				{
					return true;
				}
				return false;
			}
			#endregion
		}

		public int? CurrentIKndNr
		{
			#region Getter
			get
			{
				// Null until the customer has been saved for the first time; the Save branch
				// relies on this to detect a new customer.
				return CtlBaseInfo.IKndNr;
			}
			#endregion
		}

		public override bool MustSave
		{
			#region Getter
			get
			{
				// Routes to the child editor of the selected page; on the user list page the
				// getter returns false and the setter does nothing.
				if(TPC_Base.Tab.Selected)
				{
					return CtlBaseInfo.MustSave;
				}
				if(TPC_User.Tab.Selected)
				{
					return CtlUserInfo.MustSave;
				}

				return false;
			}
			#endregion

			#region Setter
			set
			{
				if(TPC_Base.Tab.Selected)
				{
					CtlBaseInfo.MustSave = value;
					return;
				}
				if(TPC_User.Tab.Selected)
				{
					CtlUserInfo.MustSave = value;
				}
			}
			#endregion
		}

		public short SelectedUser
		{
			set
			{
				_Working = true;

				// value is an LfdNr; the indexer throws KeyNotFoundException when no item has that
				// key.
				UltraExplorerBarItem item = userItemsDict[value];
				CustomerUser selectedUser = item.Tag as CustomerUser;

				// Paints pending changes before scrolling the item into view, then moves the
				// scroll position up by 30 so the item does not sit at the very top edge.
				EB_Main.Update();
				item.EnsureItemInView();
				EB_Main.ScrollPosition -= 30;
				
				// The user is opened only if the item's Tag is a CustomerUser whose LfdNr matches
				// the requested one.
				if(selectedUser != null && selectedUser.LfdNr == value)
				{
					OpenUser(selectedUser);
				}

				_Working = false;
			}
		}
		public void Initialize(Trader selectedTrader, UltraTab selectedTab, EventHandler customerStatisticHandler, EventHandler catalogStatisticHandler, EventHandler createCustomerHandler)
		{
			_Working = true;

			_CustomerStatisticHandler = customerStatisticHandler;
			_CatalogStatisticHander = catalogStatisticHandler;
			_CreateCustomerHandler = createCustomerHandler;

			_Trader = selectedTrader;
			_ParentTab = selectedTab;

			// Each page is selected before its editor is initialized; the base page ends up
			// selected, so MustSave and UpdateActionLabels below act on the base page.
			TC_Customer_User_Detail.SelectedTab = TPC_User.Tab;
			CtlUserInfo.Initialize(_Trader);

			TC_Customer_User_Detail.SelectedTab = TPC_Base.Tab;
			CtlBaseInfo.NavigationBar = EB_NavigationBar;
			CtlBaseInfo.Initialize(_Trader.ID, _Trader.Detail.GetTraderModuleMain(-2), _Trader.Detail.AdrKeys, _Trader.Detail.AdrTypes);

			EB_Main.Groups["General"].Text = _lManager.GetText(846);
			EB_Main.Groups["User"].Text = _lManager.GetText(571);

			UpdateActionLabels();

			// CopyUser and Save start disabled; Save is enabled only by a later change in a child
			// editor.
			EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
			EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;

			MustSave = false;

			// Setze Zust&#228;ndigkeit f&#252;r Kunden
			if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)    // Argo-Kunden-Kunden nicht &#228;ndern!
			{
				// These three actions are enabled only when the Kunden module check returns 1 and
				// the ArgoClient check does not.
				EB_Actions.Groups["Actions"].Items["NewCustomer"].Settings.Enabled = DefaultableBoolean.True;
				EB_Actions.Groups["Actions"].Items["New"].Settings.Enabled = DefaultableBoolean.True;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.True;
			}
			else
			{
				EB_Actions.Groups["Actions"].Items["NewCustomer"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["New"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
			}

			CheckStatisticButtonState();

			if(_ParentTab != null)
			{
				// TabClosing fires for every tab of that control, which is why the handler
				// compares the tab first.
				_ParentTab.TabControl.TabClosing += TabControl_TabClosing;
			}

			_Working = false;
		}

		private void UpdateActionLabels()
		{
			// Both branches set the same captions except Save and Delete, which use different text
			// IDs on the base page than on the user or list page. With no page selected, nothing
			// changes.
			if(TPC_Base.Tab.Selected)
			{
				EB_Actions.Groups["Actions"].Text = _lManager.GetText(834);
				EB_Actions.Groups["Actions"].Items["NewCustomer"].Text = _lManager.GetText(640);
				EB_Actions.Groups["Actions"].Items["New"].Text = _lManager.GetText(592);
				EB_Actions.Groups["Actions"].Items["CopyUser"].Text = _lManager.GetText(858);
				EB_Actions.Groups["Actions"].Items["Save"].Text = _lManager.GetText(867);
				EB_Actions.Groups["Actions"].Items["Delete"].Text = _lManager.GetText(865);
				EB_Actions.Groups["Actions"].Items["UserStatistic"].Text = _lManager.GetText(750);
				EB_Actions.Groups["Actions"].Items["CustomerStatistic"].Text = _lManager.GetText(773);
				EB_Actions.Groups["Actions"].Items["CatalogStatistic"].Text = _lManager.GetText(677);
			}
			else if(TPC_User.Tab.Selected || TPC_UserList.Tab.Selected)
			{
				EB_Actions.Groups["Actions"].Text = _lManager.GetText(834);
				EB_Actions.Groups["Actions"].Items["NewCustomer"].Text = _lManager.GetText(640);
				EB_Actions.Groups["Actions"].Items["New"].Text = _lManager.GetText(592);
				EB_Actions.Groups["Actions"].Items["CopyUser"].Text = _lManager.GetText(858);
				EB_Actions.Groups["Actions"].Items["Save"].Text = _lManager.GetText(868);
				EB_Actions.Groups["Actions"].Items["Delete"].Text = _lManager.GetText(866);
				EB_Actions.Groups["Actions"].Items["UserStatistic"].Text = _lManager.GetText(750);
				EB_Actions.Groups["Actions"].Items["CustomerStatistic"].Text = _lManager.GetText(773);
				EB_Actions.Groups["Actions"].Items["CatalogStatistic"].Text = _lManager.GetText(677);
			}
		}
		protected void LoadUsers()
		{
			// A new dictionary is created on each call; items with an LfdNr of -1 are skipped. For
			// users with LfdNr -1, 1 and 2 the result holds keys 1 and 2.
			userItemsDict = new Dictionary<short, UltraExplorerBarItem>();

			if(_Customer.Users != null)
			{

			foreach (CustomerUser user in _Customer.Users)
			{
				if(user.LfdNr != -1)
				{
					// Outside an ArgoClient session every user is listed; in one, only users that
					// IsCustomerUserVisibleForCurrentUser accepts.
					if(DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1 || DataModule.Functions.Kundenverwaltung.Customer.IsCustomerUserVisibleForCurrentUser(user))
					{
						UltraExplorerBarItem newItem = new UltraExplorerBarItem();
						newItem.Tag = user;
						// The item text is the value of key 1 in the user's module main -1.
						newItem.Text = user.GetModuleMain(-1).GetKeySetting(1).Value;
						EB_Main.Groups["User"].Items.Add(newItem);
						userItemsDict.Add((short)user.LfdNr, newItem);
					}
				}
			}

			}

			// Refreshes the "(active/all)" count in the User group header.
			CountActiveUsers();
		}
		public void HandleStatusNotification(ENotificationMode notificationMode)
		{
			// Only the editor of the selected page is told; on the user list page nothing is
			// forwarded.
			if(TPC_Base.Tab.Selected)
			{
				CtlBaseInfo.HandleStatusNotification(notificationMode);
			}
			if(TPC_User.Tab.Selected)
			{
				CtlUserInfo.HandleStatusNotification(notificationMode);
			}
		}
		private void EB_Main_ItemClick(object sender, ItemEventArgs e)
		{
			// Clicking the user already open on the user page with nothing unsaved does nothing.
			if(SaveButtonStatus == false
			&& CtlUserInfo.CustomerUser.LfdNr == ((CustomerUser)e.Item.Tag).LfdNr
			&& TPC_User.Tab.Selected
			)
				return;

			_Working = true;

			// May ask whether to save pending changes; any result other than NoError keeps the
			// current page and user.
			SaveError se = CheckSaveV2(true);
			if(se.Code == EError.NoError)
			{
				RemoveChangeNotice();
				// The user page is selected before MustSave is cleared, because the MustSave
				// setter routes by the selected page.
				TPC_User.Tab.Selected = true;
				CtlUserInfo.MustSave = false;
				MustSave = false;

				// A save inside CheckSaveV2 returns the saved user, whose list item is refreshed
				// before the clicked user opens.
				if(se.GenericObject != null) UpdateUserList((CustomerUser)se.GenericObject);

				OpenUser((CustomerUser)(e.Item.Tag));
			}

			_Working = false;
		}
		private void EB_Actions_ItemClick(object sender, ItemEventArgs e)
		{
			if(e.Item.Key == "NewCustomer")
			{
				if(_CreateCustomerHandler != null)
				{
					_CreateCustomerHandler(this, new TraderInfoEventArgs(_Trader));
				}
			}
			else if(e.Item.Key == "New")
			{
				CreateNewUser();
				UpdateActionLabels();
				Update();

				CtlUserInfo.SetFocusInUserModuleGrid();
			}
			else if(e.Item.Key == "CopyUser")
			{
				CopyUser();
				Update();

				CtlUserInfo.SetFocusInUserModuleGrid();
			}
			else if(e.Item.Key == "Save")
			{
				bool newCustomer;
				SaveError saveError;

				if(TPC_Base.Tab.Selected)
				{
					// Read before SaveV2 because a successful save is expected to fill IKndNr,
					// which the event below reads with .Value.
					newCustomer = CtlBaseInfo.IKndNr == null;

					saveError = CtlBaseInfo.SaveV2();
					// A DialogResult of None or Ignore counts as success here, as in TabClosing.
					if(saveError.DialogResult == DialogResult.None || saveError.DialogResult == DialogResult.Ignore)
					{
						HandleStatusNotification(ENotificationMode.Save);

						Customer customer = CtlBaseInfo.SaveCustomer;

						if((CustomerSavedEvent != null) & newCustomer) {
							// Event ruft Kundensuche &#252;ber Methode CustomerSavedHandler im DlgKnVw auf
							CustomerSavedEvent(new CustomerSavedEventArgs {
								IKndNr = CtlBaseInfo.IKndNr.Value,
								Tab = _ParentTab
							});
						}

						// After a save the rights decide again whether New and Delete are usable;
						// Delete's Tag is the saved customer in both branches.
						if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)    // Argo-Kunden-Kunden nicht &#228;ndern!
						{
							EB_Actions.Groups["Actions"].Items["New"].Settings.Enabled = DefaultableBoolean.True;
							EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["Delete"].Tag = CtlBaseInfo.SaveCustomer;
							EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.True;
						}
						else
						{
							EB_Actions.Groups["Actions"].Items["New"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["Delete"].Tag = CtlBaseInfo.SaveCustomer;
							EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
						}
						// The user editor gets the new customer's number and IKndNr so users can
						// now be created, and the User group locked by the setter is unlocked.
						CtlUserInfo.IKndNr = CtlBaseInfo.IKndNr;
						CtlUserInfo.CustomerNo = CtlBaseInfo.CustomerNo;
						EB_Main.Groups["User"].Enabled = true;
						// Rebuilding the caption also drops any "*" marker; with text 831, catalog
						// "C", trader "T" and customer number "1001" it reads "text - C - T -
						// 1001".
						_ParentTab.Text = string.Format("{0} - {1} - {2} - {3}", new object[] {
							_lManager.GetText(831),
							_Trader.CatalogBez,
							_Trader.Bez,
							customer.CustomerNo
						});
						RemoveChangeNotice();
						CheckStatisticButtonState();
						CtlBaseInfo.MustSave = false;
						MustSave = false;

						// With no users yet the user is asked whether to create one; the return
						// matters, since CreateNewUser selects the user page and the user-page
						// save below would otherwise run at once.
						if(EB_Main.Groups["User"].Items.Count == 0)
						{
							if(ManagedMessageBox.Show(_lManager, this, 853, 592, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								CreateNewUser();
								UpdateActionLabels();
								return;
							}
						}
					}
				}
				if(TPC_User.Tab.Selected)
				{
					saveError = CtlUserInfo.SaveV2();
					if(saveError.DialogResult == DialogResult.None || saveError.DialogResult == DialogResult.Ignore)
					{	
						// On the user page the saved user comes back in GenericObject; when it is
						// null, nothing after this is updated.
						CustomerUser user = (CustomerUser)saveError.GenericObject;

						if(user != null)
						{
							UpdateUserList(user);

							if(user.LfdNr != null)
								HightlightUser((short)user.LfdNr, false);

							HandleStatusNotification(ENotificationMode.Save);

							if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)
							{
								EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.True;
								EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["Delete"].Tag = user;
								EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.True;
							}
							else
							{
								EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["Delete"].Tag = user;
								EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
							}

							RemoveChangeNotice();
							CheckStatisticButtonState();
						}
					}
				}
			}
			else if(e.Item.Key == "Delete")
			{
				_Working = true;

				// Only the base and user pages delete anything; on the list page this branch just
				// refreshes buttons and captions.
				if(TPC_Base.Tab.Selected)
				{
					DeleteCustomer();
				}
				else if(TPC_User.Tab.Selected)
				{
					DeleteCustomerUser();
				}
				CheckStatisticButtonState();
				UpdateActionLabels();

				_Working = false;
			}
			else if(e.Item.Key == "UserStatistic")
			{
				List<CustomerUser> users = new List<CustomerUser>();
				// Every item in the User group is expected to carry a CustomerUser Tag; the open
				// user's LfdNr is passed as well.
				foreach(UltraExplorerBarItem item in EB_Main.Groups["User"].Items)
				{
					CustomerUser customerUser = (CustomerUser)item.Tag;
					users.Add(customerUser);
				}

				DlgKndVerwStatistics dlg = new DlgKndVerwStatistics();
				dlg.InitializeStatistics(_Trader, LANVOLIA.V2.Datatypes.Enums.EStatisticState.ByCustomerUser, null, users, CtlBaseInfo.IKndNr, _Customer.CustomerNo, null, CtlUserInfo.CustomerUser.LfdNr);
				dlg.ShowDialog(this);
			}
			else if(e.Item.Key == "CustomerStatistic")
			{
				if(_CustomerStatisticHandler != null)
				{
					OpenStatisticEventArgs openStatisticEventArgs = new OpenStatisticEventArgs {
						IKndNr = CtlBaseInfo.IKndNr,
						Trader = _Trader,
						Customer = new List<Customer>()
					};
					// The customer statistic always covers just the customer shown in CtlBaseInfo.
					openStatisticEventArgs.Customer.Add(CtlBaseInfo.SaveCustomer);

					_CustomerStatisticHandler(this, openStatisticEventArgs);
				}
			}
			else if(e.Item.Key == "CatalogStatistic")
			{
				if(_CatalogStatisticHander != null)
				{
					// The catalog statistic receives only the trader.
					OpenStatisticEventArgs openStatisticEventArgs = new OpenStatisticEventArgs {
						Trader = _Trader
					};

					_CatalogStatisticHander(this, openStatisticEventArgs);
				}
			}
		}

		private void CreateNewUser()
		{
			// Pending changes are checked first; a failed or cancelled check leaves everything as
			// it was.
			SaveError se = CheckSaveV2(true);
			if(se.Code == EError.NoError)
			{
				if(se.GenericObject != null) UpdateUserList((CustomerUser)se.GenericObject);

				_Working = true;
				CustomerUser user = new CustomerUser();

				// Only the first user of a customer gets a module main -1 whose key 1 is preset to
				// the customer number.
				if(EB_Main.Groups["User"].Items.Count == 0)
				{
					user.ModuleMains = new List<CustomerUserModuleMain>();
					CustomerUserModuleMain user_main = new CustomerUserModuleMain();
					user_main.Module = -1;
					user_main.KeySettings = new List<KeyValue>();
					user.ModuleMains.Add(user_main);
					KeyValue userId = new KeyValue();
					userId.Key = 1;
					userId.Value = CtlBaseInfo.CustomerNo;
					user.GetModuleMain(-1).KeySettings.Add(userId);
				}

				CtlUserInfo.CreateNaviagtionBar();
				CtlUserInfo.CustomerUser = user;

				TPC_User.Tab.Selected = true;
				// With deselect true, every user item is shown in normal weight and nothing is
				// bolded.
				HightlightUser(-1, true);

				HandleStatusNotification(ENotificationMode.Reset);

				// The fake password is added only when the trader's module main -1 has a key 491
				// entry.
				if(_Trader.Detail.GetTraderModuleMain(-1)?.KeySettings?.FirstOrDefault(kv => kv.Key == 491) != null)
				{
					SetRandomArgonFakePassword(user);

					CtlUserInfo.SetModuleMainUser(user.GetModuleMain(-1));
				}

				// All three actions stay disabled until a change in the new user enables Save.
				EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;

				_Working = false;
			}
		}

		/// <summary>
		/// Sets a random argon fake password with a typical argon format.
		/// </summary>
		/// <param name="customerUser"></param>
		private void SetRandomArgonFakePassword(CustomerUser customerUser)
		{
			// Guid format "N" gives 32 hex digits without hyphens, so the value is "$argon2i$"
			// followed by 32 hex characters.
			var fakePassword = $"$argon2i${Guid.NewGuid():N}";

			var moduleMainUser = customerUser.GetModuleMain(-1);
			// A user without module main -1 gets one, and a null ModuleMains list is created
			// first.
			if(moduleMainUser == null)
			{
				moduleMainUser = new CustomerUserModuleMain {
					Module = -1,
					KeySettings = new List<KeyValue>()
				};

				customerUser.ModuleMains = customerUser.ModuleMains ?? new List<CustomerUserModuleMain>();
				customerUser.ModuleMains.Add(moduleMainUser);
			}
			
			// Appends a key 2 entry; entries already in the list are left as they are.
			moduleMainUser.KeySettings.Add(new KeyValue {
				Key = 2,
				Value = fakePassword
			});
		}

		private void CopyUser()
		{
			SaveError se = CheckSaveV2(true);
			if(se.Code == EError.NoError)
			{
				if(se.GenericObject != null) UpdateUserList((CustomerUser)se.GenericObject);

				_Working = true;
				// Works on the object returned by CtlUserInfo.CustomerUser and changes it in
				// place.
				CustomerUser user = CtlUserInfo.CustomerUser;

				if(user.LfdNr != null)
					HightlightUser((short)user.LfdNr, true);

				// Clearing LfdNr and the demo dictionaries makes the copy a user without a number
				// of its own.
				user.LfdNr = default(short?);
				user.ModuleMainsDemo = new Dictionary<short, CustomerUserModuleMain>();
				user.ModuleSubsDemo = new Dictionary<short, CustomerUserModuleSub>();

				// Fetched once so the user and every module entry get the same creation time.
				DateTime pipoTime = DataModule.Functions.Kundenverwaltung.MasterData.GetCurrentSystemTime();
				user.CDate = pipoTime;

				foreach(CustomerUserModuleMain cumm in user.ModuleMains)
				{
					// Modules 0 and up lose their demo and full-license dates; module -1 only has
					// its key 1 value cleared, so the copy needs a new key 1.
					if(cumm.Module >= 0)
					{
						cumm.CDate = pipoTime;
						cumm.DemoFrom = null;
						cumm.DemoTo = null;
						cumm.FullFrom = null;
						cumm.FullTo = null;
					}
					else if(cumm.Module == -1)
					{
						KeyValue kv = cumm.GetKeySetting(1);
						if(kv != null) kv.Value = null;
					}
				}
				foreach(CustomerUserModuleSub cums in user.ModuleSubs)
				{
					if(cums.Module >= 0)
					{
						cums.CDate = pipoTime;
						cums.DemoFrom = null;
						cums.DemoTo = null;
						cums.FullFrom = null;
						cums.FullTo = null;
					}
				}
				CtlUserInfo.CustomerUser = user;

				TPC_User.Tab.Selected = true;
				HandleStatusNotification(ENotificationMode.Clone);

				if(_Trader.Detail.GetTraderModuleMain(-1)?.KeySettings?.FirstOrDefault(kv => kv.Key == 491) != null)
				{
					SetRandomArgonFakePassword(user);

					CtlUserInfo.SetModuleMainUser(user.GetModuleMain(-1));
				}

				EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;

				_Working = false;
			}
		}
		/// <summary>
		/// user.LfdNr must be set, because it is cast to short for highlighting and passed to the
		/// server lookup. If the additional data cannot be loaded, nothing is opened.
		/// </summary>
		protected void OpenUser(CustomerUser user)
		{
			// Additional data is loaded first; if that fails, the page, highlight and buttons are
			// left unchanged.
			if(!LoadAdditionalUserData(user))
				return;

			CtlUserInfo.CreateNaviagtionBar();

			TPC_User.Tab.Selected = true;
			HightlightUser((short)user.LfdNr, false);

			CtlUserInfo.CustomerUser = user;

			UpdateActionLabels();

			HandleStatusNotification(ENotificationMode.Load);

			if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)    // Argo-Kunden-Kunden nicht &#228;ndern!
			{
				EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.True;
				EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
				// Only with rights is Delete's Tag set to this user; otherwise Delete is disabled
				// and keeps its old Tag.
				EB_Actions.Groups["Actions"].Items["Delete"].Tag = user;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.True;
			}
			else
			{
				EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
			}

			CheckStatisticButtonState();
		}

		/// <summary>
		/// Fetches the parts the list does not carry (demo modules, sub-modules, roles) and stores
		/// them on the same user object. Both _Customer.IKndNr and user.LfdNr must have values. A
		/// failed call is shown and returns false, leaving the user unchanged.
		/// </summary>
		private bool LoadAdditionalUserData(CustomerUser user)
		{
			Result<CustomerUser> res = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserData(_Customer.IKndNr.Value, (int)user.LfdNr);
			if(res.Code != EError.NoError)
			{
				ErrorMessages.ShowError(_lManager, this, res, DataModule.Arguments.ShowErrMsg);
				return false;
			}

			// Only these four parts are replaced; the fields the list already carried stay as
			// loaded.
			user.ModuleMainsDemo = res.Value.ModuleMainsDemo;
			user.ModuleSubs = res.Value.ModuleSubs;
			user.ModuleSubsDemo = res.Value.ModuleSubsDemo;
			user.Roles = res.Value.Roles;
			return true;
		}
		private void DeleteCustomer()
		{
			if(ManagedMessageBox.Show(_lManager, this, 839, 593, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				// The request holds only the IKndNr, taken from Delete's Tag, plus Deleted = true.
				Result<SetCustomerResponse_V1> res = DataModule.Functions.Kundenverwaltung.Customer.SetCustomer(new Customer {
					IKndNr = ((Customer) EB_Actions.Groups["Actions"].Items["Delete"].Tag).IKndNr,
					Deleted = true
				});

				if(res.Code == EError.NoError)
				{
					EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
					// Raised before the tab closes, because closing it detaches the listeners.
					if(this.CustomerDeletedEventHandler != null) {
						CustomerDeletedEventHandler(CtlBaseInfo.IKndNr.Value);
					}
					// Closing the tab also runs TabControl_TabClosing, which checks for pending
					// changes once more.
					_ParentTab.Close();
				}
				else
				{
					ErrorMessages.ShowError(_lManager, this, res, DataModule.Arguments.ShowErrMsg);
				}
			}
		}
		private void DeleteCustomerUser()
		{
			if(ManagedMessageBox.Show(_lManager, this, 838, 593, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				// Delete's Tag holds the CustomerUser set by OpenUser or by a user save.
				CustomerUser tmpuser = (CustomerUser)EB_Actions.Groups["Actions"].Items["Delete"].Tag;
				Result<SetCustomerUserResponse_V1> res = DataModule.Functions.Kundenverwaltung.Customer.SetCustomerUser(CtlBaseInfo.IKndNr.Value, new CustomerUser {
					LfdNr = tmpuser.LfdNr,
					Deleted = true
				});

				if(res.Code == EError.NoError)
				{
					// The item and its dictionary entry are removed together so the two stay in
					// step.
					EB_Main.Groups["User"].Items.Remove(userItemsDict[(short)tmpuser.LfdNr]);
					userItemsDict.Remove((short)tmpuser.LfdNr);
					CountActiveUsers();

					CtlUserInfo.CustomerUser = new CustomerUser();
					// After deleting, the base page is selected and Delete's Tag goes back to the
					// customer; the caller then updates the captions.
					TPC_Base.Tab.Selected = true;
					EB_Actions.Groups["Actions"].Items["Delete"].Tag = CtlBaseInfo.SaveCustomer;
					EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
				}
				else
				{
					ErrorMessages.ShowError(_lManager, this, res, DataModule.Arguments.ShowErrMsg);
				}
			}
		}
		private void EB_Main_GroupClick(object sender, GroupEventArgs e)
		{
			_Working = true;
			
			if(e.Group.Key == "General")
			{
				// Clicking General while the base page is already shown does nothing.
				if(TPC_Base.Tab.Selected == false)
				{
					SaveError saveError = CheckSaveV2(true);
					if(saveError.Code == EError.NoError)
					{
						{
							TPC_Base.Tab.Selected = true;
							UpdateActionLabels();
							CtlBaseInfo.CreateNavigationBar();
							RemoveChangeNotice();
							// Passing -1 with deselect false clears every bold item, since no user
							// has that key.
							HightlightUser(-1, false);

							if(saveError.GenericObject != null) UpdateUserList((CustomerUser)saveError.GenericObject);

							MustSave = false;
							CtlUserInfo.MustSave = false;

							if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)
							{
								EB_Actions.Groups["Actions"].Items["Delete"].Tag = CtlBaseInfo.SaveCustomer;
								EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.True;
								EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
							}
							else
							{
								EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
								EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
							}

							CheckStatisticButtonState();
						}
					}
				}
				_Working = false;
			}
			else if(e.Group.Key == "User")
			{
				// The user list page needs no save check of its own, but leaving the other pages
				// does.
				if(TPC_UserList.Tab.Selected == false)
				{
					_Working = true;

					SaveError saveError = CheckSaveV2(true);
					if(saveError.Code == EError.NoError)
					{
						TPC_UserList.Tab.Selected = true;
						UpdateActionLabels();
						EB_NavigationBar.Groups.Clear();
						RemoveChangeNotice();

						if(saveError.GenericObject != null) UpdateUserList((CustomerUser)saveError.GenericObject);

						MustSave = false;
						// The MustSave setter does nothing on the list page, so both editors are
						// cleared directly.
						CtlBaseInfo.MustSave = false;
						CtlUserInfo.MustSave = false;

						List<CustomerUser> users = new List<CustomerUser>();
						foreach(UltraExplorerBarItem item in userItemsDict.Values)
						{
							CustomerUser user = item.Tag as CustomerUser;
							if(user != null)
							{
								users.Add(user);
							}
						}
						// The grid gets the trader ID before its data, built from the Tags of the
						// dictionary items.
						Grid_UserList.TraderID = _Trader.ID;
						Grid_UserList.DataSource = users;

						// Both branches disable the same three items, so the list page never
						// offers Save, Delete or CopyUser.
						if(DataModule.CurrentUser.HasModule(EModules.Kunden) == 1 && DataModule.CurrentUser.HasModule(EModules.ArgoClient) != 1)
						{
							EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
						}
						else
						{
							EB_Actions.Groups["Actions"].Items["Delete"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.False;
							EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;
						}

						CheckStatisticButtonState();
					}
				}
				_Working = false;
			}
			_Working = false;
		}
		private void UpdateUserList(CustomerUser user)
		{
			// user.LfdNr must have a value, since casting a null short? throws, and module main -1
			// with a key 1 entry is expected.
			if(userItemsDict.ContainsKey((short)user.LfdNr) == false)
			{
				userItemsDict.Add((short)user.LfdNr, new UltraExplorerBarItem());
				userItemsDict[(short)user.LfdNr].Text = user.GetModuleMain(-1).GetKeySetting(1).Value;
				userItemsDict[(short)user.LfdNr].Tag = user;
				EB_Main.Groups["User"].Items.Add(userItemsDict[(short)user.LfdNr]);
			}
			else
			{
				userItemsDict[(short)user.LfdNr].Text = user.GetModuleMain(-1).GetKeySetting(1).Value;
				userItemsDict[(short)user.LfdNr].Tag = user;
			}
			CountActiveUsers();
		}

		private void CountActiveUsers()
		{
			// Key 4 of module main -1 is parsed as a 16-bit integer and any non-zero value counts
			// as active; a missing key counts as inactive. For values "1", "0" and one missing key
			// the header ends in "(1/3)".
			int activ = 0;
			int all = 0;
			foreach(UltraExplorerBarItem item in EB_Main.Groups["User"].Items)
			{
				all++;
				KeyValue kv = ((CustomerUser)item.Tag).GetModuleMain(-1).GetKeySetting(4);
				if(kv != null && Convert.ToBoolean(Convert.ToInt16(kv.Value)) == true)
				{
					++activ;
				}
			}

			EB_Main.Groups["User"].Text = string.Format("{0} ({1}/{2})", _lManager.GetText(571), activ, all);
		}

		private void HightlightUser(short lfdnr, bool deselect)
		{
			// All items are reset to normal weight first, so at most one user is bold afterwards.
			foreach(UltraExplorerBarItem item in userItemsDict.Values)
			{
				item.Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.False;
			}
			if(deselect) return;

			// An unknown lfdnr, such as -1, leaves every item in normal weight.
			if(userItemsDict.ContainsKey(lfdnr))
			{
				userItemsDict[lfdnr].Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;
				userItemsDict[lfdnr].EnsureItemInView();
			}
		}
		private void RemoveChangeNotice()
		{
			// Removes exactly one trailing "*", so "Title*" becomes "Title".
			if(_ParentTab.Text.EndsWith("*"))
				_ParentTab.Text = _ParentTab.Text.Remove(_ParentTab.Text.Length - 1);
		}
		public override SaveError CheckSaveV2(bool showMessageBox)
		{
			SaveError se = null;
			// Dispatches to the selected page's editor; the list page holds nothing editable and
			// always reports NoError.
			if(TPC_Base.Tab.Selected)
				se = CtlBaseInfo.CheckSaveV2(showMessageBox);
			else if(TPC_User.Tab.Selected)
				se = CtlUserInfo.CheckSaveV2(showMessageBox);
			else if(TPC_UserList.Tab.Selected)
				se = new SaveError { Code = EError.NoError };

			return se;
		}
		private void CheckStatisticButtonState()
		{
			// User and customer statistics need the Statistik module and at least one user item;
			// the catalog statistic needs only the Katalogstatistik module.
			if(DataModule.CurrentUser.HasModule(EModules.Statistik) == 1 && EB_Main.Groups["User"].Items.Count > 0)
			{
				EB_Actions.Groups["Actions"].Items["UserStatistic"].Settings.Enabled = DefaultableBoolean.True;
				EB_Actions.Groups["Actions"].Items["CustomerStatistic"].Settings.Enabled = DefaultableBoolean.True;
			}
			else
			{
				EB_Actions.Groups["Actions"].Items["UserStatistic"].Settings.Enabled = DefaultableBoolean.False;
				EB_Actions.Groups["Actions"].Items["CustomerStatistic"].Settings.Enabled = DefaultableBoolean.False;
			}
			if(DataModule.CurrentUser.HasModule(EModules.Katalogstatistik) == 1)
			{
				EB_Actions.Groups["Actions"].Items["CatalogStatistic"].Settings.Enabled = DefaultableBoolean.True;
			}
			else
			{
				EB_Actions.Groups["Actions"].Items["CatalogStatistic"].Settings.Enabled = DefaultableBoolean.False;
			}
		}
		private bool OnMouseWheelMoved(MouseEventArgs me)
		{
			try
			{
				// Walks two levels of child controls under the mouse position, starting at the
				// top-level control; only when the second level is a DlgKndVerw is the wheel
				// passed on.
				Control cParent = TopLevelControl;
				Control cChild = cParent.GetChildAtPoint(new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y));
				Control cControl = null;

				if(cChild != null)
				{
					cControl = cChild.GetChildAtPoint(new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y));
				}
				else
				{
					return false;
				}

				if(!(cControl is DlgKndVerw))
				{
					return false;
				}

				// The wheel goes to the editor of the selected page; the method returns true even
				// when the list page is selected.
				if(TPC_Base.Tab.Selected)
				{
					CtlBaseInfo.MyOnMouseWheel();
				}
				if(TPC_User.Tab.Selected)
				{
					CtlUserInfo.MyOnMouseWheel();
				}
				
				return true;
			}
			catch
			{
				// Any exception, such as when there is no top-level control yet, is treated as not
				// handled.
				return false;
			}
		}
		private void EB_NavigationBar_GroupClick(object sender, GroupEventArgs e)
		{
			// A navigation group's Tag is either a group of another explorer bar or a
			// HierarchicalObject position inside the page editor.
			UltraExplorerBarGroup selectedGroup = e.Group.Tag as UltraExplorerBarGroup;
			if(selectedGroup != null)
			{
				// The header of the first group currently in view is brought into view before the
				// target group and its header.
				foreach(UltraExplorerBarGroup group in selectedGroup.ExplorerBar.Groups)
				{
					if(group.IsInView == true)
					{
						group.EnsureGroupHeaderInView();
						break;
					}
				}
				selectedGroup.EnsureGroupInView();
				selectedGroup.EnsureGroupHeaderInView();
			}
			else
			{
				HierarchicalObject<UltraExplorerBarGroup> hoGroup = e.Group.Tag as HierarchicalObject<UltraExplorerBarGroup>;
				if(hoGroup != null)
				{
					// A position is forwarded only to the editor of the base or user page.
					if(TPC_Base.Tab.Selected)
					{
						CtlBaseInfo.NavigateToPos(hoGroup);
					}
					else if(TPC_User.Tab.Selected)
					{
						CtlUserInfo.NavigateToPos(hoGroup);
					}
				}
			}
		}
		private void EB_NavigationBar_ItemClick(object sender, ItemEventArgs e)
		{
			if(TPC_Base.Tab.Selected)
			{
				// Items carry a HierarchicalObject Tag; other tags are ignored.
				HierarchicalObject<UltraExplorerBarGroup> hoGroup = e.Item.Tag as HierarchicalObject<UltraExplorerBarGroup>;
				if(hoGroup != null)
				{
					CtlBaseInfo.NavigateToPos(hoGroup);
				}
			}
			if(TPC_User.Tab.Selected)
			{
				HierarchicalObject<UltraExplorerBarGroup> hoGroup = e.Item.Tag as HierarchicalObject<UltraExplorerBarGroup>;
				if(hoGroup != null)
				{
					CtlUserInfo.NavigateToPos(hoGroup);
				}
			}
		}
		#region ValueChanged
		private void Data_ValueChanged(object sender, EventArgs e)
		{
			// Event nicht aufrufen, wenn wir uns im Modus "Working" befinden!
			if(_Working)
				return;

			// Only the first change after Save was disabled does any work; later changes find Save
			// enabled and return here.
			if(SaveButtonStatus == false)
			{
				if(TPC_Base.Tab.Selected)
				{
					CtlBaseInfo.HandleStatusNotification(ENotificationMode.Changed);
				}
				else if(TPC_User.Tab.Selected)
				{
					CtlUserInfo.HandleStatusNotification(ENotificationMode.Changed);
				}
				// A pending change blocks copying until it is saved or dropped.
				EB_Actions.Groups["Actions"].Items["Save"].Settings.Enabled = DefaultableBoolean.True;
				EB_Actions.Groups["Actions"].Items["CopyUser"].Settings.Enabled = DefaultableBoolean.False;

				MustSave = true;
				if(_ParentTab != null)
				{
					// The "*" is appended once, so "Title" becomes "Title*" however many changes
					// follow.
					if(!_ParentTab.Text.EndsWith("*"))
					{
						_ParentTab.Text = _ParentTab.Text + "*";
					}
                }

				if(ValueChanged != null)
				{
					ValueChanged(this, e);
				}
			}
		}
		#endregion ValueChanged
		private void TabControl_TabClosing(object sender, TabClosingEventArgs e)
		{
			// TabClosing fires for every tab of the control, so other tabs are ignored.
			if(e.Tab != _ParentTab)
				return;

			SaveError se = CheckSaveV2(true);
			// Any answer other than None or Ignore, such as Cancel, keeps the tab open.
			if(se.DialogResult != DialogResult.None && se.DialogResult != DialogResult.Ignore)
			{
				e.Cancel = true;
				return;
			}

			// Detaching happens only once closing is certain. The global message filter stays
			// registered for the application from OnCreateControl until this point (or Dispose).
			_ParentTab.TabControl.TabClosing -= TabControl_TabClosing;

			System.Windows.Forms.Application.RemoveMessageFilter(_GlobalMouseHandler);	// Entfernen des MessageFilters
			_GlobalMouseHandler.MouseWheelMoved -= new GlobalMouseHandler.GloablMouseHookListener(OnMouseWheelMoved); _GlobalMouseHandler = null;	// Entfernen des MouseMove Events
		}

		private void Tim_UserToolTip_Tick(object sender, EventArgs e)
		{
			// Stopped first so the tooltip appears once, 500 ms after the pointer enters a user
			// item.
			Tim_UserToolTip.Stop();

			TTM_User.ShowToolTip(EB_Main);
		}
		private void EB_Main_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			// Only explorer bar items whose Tag is a CustomerUser get a tooltip; group headers and
			// other elements are skipped.
			ItemUIElement itemElement = e.Element as ItemUIElement;
			if(itemElement != null)
			{
				if(itemElement.SelectableItem != null)
				{
					CustomerUser cUser = ((UltraExplorerBarItem)itemElement.SelectableItem).Tag as CustomerUser;
					if(cUser != null)
					{
						CustomerUserModuleBase multifunc = cUser.GetModuleMain(-1);
						KeyValue keyName = multifunc.GetKeySetting(1);
						KeyValue keyPassword = multifunc.GetKeySetting(2);
						KeyValue keyActive = multifunc.GetKeySetting(4);

						Tim_UserToolTip.Start();
						// The text is reset and rebuilt with <br/> and <b> markup, which the
						// Formatted text style set in the designer renders.
						_UserToolTip.ToolTipTextFormatted = null;

						// In DevMode the customer's IKndNr and the user's LfdNr are shown first.
						if(DataModule.DevMode)
						{
							if(_Customer != null)
							{
								_UserToolTip.ToolTipTextFormatted += string.Format("<br/><b>IKndNr:</b> {0}", _Customer.IKndNr);
							}
							_UserToolTip.ToolTipTextFormatted += string.Format("<br/><b>LfdNr:</b> {0}", cUser.LfdNr);
						}
						// A password value that ArgonHash recognizes as an Argon2 hash is shown as
						// ArgonHash.ReplacementString; the active flag uses text 777 for non-zero
						// and 778 for zero, and dates use dd.MM.yyyy.
						_UserToolTip.ToolTipTextFormatted += string.Format("<br/><b>{0}:</b> {1}" +
							"<br/><b>{2}:</b> {3}" +
							"<br/><b>{4}:</b> {5}" +
							"<br/><b>{6}:</b> {7:dd.MM.yyyy}" +
							"<br/><b>{8}:</b> {9:dd.MM.yyyy}" +
							"<br/><b>{10}:</b> {11}",
								DataModule.LanguageManager.GetText(780), keyName == null ? null : keyName.Value,
								DataModule.LanguageManager.GetText(587), keyPassword == null ? null : ArgonHash.IsArgon2Hash(keyPassword.Value) ? ArgonHash.ReplacementString : keyPassword.Value,
								DataModule.LanguageManager.GetText(781), keyActive == null ? null : (Convert.ToBoolean(Convert.ToInt16(keyActive.Value))) ? DataModule.LanguageManager.GetText(777) : DataModule.LanguageManager.GetText(778),
								DataModule.LanguageManager.GetText(645), cUser.CDate,
								DataModule.LanguageManager.GetText(760), cUser.UDate,
								DataModule.LanguageManager.GetText(761), cUser.UUser
							);
						// Login dates are added only when they are set.
						if(cUser.FirstLogin != null)
						{
							_UserToolTip.ToolTipTextFormatted += string.Format("<br/><b>{0}:</b> {1:dd.MM.yyyy}", DataModule.LanguageManager.GetText(762), cUser.FirstLogin);
						}
						if(cUser.LastLogin != null)
						{
							_UserToolTip.ToolTipTextFormatted += string.Format("<br/><b>{0}:</b> {1:dd.MM.yyyy}", DataModule.LanguageManager.GetText(763), cUser.LastLogin);
						}
					}
				}
			}
		}
		private void EB_Main_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			// Leaving any element cancels a pending tooltip and hides one already shown.
			Tim_UserToolTip.Stop();
			TTM_User.HideToolTip();
		}
		private void EB_StopCollapse(object sender, CancelableGroupEventArgs e)
		{
			// Every expand and collapse is cancelled, so groups keep their current state;
			// GroupClick still fires.
			e.Cancel = true;
		}
		private void Grid_UserList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			_Working = true;

			// The grid's data source is a List<CustomerUser>, so each row's ListObject is a
			// CustomerUser.
			OpenUser((CustomerUser)e.Row.ListObject);

			_Working = false;
		}

		/// <summary>
		/// Detaches the handlers wired in InitializeComponent so the child controls do not keep
		/// this instance alive, and the global message filter if its tab never closed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Still set only if TabClosing has not already removed the filter.
				if(_GlobalMouseHandler != null)
				{
					System.Windows.Forms.Application.RemoveMessageFilter(_GlobalMouseHandler);
					_GlobalMouseHandler.MouseWheelMoved -= new GlobalMouseHandler.GloablMouseHookListener(OnMouseWheelMoved); _GlobalMouseHandler = null;
				}
				if(CtlBaseInfo != null)
				{
					CtlBaseInfo.ValueChanged -= Data_ValueChanged;
				}
				if(CtlUserInfo != null)
				{
					CtlUserInfo.ValueChanged -= Data_ValueChanged;
				}
				if(Grid_UserList != null)
				{
					Grid_UserList.DoubleClickRow -= new DoubleClickRowEventHandler(Grid_UserList_DoubleClickRow);
				}
				if(EB_Main != null)
				{
					EB_Main.GroupClick -= new GroupClickEventHandler(this.EB_Main_GroupClick);
					EB_Main.GroupCollapsing -= new GroupCollapsingEventHandler(this.EB_StopCollapse);
					EB_Main.GroupExpanding -= new GroupExpandingEventHandler(this.EB_StopCollapse);
					EB_Main.ItemClick -= new ItemClickEventHandler(this.EB_Main_ItemClick);
					EB_Main.MouseEnterElement -= new Infragistics.Win.UIElementEventHandler(this.EB_Main_MouseEnterElement);
					EB_Main.MouseLeaveElement -= new Infragistics.Win.UIElementEventHandler(this.EB_Main_MouseLeaveElement);
				}
				if(EB_Actions != null)
				{
					EB_Actions.GroupCollapsing -= new GroupCollapsingEventHandler(this.EB_StopCollapse);
					EB_Actions.GroupExpanding -= new GroupExpandingEventHandler(this.EB_StopCollapse);
					EB_Actions.ItemClick -= new ItemClickEventHandler(this.EB_Actions_ItemClick);
				}
				if(EB_NavigationBar != null)
				{
					EB_NavigationBar.GroupClick -= new GroupClickEventHandler(this.EB_NavigationBar_GroupClick);
					EB_NavigationBar.GroupCollapsing -= new GroupCollapsingEventHandler(this.EB_StopCollapse);
					EB_NavigationBar.GroupExpanding -= new GroupExpandingEventHandler(this.EB_StopCollapse);
					EB_NavigationBar.ItemClick -= new ItemClickEventHandler(this.EB_NavigationBar_ItemClick);
				}
				if(Tim_UserToolTip != null)
				{
					Tim_UserToolTip.Tick -= new EventHandler(this.Tim_UserToolTip_Tick);
				}
				// components owns TTM_User and Tim_UserToolTip, so disposing it disposes both.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
