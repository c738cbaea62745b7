/*
 * Serves as the base grid for the client and adds styling, column layout, scoped mouse-wheel
 * handling and optional load-on-click behaviour to UltraGrid. Creation is skipped entirely unless
 * the application is running, and the shared style is applied when a data module exists. Layout
 * setup aligns and auto-sizes every visible band-0 column and activates the first visible row. The
 * wheel scrolls only while MainApp.ScrollControl points at this grid, which mouse enter and leave
 * maintain. With LoadOnAction set, mouse clicks and arrow keys activate and select the row and
 * then call the overridable LoadDataOnAction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.ComponentModel;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;
using Lanvolia.Client.Menu;
using Infragistics.Win.Misc;


using LANVOLIA.DataModule;


namespace Lanvolia.Client.Custom
{
	[LanvoliaGrid()]
	public class LANVOLIAGrid : UltraGrid
	{
		/// <summary>
		/// Set by the code that uses the grid; subclasses cast it to their own form type.
		/// </summary>
		public IWin32Window Owner;
		public bool EditMode = false;
		public bool LoadOnAction = false;

        public bool EnterIsDoubleClick = true;

        private Lanvolia.Client.Globals.MSG_LAB MSG = Lanvolia.Client.Globals.MSG_LAB.NONE;

        #region Konstruktor
        public LANVOLIAGrid()
        {
        }
        #endregion

        #region OnCreateControl
        protected override void OnCreateControl()
		{
            // When MainApp.Run is false, neither base creation nor styling happens.
            if (!MainApp.Run)
                return;
            base.OnCreateControl();

            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
		}
		#endregion

        #region MSG_DB

        [Description("Text des Controls aus der DB")]
        [DefaultValue(Lanvolia.Client.Globals.MSG_LAB.NONE)]
        public Globals.MSG_LAB MSG_DB
        {
            get { return MSG; }
            set
            {
                MSG = value;
                // The text is fetched again from MSG.Get on every assignment.
                this.Text = Globals.MSG.Get(value);
            }
        }

        #endregion

        #region OnInitializeLayout
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			// Only band 0 is handled, and columns that a subclass hid before calling this keep
			// their width and alignment.
			foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
			{
				if ( !column.Hidden )
				{
					column.CellAppearance.TextHAlign = Get_HAlign(column.DataType);
					column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
				}
			}

			base.OnInitializeLayout (e);

            // With no visible rows, ActiveRow is left unchanged.
            if (Rows.VisibleRowCount > 0)
                ActiveRow = Rows.GetRowAtVisibleIndex(0);
        }
		#endregion

		#region Get_HAlign
		private Infragistics.Win.HAlign Get_HAlign(Type type)
		{
			// Decimal goes right and bool or Bitmap goes centred; every other type, including int
			// and DateTime, goes left.
			if (type == typeof(decimal))
				return Infragistics.Win.HAlign.Right;

			else if (type == typeof(bool) || type == typeof(System.Drawing.Bitmap))
				return Infragistics.Win.HAlign.Center;

			return Infragistics.Win.HAlign.Left;
		}
		#endregion

        #region OnMouseEnter
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MainApp.ScrollControl = this;
        }
        #endregion

        #region OnMouseLeave
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MainApp.ScrollControl = null;
        }
        #endregion

        #region OnMouseWheel
        public void OnMyMouseWheel(MouseEventArgs e)
        {
            // Skips the ScrollControl check, so outside code can push a wheel event into a grid
            // the pointer is not over.
            base.OnMouseWheel(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (MainApp.ScrollControl == this)
                base.OnMouseWheel(e);
        }
        #endregion

        #region OnKeyDown
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter is turned into a double click before base key handling runs.
            if((e.KeyCode == Keys.Return && this.EnterIsDoubleClick)
               || (e.KeyCode == Keys.Return && this.EnterIsDoubleClick))
                OnDoubleClick(e);

            base.OnKeyDown(e);

            // Runs after the base handler, so LoadAction receives the row that the arrow key moved
            // to.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                LoadAction(this.ActiveRow);
        }
        #endregion

        #region OnMouseDown
        protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

			// get the element the MouseDown occurred on
			UltraGridRow row = null;
			UIElement element = DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
			if (element != null)
				// get the row associated with the element
				row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
			// A click outside any row clears the active row and loads nothing.
			if (row == null)
			{
				this.ActiveRow = null;
				return;
			}

			// A right click on a row outside the selection makes it the only selected one, so that
			// the context menu's Selected.Rows[0] is the row clicked (as Grid_KeyVal does itself).
			if (e.Button == MouseButtons.Right && LoadOnAction && !row.Selected)
				this.Selected.Rows.Clear();

			// Middle and other buttons select through the base handler but trigger no load.
			if (e.Button==MouseButtons.Left || e.Button == MouseButtons.Right)
				LoadAction(row);
		}
		#endregion

		#region LoadAction
		private void LoadAction(UltraGridRow row)
		{
            // Without LoadOnAction, clicks and arrow keys never change activation or selection
            // here.
            if (!LoadOnAction)
                return;

			if (row != null)
			{
				//Aktuellen Eintrag aktivieren
				this.ActiveRow = row;
				row.Selected = true;

				//Daten laden
				LoadDataOnAction();
			}
		}

		/// <summary>
		/// Does nothing by default; subclasses override it to load data for the row that has just
		/// become active.
		/// </summary>
		public virtual void LoadDataOnAction()
		{
        }
		#endregion
	}
}
