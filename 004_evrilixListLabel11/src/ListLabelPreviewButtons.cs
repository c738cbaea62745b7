/*
 * Holds one toolbar-button state for each button of a ListLabelPreviewControl and pushes every
 * change to that control. Each setter stores the new state and then calls the parent's
 * RefreshToolbar, which sends a message to the viewer window. The control's callback answers the
 * viewer's state queries by mapping each native button ID to one of these properties. The
 * ExpandableObjectConverter lets a property grid show the states as nested entries under the
 * control's ToolbarButtons property.
 */
using System.ComponentModel;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// States of the toolbar buttons of the preview control
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ListLabelPreviewButtons {

		/// <summary>
		/// Owning control; it must be non-null, because every setter calls its RefreshToolbar.
		/// </summary>
		private ListLabelPreviewControl m_Parent;
		private LlButtonState m_PrintToFax;
		private LlButtonState m_PrintAllPages;
		private LlButtonState m_GotoFirst;
		private LlButtonState m_SendTo;
		private LlButtonState m_PrintCurrentPage;
		private LlButtonState m_GotoPrev;
		private LlButtonState m_GotoLast;
		private LlButtonState m_Exit;
		private LlButtonState m_SaveAs;
		private LlButtonState m_GotoNext;
		private LlButtonState m_ZoomTimes2;
		private LlButtonState m_ZoomRevert;
		private LlButtonState m_ZoomReset;
		private LlButtonState m_PageRange;
		private LlButtonState m_ZoomCombo;

		/// <summary>
		/// constructor
		/// </summary>
		public ListLabelPreviewButtons(ListLabelPreviewControl parent) {
			// All buttons start at Default; the constructor does not call RefreshToolbar, so
			// nothing reaches the window until a property is set or the control's handle is
			// created.
			m_Parent = parent;
			m_PrintToFax = LlButtonState.Default;
			m_PrintAllPages = LlButtonState.Default;
			m_GotoFirst = LlButtonState.Default;
			m_SendTo = LlButtonState.Default;
			m_PrintCurrentPage = LlButtonState.Default;
			m_GotoPrev = LlButtonState.Default;
			m_GotoLast = LlButtonState.Default;
			m_Exit = LlButtonState.Default;
			m_SaveAs = LlButtonState.Default;
			m_GotoNext = LlButtonState.Default;
			m_ZoomTimes2 = LlButtonState.Default;
			m_ZoomRevert = LlButtonState.Default;
			m_ZoomReset = LlButtonState.Default;
			m_PageRange = LlButtonState.Default;
			m_ZoomCombo = LlButtonState.Default;
		}

		/// <summary>
		/// Every setter follows this pattern of storing the value and then refreshing the parent
		/// toolbar, so even assigning the same value triggers a refresh; RefreshToolbar reads the
		/// parent's Handle, which in WinForms creates the window if it does not exist yet.
		/// </summary>
		public LlButtonState PrintToFax {
			get { return m_PrintToFax; }
			set {
				m_PrintToFax = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState PrintAllPages {
			get { return m_PrintAllPages; }
			set {
				m_PrintAllPages = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState GotoFirst {
			get { return m_GotoFirst; }
			set {
				m_GotoFirst = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState SendTo {
			get { return m_SendTo; }
			set {
				m_SendTo = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState PrintCurrentPage {
			get { return m_PrintCurrentPage; }
			set {
				m_PrintCurrentPage = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState GotoPrev {
			get { return m_GotoPrev; }
			set {
				m_GotoPrev = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState GotoLast {
			get { return m_GotoLast; }
			set {
				m_GotoLast = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState Exit {
			get { return m_Exit; }
			set {
				m_Exit = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState SaveAs {
			get { return m_SaveAs; }
			set {
				m_SaveAs = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState GotoNext {
			get { return m_GotoNext; }
			set {
				m_GotoNext = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState ZoomTimes2 {
			get { return m_ZoomTimes2; }
			set {
				m_ZoomTimes2 = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState ZoomRevert {
			get { return m_ZoomRevert; }
			set {
				m_ZoomRevert = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState ZoomReset {
			get { return m_ZoomReset; }
			set {
				m_ZoomReset = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState PageRange {
			get { return m_PageRange; }
			set {
				m_PageRange = value;
				m_Parent.RefreshToolbar();
			}
		}

		public LlButtonState ZoomCombo {
			get { return m_ZoomCombo; }
			set {
				m_ZoomCombo = value;
				m_Parent.RefreshToolbar();
			}
		}
	}
}
