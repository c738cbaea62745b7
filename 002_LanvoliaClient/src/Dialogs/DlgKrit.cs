/*
 * A form with two tab controls side by side: the left one holds search views for criteria and key
 * tables, and the right one holds editors for one criterion or for one key table's values.
 * Handlers on the context menu (criterion new, copy, delete, translate; key table new) call
 * Services or DlgTrans, then reload the search grid or the editors. On the right side only one
 * editor page is enabled at a time, and which one depends on the last handler run. Pending edits
 * in both editors go through CheckSave whenever the right-hand tab changes or the editors are
 * cleared.
 */
namespace Lanvolia.Client.Dialogs
{
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Lanvolia.Client;
    using Lanvolia.Client.Custom;
    using Lanvolia.Client.Globals;
    using Lanvolia.Client.Menu;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgKrit : MainForm
    {
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl TCP_Search_KeyTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        public UltraTabPageControl TCP_Prop_Krit;
        private UltraTabPageControl TCP_Search_Krit;
        public UltraTabPageControl TCP_Prop_KeyVal;
        private LANVOLIATabControl TC_Search;
        public LANVOLIATabControl TC_Prop;
        private Search_Krit Search_Krit;
        private Search_KeyTab Search_KeyTab;
        private Prop_Krit Prop_Krit;
        public Prop_KeyVal Prop_KeyVal;
        private readonly Container components;
        /// <summary>
        /// Context menu created with the form; its Owner and functions are set in OnCreateControl,
        /// not in the constructor.
        /// </summary>
        private readonly CM_Krit_Edit CM = new CM_Krit_Edit();

        /// <summary>
        /// The four views are passed to Custom.Add only after InitializeComponent, because the
        /// fields are still null before it runs.
        /// </summary>
        public DlgKrit()
        {
            this.InitializeComponent();
            Custom.Add(this.Search_KeyTab);
            Custom.Add(this.Search_Krit);
            Custom.Add(this.Prop_Krit);
            Custom.Add(this.Prop_KeyVal);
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
        /// Owner is assigned before Set_Functions runs, and the menu is attached before the base
        /// class finishes creating the control.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.CM.Owner = this;

            this.CM.Set_Functions();
            this.ContextMenu = this.CM;

            base.OnCreateControl();
        }

        /// <summary>
        /// Pages placed at (-10000, -10000) are the tabs not shown at first, kept off screen until
        /// selected. Both editor pages start disabled, so nothing can be edited until a load or new
        /// handler enables one. TC_Search is anchored on all four sides and stretches with the
        /// form, while TC_Prop keeps its width and stays at the right edge. The tab captions set
        /// here are replaced in Load_MSG.
        /// </summary>
        private void InitializeComponent()
        {
            UltraTab tab1 = new UltraTab();
            UltraTab tab2 = new UltraTab();
            UltraTab tab3 = new UltraTab();
            UltraTab tab4 = new UltraTab();
            this.TCP_Search_Krit = new UltraTabPageControl();
            this.Search_Krit = new Search_Krit();
            this.TCP_Search_KeyTab = new UltraTabPageControl();
            this.Search_KeyTab = new Search_KeyTab();
            this.TCP_Prop_Krit = new UltraTabPageControl();
            this.Prop_Krit = new Prop_Krit();
            this.TCP_Prop_KeyVal = new UltraTabPageControl();
            this.Prop_KeyVal = new Prop_KeyVal();
            this.TC_Search = new LANVOLIATabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.TC_Prop = new LANVOLIATabControl();
            this.ultraTabSharedControlsPage2 = new UltraTabSharedControlsPage();
            this.TCP_Search_Krit.SuspendLayout();
            this.TCP_Search_KeyTab.SuspendLayout();
            this.TCP_Prop_Krit.SuspendLayout();
            this.TCP_Prop_KeyVal.SuspendLayout();
            this.TC_Search.BeginInit();
            this.TC_Search.SuspendLayout();
            this.TC_Prop.BeginInit();
            this.TC_Prop.SuspendLayout();
            this.SuspendLayout();

            this.TCP_Search_Krit.Controls.Add(this.Search_Krit);
            this.TCP_Search_Krit.Location = new Point(1, 0x16);
            this.TCP_Search_Krit.Name = "TCP_Search_Krit";
            this.TCP_Search_Krit.Size = new Size(0x1ee, 0x239);

            this.Search_Krit.BezSearch = false;
            this.Search_Krit.Dock = DockStyle.Fill;
            this.Search_Krit.EditMode = false;
            this.Search_Krit.Location = new Point(0, 0);
            this.Search_Krit.Mode_React = 1;
            this.Search_Krit.Mode_Search = 1;
            this.Search_Krit.Name = "Search_Krit";
            this.Search_Krit.Owner = null;
            this.Search_Krit.Size = new Size(0x1ee, 0x239);
            this.Search_Krit.TabIndex = 0;

            this.TCP_Search_KeyTab.Controls.Add(this.Search_KeyTab);
            this.TCP_Search_KeyTab.Location = new Point(-10000, -10000);
            this.TCP_Search_KeyTab.Name = "TCP_Search_KeyTab";
            this.TCP_Search_KeyTab.Size = new Size(0x1ee, 0x239);

            this.Search_KeyTab.BezSearch = false;
            this.Search_KeyTab.Dock = DockStyle.Fill;
            this.Search_KeyTab.EditMode = false;
            this.Search_KeyTab.Location = new Point(0, 0);
            this.Search_KeyTab.Mode_React = 1;
            this.Search_KeyTab.Mode_Search = 1;
            this.Search_KeyTab.Name = "Search_KeyTab";
            this.Search_KeyTab.Owner = null;
            this.Search_KeyTab.Size = new Size(0x1ee, 0x239);
            this.Search_KeyTab.TabIndex = 0;

            this.TCP_Prop_Krit.Controls.Add(this.Prop_Krit);
            this.TCP_Prop_Krit.Enabled = false;
            this.TCP_Prop_Krit.Location = new Point(1, 0x16);
            this.TCP_Prop_Krit.Name = "TCP_Prop_Krit";
            this.TCP_Prop_Krit.Size = new Size(310, 0x239);

            this.Prop_Krit.Dock = DockStyle.Fill;
            this.Prop_Krit.EditMode = false;
            this.Prop_Krit.Location = new Point(0, 0);
            this.Prop_Krit.Name = "Prop_Krit";
            this.Prop_Krit.Owner = null;
            this.Prop_Krit.Size = new Size(310, 0x239);
            this.Prop_Krit.TabIndex = 0;

            this.TCP_Prop_KeyVal.Controls.Add(this.Prop_KeyVal);
            this.TCP_Prop_KeyVal.Enabled = false;
            this.TCP_Prop_KeyVal.Location = new Point(-10000, -10000);
            this.TCP_Prop_KeyVal.Name = "TCP_Prop_KeyVal";
            this.TCP_Prop_KeyVal.Size = new Size(310, 0x239);

            this.Prop_KeyVal.Dock = DockStyle.Fill;
            this.Prop_KeyVal.EditMode = false;
            this.Prop_KeyVal.Location = new Point(0, 0);
            this.Prop_KeyVal.Name = "Prop_KeyVal";
            this.Prop_KeyVal.Owner = null;
            this.Prop_KeyVal.Size = new Size(310, 0x239);
            this.Prop_KeyVal.TabIndex = 0;

            this.TC_Search.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TC_Search.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_Search.Controls.Add(this.TCP_Search_Krit);
            this.TC_Search.Controls.Add(this.TCP_Search_KeyTab);
            this.TC_Search.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TC_Search.Location = new Point(8, 8);
            this.TC_Search.Name = "TC_Search";
            this.TC_Search.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_Search.Size = new Size(0x1f0, 0x250);
            this.TC_Search.Style = (UltraTabControlStyle)6;
            this.TC_Search.TabIndex = 0;
            tab1.TabPage = this.TCP_Search_Krit;
            tab1.Text = "TCP_Search_Krit";
            tab2.TabPage = this.TCP_Search_KeyTab;
            tab2.Text = "TCP_Search_KeyTab";
            this.TC_Search.Tabs.AddRange(new UltraTab[] { tab1, tab2 });

            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(0x1ee, 0x239);

            this.TC_Prop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.TC_Prop.Controls.Add(this.ultraTabSharedControlsPage2);
            this.TC_Prop.Controls.Add(this.TCP_Prop_Krit);
            this.TC_Prop.Controls.Add(this.TCP_Prop_KeyVal);
            this.TC_Prop.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TC_Prop.Location = new Point(0x200, 8);
            this.TC_Prop.Name = "TC_Prop";
            this.TC_Prop.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.TC_Prop.Size = new Size(0x138, 0x250);
            this.TC_Prop.Style = (UltraTabControlStyle)6;
            this.TC_Prop.TabIndex = 1;
            tab3.TabPage = this.TCP_Prop_Krit;
            tab3.Text = "TCP_Prop_Krit";
            tab4.TabPage = this.TCP_Prop_KeyVal;
            tab4.Text = "TCP_Search_KeyVal";
            this.TC_Prop.Tabs.AddRange(new UltraTab[] { tab3, tab4 });
            this.TC_Prop.SelectedTabChanging += new SelectedTabChangingEventHandler(this.TC_Prop_SelectedTabChanging);

            this.ultraTabSharedControlsPage2.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new Size(310, 0x239);

            this.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new Size(0x340, 0x25e);
            base.Controls.Add(this.TC_Prop);
            base.Controls.Add(this.TC_Search);
            base.Name = "DlgKrit";
            this.Text = "DlgKrit";

            this.TCP_Search_Krit.ResumeLayout(false);
            this.TCP_Search_KeyTab.ResumeLayout(false);
            this.TCP_Prop_Krit.ResumeLayout(false);
            this.TCP_Prop_KeyVal.ResumeLayout(false);
            this.TC_Search.EndInit();
            this.TC_Search.ResumeLayout(false);
            this.TC_Prop.EndInit();
            this.TC_Prop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Declared with new, so a call made through a MainForm reference runs base Show and skips
        /// this setup. The menu items are only ever made visible here, and only when EditMode is
        /// on, HasModule returns exactly 1 for KEY, and write protection is off.
        /// </summary>
        public new void Show()
        {
            this.Search_KeyTab.Grid_Owner = this;
            this.Search_Krit.Grid_Owner = this;

            base.Show();

            if (EditMode && MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.KEY) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
            {
                this.CM.New_Krit.Visible = true;
                this.CM.New_Tab.Visible = true;
            }
        }

        /// <summary>
        /// Swaps the captions set in InitializeComponent for text from MSG before the base class
        /// loads its own messages.
        /// </summary>
        protected override void Load_MSG()
        {
            Text = MSG.Get(MSG_DLG.KRITS);
            TCP_Search_Krit.Tab.Text = MSG.Get(MSG_DLG.KRIT_SEARCH);
            TCP_Search_KeyTab.Tab.Text = MSG.Get(MSG_DLG.KEYTAB_SEARCH);
            TCP_Prop_Krit.Tab.Text = MSG.Get(MSG_DLG.KRIT);
            TCP_Prop_KeyVal.Tab.Text = MSG.Get(MSG_DLG.KEYVALUES);

            base.Load_MSG();
        }

        /// <summary>
        /// Pending edits in both editors are checked with delInput false before the selected tab
        /// changes.
        /// </summary>
        private void TC_Prop_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            this.CheckChanges(false);
        }

        /// <summary>
        /// The criterion page is selected and enabled and the key-value page disabled before
        /// loading. The matching search-grid row is found by comparing the "lid" and "kritnr"
        /// cells, which must hold decimals or the cast throws. If no row matches, KritRow keeps its
        /// earlier value.
        /// </summary>
        public void Load_Krit(decimal lid, decimal kritNr)
        {
            this.TC_Prop.SelectedTab = this.TCP_Prop_Krit.Tab;

            this.TCP_Prop_KeyVal.Enabled = false;
            this.TCP_Prop_Krit.Enabled = true;

            this.Prop_Krit.Load_Krit(lid, kritNr);

            if (this.Search_Krit.Grid_Krits.Rows.Count > 0)
            {
                foreach (UltraGridRow Row in this.Search_Krit.Grid_Krits.Rows)
                {
                    if ((decimal)Row.Cells["lid"].Value == lid && (decimal)Row.Cells["kritnr"].Value == kritNr)
                    {
                        this.Prop_Krit.KritRow = Row;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Opens an empty criterion in the editor and clears the key-value editor, so only the
        /// criterion page can take input.
        /// </summary>
        public void New_Krit(object sender, EventArgs e)
        {
            this.TC_Prop.SelectedTab = this.TCP_Prop_Krit.Tab;
            this.Prop_Krit.New_Krit();

            this.TCP_Prop_Krit.Enabled = true;
            this.TCP_Prop_KeyVal.Enabled = false;

            this.Prop_KeyVal.ClearControls();

            this.Prop_Krit.Focus();
        }

        /// <summary>
        /// The number returned by the copy service becomes the criterion number that is loaded,
        /// always under LID_POOL, whatever the source's LID was.
        /// </summary>
        public void Copy_Krit(object sender, EventArgs e)
        {
            decimal LID_New = Services.Krit.Copy_Krit(MainApp.LID_POOL, this.Search_Krit.Selected_LID, this.Search_Krit.Selected_KritNr);
            this.Load_Krit(MainApp.LID_POOL, LID_New);
        }

        /// <summary>
        /// Only the No answer aborts. The selected LID and number are read again for the grid
        /// removal after the service delete.
        /// </summary>
        public void Delete_Krit(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, MSG.Get(MSG_ERR.CONFIRM_DELETE), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.No)
                return;

            Services.Krit.Delete_Krit(this.Search_Krit.Selected_LID, this.Search_Krit.Selected_KritNr);
            this.Search_Krit.Delete_KritFromGrid(this.Search_Krit.Selected_LID, this.Search_Krit.Selected_KritNr);
            this.Prop_Krit.ClearControls();

            this.TCP_Prop_Krit.Enabled = false;
        }

        /// <summary>
        /// If the criterion editor is in the middle of a new criterion, the created table is handed
        /// to it and the pages stay as they are. Otherwise the key-value page opens the new table,
        /// with -1 passed for the last two arguments.
        /// </summary>
        public void New_Tab(object sender, EventArgs e)
        {
            DlgCreateKeyTab Dialog = new DlgCreateKeyTab();
            if (Dialog.ShowDialog(this) != DialogResult.OK)
                return;

            if (this.Prop_Krit.New_Clicked)
            {
                this.Prop_Krit.Set_Tab(Dialog.LID, Dialog.TabNr, Dialog.Bez);
                return;
            }

            this.TC_Prop.SelectedTab = this.TCP_Prop_KeyVal.Tab;
            this.TCP_Prop_KeyVal.Enabled = true;
            this.TCP_Prop_Krit.Enabled = false;

            this.Prop_Krit.ClearControls();
            this.Prop_KeyVal.Load_Tab(Dialog.LID, Dialog.TabNr, -1, -1);
        }

        /// <summary>
        /// Passes the selected criterion's LID and number to DlgTrans. On OK, the returned Bez
        /// becomes the selected row's text and the grid reloads.
        /// </summary>
        public void Trans_Krit(object sender, EventArgs e)
        {
            object[] Data = new object[2];
            DlgTrans Dialog = new DlgTrans();
            Data[0] = this.Search_Krit.Selected_LID;
            Data[1] = this.Search_Krit.Selected_KritNr;
            Dialog.Mode = DlgTrans.MODES.KRIT_KEYTYPE;
            Dialog.Data = Data;
            Dialog.Load_Data();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                UltraGridRow activeRow = this.Search_Krit.Grid_Krits.Selected.Rows[0];
                this.Search_Krit.Selected_KritBez = Dialog.Bez;
                this.Search_Krit.Grid_Krits.LoadDataOnAction();
            }
        }

        /// <summary>
        /// Same flow as Trans_Krit, but only the abbreviation number is sent, with mode 7.
        /// </summary>
        public void Trans_ABK(object sender, EventArgs e)
        {
            object[] Data = new object[1];
            DlgTrans Dialog = new DlgTrans();
            Data[0] = this.Search_Krit.Selected_AbkNr;
            Dialog.Mode = 7;
            Dialog.Data = Data;
            Dialog.Load_Data();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                UltraGridRow activeRow = this.Search_Krit.Grid_Krits.Selected.Rows[0];
                this.Search_Krit.Grid_Krits.LoadDataOnAction();
            }
        }

        /// <summary>
        /// Same flow, sending the unit number with mode 8.
        /// </summary>
        public void Trans_Unit(object sender, EventArgs e)
        {
            object[] Data = new object[1];
            DlgTrans Dialog = new DlgTrans();
            Data[0] = this.Search_Krit.Selected_UnitNr;
            Dialog.Mode = 8;
            Dialog.Data = Data;
            Dialog.Load_Data();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                UltraGridRow activeRow = this.Search_Krit.Grid_Krits.Selected.Rows[0];
                this.Search_Krit.Grid_Krits.LoadDataOnAction();
            }
        }

        /// <summary>
        /// Sends the table LID, table number and key. On OK, only the key's text in the key-value
        /// editor is updated and no grid is reloaded.
        /// </summary>
        public void Trans_KeyVal(object sender, EventArgs e)
        {
            object[] Data = new object[3];
            DlgTrans Dialog = new DlgTrans();
            Data[0] = this.Prop_KeyVal.Selected_Tab_LID;
            Data[1] = this.Prop_KeyVal.Selected_Tab_Nr;
            Data[2] = this.Prop_KeyVal.Selected_Key;
            Dialog.Mode = DlgTrans.MODES.KRIT;
            Dialog.Data = Data;
            Dialog.Load_Data();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
                this.Prop_KeyVal.Selected_KeyBez = Dialog.Bez;
        }

        /// <summary>
        /// Edits are checked with delInput true before both editors are emptied and both pages
        /// disabled.
        /// </summary>
        public void Clear_Props()
        {
            this.CheckChanges(true);
            this.Prop_Krit.ClearControls();
            this.Prop_KeyVal.ClearControls();

            this.TCP_Prop_Krit.Enabled = false;
            this.TCP_Prop_KeyVal.Enabled = false;

        }


        /// <summary>
        /// Prop_Krit is checked before Prop_KeyVal. Only the base result is returned, and the
        /// results of the CheckSave calls are not used.
        /// </summary>
        protected override bool CheckChanges(bool delInput)
        {
            this.Prop_Krit.CheckSave(delInput);
            this.Prop_KeyVal.CheckSave(delInput);

            return base.CheckChanges(delInput);
        }
    }
}
