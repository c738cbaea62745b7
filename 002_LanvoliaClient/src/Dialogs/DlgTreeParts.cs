/*
 * Shows a parts tree on the left and, behind a splitter, a tabbed search panel on the right with
 * generic-article search, criteria search with key values, QS properties and grouping. The
 * constructor registers the two search controls and two property panels with the base form's
 * Custom collection. Owners are wired in two steps: the tree's owner in OnCreateControl, before
 * trees load, then the search controls' and key grid's owners in Show. When the tree finishes a
 * missing-generic-article search, the handler passes its version, subversion and tree IDs to the
 * generic-article search control.
 */
namespace Lanvolia.Client.Dialogs
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Lanvolia.Client;
    using Lanvolia.Client.Custom;
    using Lanvolia.Client.Globals;
    using LANVOLIA.V2.Datatypes;
    using LANVOLIA.V2.Datatypes.MasterData;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgTreeParts : MainForm
    {
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        public UltraTabPageControl TCP_Krit_Search;
        public UltraTabPageControl TCP_Krit_KeyVal;
        public UltraTabPageControl TCP_Search_GenArt;
        public UltraTabPageControl TCP_Search_Krit;
        public UltraTabPageControl TCP_QS;
        public UltraTabPageControl TCP_Group;
        public LANVOLIATabControl TC_Krit;
        public Tree_Parts TreeParts;
        public LANVOLIATabControl TC_Search;
        public Search_Krit Search_Krit;
        public Grid_KeyVal Grid_Keys;
        public Search_GenArt Search_GenArt;
        private Panel Pan_Search;
        private Splitter Split;
        private Panel Pan_Tree;
        public Lanvolia.Client.Custom.Prop_QS Prop_QS;
        private LANVOLIAGroupBox GB_Cur_Tree;
        private LANVOLIALabel Lab_Cur_Tree;
        private LANVOLIATextEditor Txt_Cur_Tree;
        public Lanvolia.Client.Custom.Prop_Group Prop_Group;
        private readonly System.ComponentModel.Container components;

        public DlgTreeParts()
        {
            this.InitializeComponent();
            base.Custom.Add(this.Search_Krit);
            base.Custom.Add(this.Search_GenArt);
            base.Custom.Add(this.Prop_QS);
            base.Custom.Add(this.Prop_Group);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter pushes the value to the tree, the key grid and both property panels, but not
        /// to Search_Krit or Search_GenArt; the getter reads only the base value.
        /// </summary>
        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                this.TreeParts.EditMode = value;
                this.Grid_Keys.EditMode = value;
                this.Prop_QS.EditMode = value;
                this.Prop_Group.EditMode = value;
            }
        }

        protected override void OnCreateControl()
        {
            // The owner is set before base.OnCreateControl and before Load_Trees, so the tree can
            // reach this dialog while it loads; trees load only when MainApp.Run is true.
            this.TreeParts.Owner = this;
            base.OnCreateControl();
            if (MainApp.Run)
            {
                this.TreeParts.Load_Trees();
            }
        }

        /// <summary>
        /// Because this hides Form.Show with new, a call through a Form-typed reference skips the
        /// owner wiring and tab hiding below.
        /// </summary>
        public new void Show()
        {
            this.Search_GenArt.Grid_Owner = this;
            this.Search_Krit.Grid_Owner = this;
            this.Grid_Keys.Owner = this;
            base.Show();
            // EditMode is read after base.Show, so it must be set before Show for the
            // criteria-search tab to stay visible.
            if (!this.EditMode)
            {
                this.TCP_Search_Krit.Tab.Visible = false;
            }
        }

        public bool Show_Search
        {
            get
            {
                return this.Pan_Search.Visible;
            }
            set
            {
                this.Pan_Search.Visible = value;
            }
        }

        /// <summary>
        /// The criteria-search tab on the outer control and the inner criteria tab both use the
        /// KRIT_SEARCH message.
        /// </summary>
        protected override void Load_MSG()
        {
            this.Text = MSG.Get(MSG_DLG.SEARCH_TREES);
            this.Lab_Cur_Tree.Text = MSG.Get(MSG_LAB.CUR_SEARCH_TREE);
            this.TCP_Search_GenArt.Tab.Text = MSG.Get(MSG_DLG.GENART_SEARCH);
            this.TCP_Search_Krit.Tab.Text = MSG.Get(MSG_DLG.KRIT_SEARCH);
            this.TCP_Krit_Search.Tab.Text = MSG.Get(MSG_DLG.KRIT_SEARCH);
            this.TCP_Krit_KeyVal.Tab.Text = MSG.Get(MSG_DLG.KEYVALUES);
            this.TCP_QS.Tab.Text = MSG.Get(MSG_DLG.QS);
            this.TCP_Group.Tab.Text = MSG.Get(MSG_DLG.GROUPING);
            base.Load_MSG();
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.TCP_Krit_Search = new UltraTabPageControl();
            this.Search_Krit = new Search_Krit();
            this.TCP_Krit_KeyVal = new UltraTabPageControl();
            this.Grid_Keys = new Grid_KeyVal();
            this.TCP_Search_GenArt = new UltraTabPageControl();
            this.Search_GenArt = new Search_GenArt();
            this.TCP_Search_Krit = new UltraTabPageControl();
            this.TC_Krit = new Lanvolia.Client.Custom.LANVOLIATabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.TCP_QS = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Prop_QS = new Lanvolia.Client.Custom.Prop_QS();
            this.TCP_Group = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Prop_Group = new Lanvolia.Client.Custom.Prop_Group();
            this.TreeParts = new Lanvolia.Client.Custom.Tree_Parts();
            this.TreeParts.SearchMissingGenArtsCompletedEvent += new LANVOLIA.V2.Datatypes.Delegates.SearchMissingGenericArticlesHandler(this.TreeParts_SearchMissingGenArtsCompletedEvent);
            this.TC_Search = new Lanvolia.Client.Custom.LANVOLIATabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Pan_Search = new System.Windows.Forms.Panel();
            this.Split = new System.Windows.Forms.Splitter();
            this.Pan_Tree = new System.Windows.Forms.Panel();
            this.GB_Cur_Tree = new LANVOLIAGroupBox();
            this.Txt_Cur_Tree = new LANVOLIATextEditor();
            this.Lab_Cur_Tree = new LANVOLIALabel();
            this.TCP_Krit_Search.SuspendLayout();
            this.TCP_Krit_KeyVal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).BeginInit();
            this.TCP_Search_GenArt.SuspendLayout();
            this.TCP_Search_Krit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Krit)).BeginInit();
            this.TC_Krit.SuspendLayout();
            this.TCP_QS.SuspendLayout();
            this.TCP_Group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Search)).BeginInit();
            this.TC_Search.SuspendLayout();
            this.Pan_Search.SuspendLayout();
            this.Pan_Tree.SuspendLayout();
            this.GB_Cur_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Cur_Tree)).BeginInit();
            this.SuspendLayout();
            this.TCP_Krit_Search.Controls.Add(this.Search_Krit);
            this.TCP_Krit_Search.Location = new System.Drawing.Point(1, 0x16);
            this.TCP_Krit_Search.Name = "TCP_Krit_Search";
            this.TCP_Krit_Search.Size = new System.Drawing.Size(420, 0x292);
            this.Search_Krit.BezSearch = false;
            this.Search_Krit.Dock = DockStyle.Fill;
            this.Search_Krit.EditMode = false;
            this.Search_Krit.Location = new System.Drawing.Point(0, 0);
            this.Search_Krit.Mode_React = 3;
            this.Search_Krit.Mode_Search = 2;
            this.Search_Krit.Name = "Search_Krit";
            this.Search_Krit.Owner = null;
            this.Search_Krit.Size = new System.Drawing.Size(420, 0x292);
            this.Search_Krit.TabIndex = 0;
            this.TCP_Krit_KeyVal.Controls.Add(this.Grid_Keys);
            this.TCP_Krit_KeyVal.Enabled = false;
            this.TCP_Krit_KeyVal.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Krit_KeyVal.Name = "TCP_Krit_KeyVal";
            this.TCP_Krit_KeyVal.Size = new System.Drawing.Size(420, 0x294);
            this.Grid_Keys.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top;
            this.Grid_Keys.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 9f;
            this.Grid_Keys.DisplayLayout.Appearance = appearance1;
            this.Grid_Keys.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.Grid_Keys.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.Grid_Keys.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.Grid_Keys.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;
            this.Grid_Keys.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.Grid_Keys.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.Grid_Keys.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.Grid_Keys.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.Grid_Keys.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.Grid_Keys.Location = new System.Drawing.Point(8, 8);
            this.Grid_Keys.Mode_React = 2;
            this.Grid_Keys.Name = "Grid_Keys";
            this.Grid_Keys.Size = new System.Drawing.Size(0x199, 0x287);
            this.Grid_Keys.TabIndex = 0;
            this.TCP_Search_GenArt.Controls.Add(this.Search_GenArt);
            this.TCP_Search_GenArt.Enabled = false;
            this.TCP_Search_GenArt.Location = new System.Drawing.Point(1, 0x16);
            this.TCP_Search_GenArt.Name = "TCP_Search_GenArt";
            this.TCP_Search_GenArt.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Search_GenArt.BezSearch = false;
            this.Search_GenArt.Dock = DockStyle.Fill;
            this.Search_GenArt.EditMode = false;
            this.Search_GenArt.Location = new System.Drawing.Point(0, 0);
            this.Search_GenArt.Mode_React = 2;
            this.Search_GenArt.Mode_Search = 2;
            this.Search_GenArt.Name = "Search_GenArt";
            this.Search_GenArt.Node = decimal.MinusOne;
            this.Search_GenArt.Owner = null;
            this.Search_GenArt.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Search_GenArt.TabIndex = 0;
            this.Search_GenArt.Tree = decimal.MinusOne;
            this.TCP_Search_Krit.Controls.Add(this.TC_Krit);
            this.TCP_Search_Krit.Enabled = false;
            this.TCP_Search_Krit.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Search_Krit.Name = "TCP_Search_Krit";
            this.TCP_Search_Krit.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.TC_Krit.Controls.Add(this.ultraTabSharedControlsPage2);
            this.TC_Krit.Controls.Add(this.TCP_Krit_Search);
            this.TC_Krit.Controls.Add(this.TCP_Krit_KeyVal);
            this.TC_Krit.Dock = DockStyle.Fill;
            this.TC_Krit.Location = new System.Drawing.Point(0, 0);
            this.TC_Krit.Name = "TC_Krit";
            this.TC_Krit.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.TC_Krit.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.TC_Krit.Style = UltraTabControlStyle.VisualStudio;
            this.TC_Krit.TabIndex = 0;
            tab2.TabPage = this.TCP_Krit_Search;
            tab2.Text = "TCP_Krit_Search";
            tab3.TabPage = this.TCP_Krit_KeyVal;
            tab3.Text = "TCP_Krit_KeyVal";
            this.TC_Krit.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tab2, tab3 });
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(420, 0x292);
            this.TCP_QS.Controls.Add(this.Prop_QS);
            this.TCP_QS.Enabled = false;
            this.TCP_QS.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_QS.Name = "TCP_QS";
            this.TCP_QS.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Prop_QS.Dock = DockStyle.Fill;
            this.Prop_QS.EditMode = false;
            this.Prop_QS.IsOwnTree = false;
            this.Prop_QS.Location = new System.Drawing.Point(0, 0);
            this.Prop_QS.Name = "Prop_QS";
            this.Prop_QS.Owner = null;
            this.Prop_QS.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Prop_QS.TabIndex = 0;
            this.Prop_QS.Tree = decimal.MinusOne;
            this.TCP_Group.Controls.Add(this.Prop_Group);
            this.TCP_Group.Enabled = false;
            this.TCP_Group.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Group.Name = "TCP_Group";
            this.TCP_Group.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Prop_Group.Dock = DockStyle.Fill;
            this.Prop_Group.EditMode = false;
            this.Prop_Group.Location = new System.Drawing.Point(0, 0);
            this.Prop_Group.Name = "Prop_Group";
            this.Prop_Group.Owner = null;
            this.Prop_Group.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Prop_Group.TabIndex = 0;
            this.TreeParts.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top;
            appearance2.FontData.Name = "Microsoft YaHei";
            appearance2.FontData.SizeInPoints = 9f;
            this.TreeParts.Appearance = appearance2;
            this.TreeParts.HideSelection = false;
            this.TreeParts.Location = new System.Drawing.Point(8, 0x3d);
            this.TreeParts.Name = "TreeParts";
            this.TreeParts.Size = new System.Drawing.Size(0x298, 0x28b);
            this.TreeParts.TabIndex = 0;
            this.TC_Search.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top;
            this.TC_Search.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_Search.Controls.Add(this.TCP_Search_GenArt);
            this.TC_Search.Controls.Add(this.TCP_Search_Krit);
            this.TC_Search.Controls.Add(this.TCP_QS);
            this.TC_Search.Controls.Add(this.TCP_Group);
            this.TC_Search.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TC_Search.Location = new System.Drawing.Point(0, 8);
            this.TC_Search.Name = "TC_Search";
            this.TC_Search.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_Search.Size = new System.Drawing.Size(424, 0x2c0);
            this.TC_Search.Style = UltraTabControlStyle.VisualStudio;
            this.TC_Search.TabIndex = 1;
            tab4.TabPage = this.TCP_Search_GenArt;
            tab4.Text = "TCP_Search_GenArt";
            tab5.TabPage = this.TCP_Search_Krit;
            tab5.Text = "TCP_Search_Krit";
            tab6.TabPage = this.TCP_QS;
            tab6.Text = "TCP_QS";
            tab7.TabPage = this.TCP_Group;
            tab7.Text = "TCP_Group";
            this.TC_Search.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tab4, tab5, tab6, tab7 });
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(0x1a6, 0x2a9);
            this.Pan_Search.Controls.Add(this.TC_Search);
            this.Pan_Search.Dock = DockStyle.Right;
            this.Pan_Search.Location = new System.Drawing.Point(680, 0);
            this.Pan_Search.Name = "Pan_Search";
            this.Pan_Search.Size = new System.Drawing.Size(424, 0x2ce);
            this.Pan_Search.TabIndex = 4;
            this.Split.BorderStyle = BorderStyle.Fixed3D;
            this.Split.Dock = DockStyle.Right;
            this.Split.Location = new System.Drawing.Point(0x2a0, 0);
            this.Split.Name = "Split";
            this.Split.Size = new System.Drawing.Size(8, 0x2ce);
            this.Split.TabIndex = 3;
            this.Split.TabStop = false;
            this.Split.DoubleClick += new EventHandler(this.Split_DoubleClick);
            this.Pan_Tree.Controls.Add(this.GB_Cur_Tree);
            this.Pan_Tree.Controls.Add(this.TreeParts);
            this.Pan_Tree.Dock = DockStyle.Fill;
            this.Pan_Tree.Location = new System.Drawing.Point(0, 0);
            this.Pan_Tree.Name = "Pan_Tree";
            this.Pan_Tree.Size = new System.Drawing.Size(0x2a0, 0x2ce);
            this.Pan_Tree.TabIndex = 2;
            this.GB_Cur_Tree.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.GB_Cur_Tree.Controls.Add(this.Txt_Cur_Tree);
            this.GB_Cur_Tree.Controls.Add(this.Lab_Cur_Tree);
            this.GB_Cur_Tree.Location = new System.Drawing.Point(8, 8);
            this.GB_Cur_Tree.Name = "GB_Cur_Tree";
            this.GB_Cur_Tree.Size = new System.Drawing.Size(0x298, 0x2f);
            this.GB_Cur_Tree.TabIndex = 1;
            this.GB_Cur_Tree.TabStop = false;
            this.Txt_Cur_Tree.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.Txt_Cur_Tree.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Cur_Tree.Location = new System.Drawing.Point(140, 13);
            this.Txt_Cur_Tree.Name = "Txt_Cur_Tree";
            this.Txt_Cur_Tree.ReadOnly = true;
            this.Txt_Cur_Tree.Size = new System.Drawing.Size(0x206, 0x19);
            this.Txt_Cur_Tree.TabIndex = 1;
            this.Txt_Cur_Tree.TabStop = false;
            appearance3.TextVAlignAsString = "Middle";
            this.Lab_Cur_Tree.Appearance = appearance3;
            this.Lab_Cur_Tree.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lab_Cur_Tree.Location = new System.Drawing.Point(6, 13);
            this.Lab_Cur_Tree.Name = "Lab_Cur_Tree";
            this.Lab_Cur_Tree.Size = new System.Drawing.Size(0x80, 0x19);
            this.Lab_Cur_Tree.TabIndex = 0;
            this.Lab_Cur_Tree.Text = "Lab_Cur_Tree";
            base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            base.ClientSize = new System.Drawing.Size(0x450, 0x2ce);
            base.Controls.Add(this.Pan_Tree);
            base.Controls.Add(this.Split);
            base.Controls.Add(this.Pan_Search);
            base.Name = "DlgTreeParts";
            this.Text = "DlgTreeParts";
            this.TCP_Krit_Search.ResumeLayout(false);
            this.TCP_Krit_KeyVal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).EndInit();
            this.TCP_Search_GenArt.ResumeLayout(false);
            this.TCP_Search_Krit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TC_Krit)).EndInit();
            this.TC_Krit.ResumeLayout(false);
            this.TCP_QS.ResumeLayout(false);
            this.TCP_Group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Search)).EndInit();
            this.TC_Search.ResumeLayout(false);
            this.Pan_Search.ResumeLayout(false);
            this.Pan_Tree.ResumeLayout(false);
            this.GB_Cur_Tree.ResumeLayout(false);
            this.GB_Cur_Tree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Cur_Tree)).EndInit();
            this.ResumeLayout(false);
        }

        private void TreeParts_SearchMissingGenArtsCompletedEvent(MissingGenericArticleSearchInfo value)
        {
            // Only the three IDs from the tree's completed search reach the generic-article search
            // control.
            this.Search_GenArt.SearchMissingGenericArticles(value.VersionID, value.SubVersionID, value.TreeID);
        }

        /// <summary>
        /// A double-click on the splitter hides or shows the search panel, giving the tree the full
        /// width.
        /// </summary>
        private void Split_DoubleClick(object sender, EventArgs e)
        {
            this.Show_Search = !this.Show_Search;
        }

        /// <summary>
        /// Either ID equal to -1 clears both the icon and the text.
        /// </summary>
        public void Set_Current_Tree(decimal lid, decimal treeid)
        {
            if ((lid != decimal.MinusOne) && (treeid != decimal.MinusOne))
            {
                // The explicit decimal-to-short cast throws OverflowException if lid lies outside
                // the short range.
                this.Txt_Cur_Tree.Appearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[(short)lid].Icon;
                this.Txt_Cur_Tree.Text = Services.Tree_Parts.Get_Tree_Bez(lid, treeid, User.LID, User.Sprache_Data);
            }
            else
            {
                this.Txt_Cur_Tree.Appearance.Image = null;
                this.Txt_Cur_Tree.Text = "";
            }
        }
    }
}
