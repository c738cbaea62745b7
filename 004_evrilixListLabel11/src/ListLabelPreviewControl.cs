/*
 * Hosts a native preview-viewer window inside a WinForms control and drives it through window
 * messages. The window class is swapped in CreateParams, and once the handle exists,
 * Handle_Created registers a callback and replays every stored setting, so values set earlier
 * still reach the window. Properties keep a managed copy and forward changes with SendMessage
 * outside design mode, while paging, zoom, printing and option strings are single messages. The
 * native side calls GeneralLlStgsysCallback to query button states and to report page changes and
 * button presses, which become the PageChanged and ButtonPress events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Control displaying a preview file with page navigation, zoom and printing
	/// </summary>
	[DesignerCategory("Component")]
	[DesignTimeVisible(true)]
	[CLSCompliant(true)]
	[ToolboxItem(true)]
	[Designer(typeof(evrilix.ListLabel11.Design.ListLabelPreviewControlDesigner))]
	[ToolboxBitmap(typeof(resfinder), "listlabel11.ListLabel.bmp")]
	public class ListLabelPreviewControl : System.Windows.Forms.Control {

		private string m_sFilename;
		private string m_sSaveAsFilename;
		private bool m_bShowToolbar;
		private bool m_bShowThumbnails;
		private LlPreviewControlCloseMode m_CloseMode;
		/// <summary>
		/// Kept in a field so the delegate stays reachable for the garbage collector for as long as
		/// the native window may call the pointer it was given.
		/// </summary>
		protected LlStgsysCallbackHandler m_cb;
		private ListLabelPreviewButtons m_ToolbarButtons;

		#region Native methods

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int LoadLibrary(string lpFileName);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, [MarshalAs(UnmanagedType.LPStr)] string lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, [MarshalAs(UnmanagedType.LPStr)] string wParam, [MarshalAs(UnmanagedType.LPStr)] string lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, [MarshalAs(UnmanagedType.LPStr)] string wParam, StringBuilder lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, LlStgsysCallbackHandler lParam);

		#endregion // Native methods


		#region Events

		[Description("This event is called when the viewed page changes.")]
		public event PageChangedHandler PageChanged;

		[Description("This event is called when a toolbar button is pressed.")]
		public event ButtonPressHandler ButtonPress;

		#endregion // Events


		/// <summary>
		/// constructor
		/// </summary>
		public ListLabelPreviewControl() {
			// Loads cmls11.dll into the process before any window is created; the returned module
			// handle is ignored.
			LoadLibrary("cmls11.dll");
			m_sFilename = "";
			m_sSaveAsFilename = "";
			m_bShowToolbar = true;
			m_bShowThumbnails = true;
			m_CloseMode = LlPreviewControlCloseMode.KeepFile;
			m_cb = new LlStgsysCallbackHandler(GeneralLlStgsysCallback);
			m_ToolbarButtons = new ListLabelPreviewButtons(this);
			HandleCreated += new EventHandler(Handle_Created);
		}

		/// <summary>
		/// Register the callback and push the current settings to the new window
		/// </summary>
		private void Handle_Created(object sender, EventArgs e) {
			SendMessage(Handle, 1067u, 0, m_cb);
			// These self-assignments run each setter again to push the stored values to the new
			// window; for FileName the previous and new values are equal, so no file is deleted
			// here.
			FileName = FileName;
			ShowToolbar = ShowToolbar;
			ShowThumbnails = ShowThumbnails;
			BackColor = BackColor;
			RefreshToolbar();
		}

		protected override CreateParams CreateParams {
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
			get {
				CreateParams createParams = base.CreateParams;
				// In the designer the default control window class is kept instead of the viewer
				// class.
				if (!this.DesignMode) {
					createParams.ClassName = "LlStgsysViewerControl11A";
				}
				return createParams;
			}
		}


		#region Properties

		[DefaultValue("")]
		[Browsable(true)]
		[Editor(typeof(evrilix.ListLabel11.Design.DesignerFileEditorPreview), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Preview file to be displayed.")]
		public string FileName {
			get {
				return m_sFilename;
			}
			set {
				// Outside design mode, the new name is sent with message 1029 before the old file
				// is removed. Deletion happens only when the old name was non-empty, differs from
				// the new one and CloseMode is DeleteFile: switching from file A to file B deletes
				// A, while setting A again deletes nothing.
				string previousFile = m_sFilename;
				m_sFilename = value;
				if (!this.DesignMode) {
					SendMessage(Handle, 1029u, 0, value);
					if (previousFile != string.Empty && previousFile != value && m_CloseMode == LlPreviewControlCloseMode.DeleteFile) {
						File.Delete(previousFile);
					}
				}
			}
		}

		[Description("Behaviour of the control when changing the file name or exiting.")]
		[Browsable(true)]
		[DefaultValue(LlPreviewControlCloseMode.KeepFile)]
		public LlPreviewControlCloseMode CloseMode {
			get {
				return m_CloseMode;
			}
			set {
				m_CloseMode = value;
			}
		}

		[DefaultValue("")]
		[Description("Default file name for 'Save As...' dialog.")]
		[Browsable(true)]
		public string SaveAsFileName {
			get {
				return m_sSaveAsFilename;
			}
			set {
				m_sSaveAsFilename = value;
				if (!this.DesignMode) {
					// Message 1030 carries a viewer option selected by wParam: 8 here, 2 for
					// ShowToolbar, 3 for ShowThumbnails and 10 for BackColor.
					SendMessage(Handle, 1030u, 8, value);
				}
			}
		}

		[Browsable(true)]
		[Description("Show or hide the default toolbar.")]
		[DefaultValue(true)]
		public bool ShowToolbar {
			get {
				return m_bShowToolbar;
			}
			set {
				m_bShowToolbar = value;
				if (!this.DesignMode) {
					SendMessage(Handle, 1030u, 2, value ? 1 : 0);
				}
			}
		}

		[Description("Show or hide the thumbnail bar.")]
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ShowThumbnails {
			get {
				return m_bShowThumbnails;
			}
			set {
				m_bShowThumbnails = value;
				if (!this.DesignMode) {
					SendMessage(Handle, 1030u, 3, value ? 1 : 0);
				}
			}
		}

		[Description("Background color.")]
		[Browsable(true)]
		public override Color BackColor {
			get {
				return base.BackColor;
			}
			set {
				base.BackColor = value;
				if (!this.DesignMode) {
					int colorRef = ColorToColorref(value);
					SendMessage(Handle, 1030u, 10, colorRef);
				}
			}
		}

		[Description("Current page.")]
		[Browsable(false)]
		public int CurrentPage {
			get {
				// Reads the zero-based page index live from the window with message 1045 instead
				// of a stored copy, and unlike the setter it is not skipped in design mode.
				return SendMessage(Handle, 1045u, 0, 0);
			}
			set {
				if (!this.DesignMode) {
					SendMessage(Handle, 1044u, value, 0);
				}
			}
		}

		[Description("Total page count.")]
		[Browsable(false)]
		public int PageCount {
			get {
				return SendMessage(Handle, 1046u, 0, 0);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Toolbar button states.")]
		[Browsable(true)]
		public ListLabelPreviewButtons ToolbarButtons {
			get {
				return m_ToolbarButtons;
			}
			set {
				// Replacing the object does not refresh the toolbar, and the new instance's
				// setters call back to whichever parent it was constructed with.
				m_ToolbarButtons = value;
			}
		}

		#endregion // Properties


		/// <summary>
		/// Convert a color to a Win32 COLORREF value
		/// </summary>
		private static int ColorToColorref(Color clr) {
			// Packs red into the low byte, green into the next and blue into the third, dropping
			// alpha; for example, R=255, G=128, B=0 gives 255 + 32768 = 33023 (0x0080FF).
			return clr.R + (clr.G << 8) + (clr.B << 16);
		}

		protected override void Dispose(bool disposing) {
			// Clearing FileName goes through its setter, so with CloseMode DeleteFile the
			// displayed file is deleted before the control is disposed.
			if (FileName != string.Empty) {
				FileName = "";
			}
			base.Dispose(disposing);
		}


		#region Operations

		public void ZoomTimes2() {
			SendMessage(Handle, 1038u, 0, 0);
		}

		public void ZoomRevert() {
			SendMessage(Handle, 1036u, 0, 0);
		}

		public void ZoomReset() {
			SendMessage(Handle, 1037u, 0, 0);
		}

		public void PrintCurrentPage(bool showPrintOptions) {
			SendMessage(Handle, 1055u, showPrintOptions ? 1 : 0, 0);
		}

		public void PrintAllPages(bool showPrintOptions) {
			SendMessage(Handle, 1056u, showPrintOptions ? 1 : 0, 0);
		}

		public void GotoFirst() {
			SendMessage(Handle, 1044u, 0, 0);
		}

		public void GotoLast() {
			// Page indexes are zero-based, so with 5 pages this moves to index 4.
			int pageCount = SendMessage(Handle, 1046u, 0, 0);
			SendMessage(Handle, 1044u, pageCount - 1, 0);
		}

		public void GotoNext() {
			int currentPage = SendMessage(Handle, 1045u, 0, 0);
			SendMessage(Handle, 1044u, currentPage + 1, 0);
		}

		public void GotoPrevious() {
			// On the first page (index 0) nothing is sent, so this method never requests a
			// negative index.
			int currentPage = SendMessage(Handle, 1045u, 0, 0);
			if (currentPage > 0) {
				SendMessage(Handle, 1044u, currentPage - 1, 0);
			}
		}

		public void SetZoom(int percentage) {
			SendMessage(Handle, 1034u, percentage, 0);
		}

		public void SetOptionString(string option, string value) {
			SendMessage(Handle, 1064u, option, value);
		}

		public string GetOptionString(string option) {
			// Reads in two steps: message 1066 returns the value's length, and then 1065 copies
			// the value into a StringBuilder sized length * 2 + 1, so a reported length of 10
			// gives a capacity of 21.
			int length = SendMessage(Handle, 1066u, option, "");
			StringBuilder buffer = new StringBuilder(length * 2 + 1);
			SendMessage(Handle, 1065u, option, buffer);
			return buffer.ToString();
		}

		public void RefreshToolbar() {
			SendMessage(Handle, 1059u, 0, 0);
		}

		public int GetActualButtonState(int buttonID) {
			// With the toolbar hidden, the window is not asked and the fixed code -18 is returned.
			if (ShowToolbar) {
				return SendMessage(Handle, 1069u, buttonID, 0);
			}
			return -18;
		}

		public bool CanClose() {
			// True only when the window answers exactly 1; any other reply counts as not closable.
			return SendMessage(Handle, 1032u, 0, 0) == 1;
		}

		public void SaveAs() {
			SendMessage(Handle, 1061u, 0, 0);
		}

		public void SendTo() {
			SendMessage(Handle, 1063u, 0, 0);
		}

		#endregion // Operations


		/// <summary>
		/// Callback of the viewer window: button states, page changes and button presses
		/// </summary>
		private int GeneralLlStgsysCallback(short nMsg, IntPtr lParam, int lUserParam) {
			// nMsg selects the request and lParam carries its value; any message not handled below
			// returns 0.
			switch (nMsg) {
				// Message 9 asks for a button's state: lParam is the native button ID, and the
				// answer is the matching property's LlButtonState value minus one; unlisted IDs
				// fall through and return 0.
				case 9:
					switch (lParam.ToInt32()) {
						case 100:
							return (int) ToolbarButtons.ZoomTimes2 - 1;
						case 101:
							return (int) ToolbarButtons.ZoomRevert - 1;
						case 102:
							return (int) ToolbarButtons.GotoFirst - 1;
						case 103:
							return (int) ToolbarButtons.GotoLast - 1;
						case 104:
							return (int) ToolbarButtons.GotoPrev - 1;
						case 105:
							return (int) ToolbarButtons.GotoNext - 1;
						case 108:
							return (int) ToolbarButtons.ZoomReset - 1;
						case 112:
							return (int) ToolbarButtons.PrintCurrentPage - 1;
						case 113:
							return (int) ToolbarButtons.PrintAllPages - 1;
						case 114:
							return (int) ToolbarButtons.Exit - 1;
						case 115:
							return (int) ToolbarButtons.SendTo - 1;
						case 116:
							return (int) ToolbarButtons.SaveAs - 1;
						case 117:
							return (int) ToolbarButtons.PrintToFax - 1;
						case 124:
							return (int) ToolbarButtons.PageRange - 1;
						case 125:
							return (int) ToolbarButtons.ZoomCombo - 1;
					}
					break;

				// Message 1 reports a page change with the new index in lParam; with no
				// subscribers it is dropped.
				case 1:
					if (PageChanged != null) {
						PageChangedEventArgs pageArgs = new PageChangedEventArgs();
						pageArgs.NewIndex = lParam.ToInt32();
						PageChanged(this, pageArgs);
					}
					break;

				// Message 8 reports a button press; a handler that sets Ignore makes the callback
				// return 1, and otherwise it returns 0, just as it does when nobody subscribes.
				case 8:
					if (ButtonPress != null) {
						ButtonPressEventArgs buttonArgs = new ButtonPressEventArgs();
						buttonArgs.Ignore = false;
						buttonArgs.ButtonID = lParam.ToInt32();
						ButtonPress(this, buttonArgs);
						return buttonArgs.Ignore ? 1 : 0;
					}
					break;
			}

			return 0;
		}


		#region Nested types

		public class PageChangedEventArgs : EventArgs {
			public int NewIndex;
		}

		public class ButtonPressEventArgs : EventArgs {
			public int ButtonID;
			public bool Ignore;
		}

		public delegate void ButtonPressHandler(object sender, ButtonPressEventArgs e);

		public delegate void PageChangedHandler(object sender, PageChangedEventArgs e);

		#endregion // Nested types
	}
}
