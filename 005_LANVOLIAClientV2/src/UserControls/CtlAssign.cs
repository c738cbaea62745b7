/*
 * Lets the user move records between two grids that are bound to the same data source, so each
 * grid holds every record and row visibility alone decides on which side a record appears. Every
 * row is hidden as its grid initializes it, so rows stay hidden until other code shows them. A
 * move, by drag and drop or by double-click, hides the row in the source grid and shows the row
 * with the same ValueMember key in the other grid. It then refreshes both captions, sets _MustSave
 * and raises ValueChanged. Moves happen only while _EditMode is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes;
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.UserControls
{
    public partial class CtlAssign : MyUserControl
    {
        #region Constructor

        public CtlAssign()
        {
            InitializeComponent();

            // A fresh GUID per instance tags outgoing drag payloads, so Grid_DragOver refuses rows
            // dragged from another CtlAssign.
            _ControlID = Guid.NewGuid().ToString();
        }

        #endregion

        #region Properties

        protected String _ValueMember;

        /// <summary>
        /// Names the key column that DragDropData matches across the two grids; the setter also
        /// copies it to both grids.
        /// </summary>
        protected virtual String ValueMember
        {
            get { return _ValueMember; }
            set
            {
                _ValueMember = value;
                Grid_UAssigned.DevModeColumn = value;
                Grid_Assigned.DevModeColumn = value;
            }
        }

        protected String _DisplayMember;

        protected virtual String DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        /// <summary>
        /// Both grids get the same object, which is why a move swaps visibility instead of moving
        /// data.
        /// </summary>
        protected virtual Object DataSource
        {
            set
            {
                Grid_UAssigned.DataSource = value;
                Grid_Assigned.DataSource = value;
            }
        }

        #endregion

        #region Overrides

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The designer sets SelectTypeRow to Single; at run time, with a DataModule present,
            // it is widened here so several rows can be selected and dragged at once.
            if (DesignMode || DataModule == null)
                return;

            Grid_UAssigned.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            Grid_Assigned.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
        }

        #endregion

        #region Methods

        public virtual void HideAllData()
        {
            Grid_UAssigned.HideAllRows();
            Grid_Assigned.HideAllRows();
        }

        #endregion

        #region Properties

        Orientation _GridOrientation = Orientation.Horizontal;

        [DefaultValue(Orientation.Horizontal)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Orientation GridOrientation
        {
            get { return _GridOrientation; }
            // The layout panel is 2x2 at 50% each. Horizontal puts the grids side by side, each
            // spanning both rows. Vertical stacks them, each spanning both columns.
            set
            {
                _GridOrientation = value;

                TLP_Main.SuspendLayout();

                if (value == Orientation.Horizontal)
                {
                    TLP_Main.SetRow(Grid_UAssigned, 0);
                    TLP_Main.SetRow(Grid_Assigned, 0);

                    TLP_Main.SetColumn(Grid_UAssigned, 0);
                    TLP_Main.SetColumn(Grid_Assigned, 1);

                    TLP_Main.SetRowSpan(Grid_UAssigned, 2);
                    TLP_Main.SetRowSpan(Grid_Assigned, 2);

                    TLP_Main.SetColumnSpan(Grid_UAssigned, 1);
                    TLP_Main.SetColumnSpan(Grid_Assigned, 1);
                }
                else if (value == Orientation.Vertical)
                {
                    TLP_Main.SetRow(Grid_UAssigned, 0);
                    TLP_Main.SetRow(Grid_Assigned, 1);

                    TLP_Main.SetColumn(Grid_UAssigned, 0);
                    TLP_Main.SetColumn(Grid_Assigned, 0);

                    TLP_Main.SetRowSpan(Grid_UAssigned, 1);
                    TLP_Main.SetRowSpan(Grid_Assigned, 1);

                    TLP_Main.SetColumnSpan(Grid_UAssigned, 2);
                    TLP_Main.SetColumnSpan(Grid_Assigned, 2);
                }

                TLP_Main.ResumeLayout();
            }
        }
        #endregion

        private readonly String _ControlID;

        #region Event Handling

        public event EventHandler ValueChanged;
        protected virtual void Grid_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {
            // _DisplayMember must name a band-0 column by the time the grid lays out, since it is
            // looked up by key here.
            e.Layout.Bands[0].Columns[_DisplayMember].Hidden = false;
            e.Layout.Bands[0].Columns[_DisplayMember].SortIndicator = SortIndicator.Ascending;

            e.Layout.Bands[0].Columns[_DisplayMember].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }

        protected virtual void Grid_InitializeRow(Object sender, InitializeRowEventArgs e)
        {
            // Hides every row the grid initializes, so a newly bound grid shows nothing.
            e.Row.Hidden = true;
        }

        protected virtual void Grid_SelectionDrag(Object sender, CancelEventArgs e)
        {
            if (!_EditMode) return;

            MyGrid.DragDropItem O = new MyGrid.DragDropItem();
            // The payload carries the selected rows, the source grid and this instance's ID for
            // the checks in Grid_DragOver.
            O.Items = ((MyGrid)sender).Selected.Rows;
            O.From = ((MyGrid)sender);
            O.ControlID = _ControlID;

            ((MyGrid)sender).DoDragDrop(O, DragDropEffects.Move);
        }

        protected virtual void Grid_DragOver(Object sender, DragEventArgs e)
        {
            if (!_EditMode) return;

            MyGrid.DragDropItem O = (MyGrid.DragDropItem)e.Data.GetData(typeof(MyGrid.DragDropItem));

            // Move is allowed only for payloads from this same control and onto the other grid.
            // Otherwise the effect is left unset and the drop is refused.
            if (O != null && O.ControlID == _ControlID && O.From != sender) e.Effect = DragDropEffects.Move;
        }

        protected virtual void Grid_DragDrop(Object sender, DragEventArgs e)
        {
            if (!_EditMode) return;

            MyGrid.DragDropItem O = (MyGrid.DragDropItem)e.Data.GetData(typeof(MyGrid.DragDropItem));

            if (O != null)
            {
                MyCursor.SetWaitCursor();

                // Each dragged row is matched into the grid that received the drop.
                foreach (UltraGridRow u in O.Items)
                    DragDropData(u, (MyGrid)sender);

                Grid_UAssigned.SetCaption();
                Grid_Assigned.SetCaption();

                ((MyGrid)sender).ScrollToBegin();

                _MustSave = true;

                if (ValueChanged != null) ValueChanged(this, new EventArgs());
                MyCursor.SetDefaultCursor();
            }
        }

        protected virtual void Grid_DoubleClickRow(Object sender, DoubleClickRowEventArgs e)
        {
            if (!_EditMode) return;

            MyGrid O;

            // The target is always the grid opposite the one clicked. Any other sender returns
            // before the cursor changes.
            if (sender == Grid_UAssigned)
                O = Grid_Assigned;
            else if (sender == Grid_Assigned)
                O = Grid_UAssigned;
            else
                return;

            MyCursor.SetWaitCursor();

            DragDropData(e.Row, O);

            Grid_UAssigned.SetCaption();
            Grid_Assigned.SetCaption();

            O.ScrollToBegin();

            _MustSave = true;

            if (ValueChanged != null) ValueChanged(this, new EventArgs());
            MyCursor.SetDefaultCursor();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Scans the target grid for the first row whose ValueMember cell equals the moved row's.
        /// On a match it hides the moved row and shows that one. If no row matches, nothing
        /// changes. The unboxing casts require both values to be boxed Int16, or they throw.
        /// </summary>
        protected virtual void DragDropData(UltraGridRow dragDropRow, MyGrid grid)
        {
            foreach (UltraGridRow u in grid.Rows)
            {
                if ((Int16)dragDropRow.Cells[_ValueMember].Value == (Int16)u.Cells[_ValueMember].Value)
                {
                    dragDropRow.Hidden = true;
                    u.Hidden = false;
                    break;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases the designer's component container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Assigned = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.Grid_UAssigned = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.TLP_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).BeginInit();
            this.SuspendLayout();
            // 
            // TLP_Main
            // 
            this.TLP_Main.ColumnCount = 2;
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Main.Controls.Add(this.Grid_Assigned, 1, 0);
            this.TLP_Main.Controls.Add(this.Grid_UAssigned, 0, 0);
            this.TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Main.Location = new System.Drawing.Point(0, 0);
            this.TLP_Main.Name = "TLP_Main";
            this.TLP_Main.RowCount = 2;
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Main.Size = new System.Drawing.Size(626, 631);
            this.TLP_Main.TabIndex = 0;
            // 
            // Grid_Assigned
            // 
            this.Grid_Assigned.AllowDrop = true;
            this.Grid_Assigned.DevModeColumn = null;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Assigned.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Assigned.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Assigned.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Assigned.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.Grid_Assigned.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Grid_Assigned.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Assigned.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.Grid_Assigned.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Assigned.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Assigned.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            this.Grid_Assigned.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Assigned.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Assigned.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Assigned.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Assigned.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Assigned.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Assigned.DisplayLayout.Override.CellAppearance = appearance6;
            this.Grid_Assigned.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Assigned.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Assigned.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            appearance7.FontData.BoldAsString = "True";
            this.Grid_Assigned.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            this.Grid_Assigned.DisplayLayout.Override.GroupByRowDescriptionMask = "[caption] : [value]";
            appearance8.TextHAlignAsString = "Center";
            this.Grid_Assigned.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.Grid_Assigned.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Assigned.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Assigned.DisplayLayout.Override.RowAppearance = appearance9;
            this.Grid_Assigned.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Assigned.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Assigned.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Assigned.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.Grid_Assigned.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Assigned.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Assigned.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Assigned.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Assigned.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Assigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Assigned.DoubleClickOnEnter = false;
            this.Grid_Assigned.EditMode = true;
            this.Grid_Assigned.Location = new System.Drawing.Point(316, 3);
            this.Grid_Assigned.Name = "Grid_Assigned";
            this.Grid_Assigned.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.TLP_Main.SetRowSpan(this.Grid_Assigned, 2);
            this.Grid_Assigned.Size = new System.Drawing.Size(307, 625);
            this.Grid_Assigned.TabIndex = 1;
            this.Grid_Assigned.Text = "Grid_Assigned";
            this.Grid_Assigned.TextID = 589;
            this.Grid_Assigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_SelectionDrag);
            this.Grid_Assigned.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            this.Grid_Assigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid_Assigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.Grid_Assigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid_Assigned.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            // 
            // Grid_UAssigned
            // 
            this.Grid_UAssigned.AllowDrop = true;
            this.Grid_UAssigned.DevModeColumn = null;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_UAssigned.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_UAssigned.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.Grid_UAssigned.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_UAssigned.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_UAssigned.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            this.Grid_UAssigned.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_UAssigned.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_UAssigned.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_UAssigned.DisplayLayout.Override.CellAppearance = appearance16;
            this.Grid_UAssigned.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_UAssigned.DisplayLayout.Override.CellPadding = 0;
            this.Grid_UAssigned.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            appearance17.FontData.BoldAsString = "True";
            this.Grid_UAssigned.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            this.Grid_UAssigned.DisplayLayout.Override.GroupByRowDescriptionMask = "[caption] : [value]";
            appearance18.TextHAlignAsString = "Center";
            this.Grid_UAssigned.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.Grid_UAssigned.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_UAssigned.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.Grid_UAssigned.DisplayLayout.Override.RowAppearance = appearance19;
            this.Grid_UAssigned.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_UAssigned.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_UAssigned.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_UAssigned.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.Grid_UAssigned.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_UAssigned.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_UAssigned.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_UAssigned.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_UAssigned.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_UAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_UAssigned.DoubleClickOnEnter = false;
            this.Grid_UAssigned.EditMode = true;
            this.Grid_UAssigned.Location = new System.Drawing.Point(3, 3);
            this.Grid_UAssigned.Name = "Grid_UAssigned";
            this.Grid_UAssigned.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.TLP_Main.SetRowSpan(this.Grid_UAssigned, 2);
            this.Grid_UAssigned.Size = new System.Drawing.Size(307, 625);
            this.Grid_UAssigned.TabIndex = 0;
            this.Grid_UAssigned.Text = "Grid_UAssigned";
            this.Grid_UAssigned.TextID = 588;
            this.Grid_UAssigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_SelectionDrag);
            this.Grid_UAssigned.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            this.Grid_UAssigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid_UAssigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.Grid_UAssigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid_UAssigned.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            // 
            // CtlAssign
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.TLP_Main);
            this.Name = "CtlAssign";
            this.Size = new System.Drawing.Size(626, 631);
            this.TLP_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).EndInit();
            this.ResumeLayout(false);

        }
        private TableLayoutPanel TLP_Main;
        /// <summary>
        /// Grid_Assigned is the right or bottom grid, and Grid_UAssigned is the left or top one,
        /// depending on GridOrientation.
        /// </summary>
        protected MyGrid Grid_Assigned;
        protected MyGrid Grid_UAssigned;
        #endregion
    }
}
