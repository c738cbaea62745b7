// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The DataGridView an UltraGrid shows its rows in. Mouse, keyboard and drag input is handed to
    /// the grid control itself, whose OnXxx methods then let this view do its own processing.
    /// </summary>
    internal class GridView : DataGridView
    {
        private readonly UltraGrid owner;
        private Point downPoint;
        private bool dragArmed;
        private MouseEventArgs pendingDown;

        public GridView(UltraGrid owner)
        {
            this.owner = owner;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            Dock = DockStyle.Fill;

            // Heights as the grid model counts them (header 20, rows 20 sharing a border line).
            RowTemplate.Height = 19;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 20;
        }

        internal void BaseKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        internal void BaseMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            owner.ForwardKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            owner.ForwardKeyUp(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is a key for the grid (IG does not move down on Enter): its KeyDown comes first,
            // and only an edit open before it and left open by its handlers ends here as the view ends it.
            if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                bool editing = IsCurrentCellInEditMode;
                var e = new KeyEventArgs(keyData);
                owner.ForwardKeyDown(e);
                if (!editing || e.Handled || !IsCurrentCellInEditMode)
                {
                    return true;
                }
            }

            owner.BeginUserInput();
            try
            {
                return base.ProcessDialogKey(keyData);
            }
            finally
            {
                owner.EndUserInput();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downPoint = e.Location;
            var hit = HitTest(e.X, e.Y);
            dragArmed = e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell;

            // A plain press on one of several selected rows keeps the selection, so it can be
            // dragged; the click selects only that row when the button goes up without a drag.
            // A right press leaves selection and active row alone (the grid's handlers decide).
            pendingDown = null;
            if (dragArmed && ModifierKeys == Keys.None && SelectedRows.Count > 1 && (Rows.GetRowState(hit.RowIndex) & DataGridViewElementStates.Selected) != 0)
            {
                pendingDown = e;
            }
            else if (e.Button != MouseButtons.Right)
            {
                owner.BeginUserInput();
                try
                {
                    base.OnMouseDown(e);
                }
                finally
                {
                    owner.EndUserInput();
                }
            }

            owner.ForwardMouse(MouseKind.Down, e, this);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            owner.BeginUserInput();
            try
            {
                if (pendingDown != null)
                {
                    base.OnMouseDown(pendingDown);
                    pendingDown = null;
                }

                base.OnMouseUp(e);
            }
            finally
            {
                owner.EndUserInput();
            }

            dragArmed = false;
            owner.ForwardMouse(MouseKind.Up, e, this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragArmed && (e.Button & MouseButtons.Left) != 0)
            {
                var size = SystemInformation.DragSize;
                if (Math.Abs(e.X - downPoint.X) > size.Width || Math.Abs(e.Y - downPoint.Y) > size.Height)
                {
                    dragArmed = false;
                    pendingDown = null;
                    if (owner.RaiseSelectionDrag(downPoint))
                    {
                        return;
                    }
                }
            }

            owner.BeginUserInput();
            try
            {
                base.OnMouseMove(e);
            }
            finally
            {
                owner.EndUserInput();
            }

            owner.ForwardMouse(MouseKind.Move, e, this);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            owner.ForwardMouse(MouseKind.Wheel, e, this);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            owner.ForwardEvent(MouseKind.Enter, e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            owner.ForwardEvent(MouseKind.Leave, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            owner.ForwardEvent(MouseKind.Click, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            owner.ForwardEvent(MouseKind.DoubleClick, e);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            owner.ForwardDrag(MouseKind.Enter, e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            owner.ForwardDrag(MouseKind.Move, e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            owner.ForwardDrag(MouseKind.Up, e);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            owner.ForwardEvent(MouseKind.DragLeave, e);
        }

        internal enum MouseKind
        {
            Down,
            Up,
            Move,
            Wheel,
            Enter,
            Leave,
            Click,
            DoubleClick,
            DragLeave,
        }
    }
}
