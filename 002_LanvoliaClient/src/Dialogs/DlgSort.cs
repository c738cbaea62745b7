/*
 * A dialog that loads a list of rows from the Tree_Parts service into a sort grid, lets the user
 * reorder them and sends the new order back. Mode picks which service call loads and saves the
 * rows and which key columns go into each saved row. Data holds the one or two keys that are
 * passed to both the load and the save call. Callers set Mode and Data before Load_Data, because
 * the load and save switches read both. Reset returns to the loaded order, while Save and the
 * alphabetical sort each end with DialogResult OK and close the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using Infragistics.Win;


namespace Lanvolia.Client.Dialogs
{
    public class DlgSort : Lanvolia.Client.Custom.LANVOLIAForm
    {
        /// <summary>
        /// The modes of Load_Data that the search tree uses.
        /// </summary>
        public class MODES
        {
            public const int NODES = 1;
            public const int GENARTS = 2;
        }

        /// <summary>
        /// Holds -1 until the Mode setter runs, and no case in Load_Data or But_Save_Click matches
        /// that value.
        /// </summary>
        private int SortMode = -1;
        private Lanvolia.Client.Custom.Grid_Sort Grid_Sort;
        public Lanvolia.Client.Custom.LANVOLIAButton But_Up;
        public Lanvolia.Client.Custom.LANVOLIAButton But_Down;
        private Lanvolia.Client.Custom.LANVOLIAButton But_Reset;
        private Lanvolia.Client.Custom.LANVOLIAButton But_Save;
        private readonly System.ComponentModel.Container components;
        /// <summary>
        /// Holds the keys at index 0 and 1. Modes 1, 2 and 4 cast them straight to decimal when
        /// loading, so they must be boxed decimals there, while modes 5 and 6 go through
        /// Convert.ToDecimal. Modes 3 and 5 read only Data[0].
        /// </summary>
        public object[] Data;
        private Custom.LANVOLIAButton But_ABC;
        
        public DlgSort()
        {
           InitializeComponent();
           Grid_Sort.Owner = this;
        }
        public Int32 Mode
        {
            get { return SortMode; }
            // The value is also passed to the grid so it works in the same mode. Only mode 1 shows
            // the alphabetical button, which InitializeComponent creates hidden, and no other case
            // changes its visibility.
            set 
            { 
                SortMode = value;
                Grid_Sort.Mode = value;
                switch (Mode)
                {
                    case 1: But_ABC.Visible = true; break;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing &&(components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.Grid_Sort = new Lanvolia.Client.Custom.Grid_Sort();
            this.But_Up = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.But_Down = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.But_Reset = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.But_Save = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.But_ABC = new Lanvolia.Client.Custom.LANVOLIAButton();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Sort)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid_Sort
            // 
            this.Grid_Sort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Sort.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 9F;
            this.Grid_Sort.DisplayLayout.Appearance = appearance1;
            this.Grid_Sort.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Sort.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Sort.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Sort.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Sort.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Sort.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Sort.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Sort.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Sort.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Sort.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_Sort.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Sort.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Sort.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Sort.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Sort.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Sort.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid_Sort.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Sort.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Sort.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Sort.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Sort.Location = new System.Drawing.Point(12, 12);
            this.Grid_Sort.Name = "Grid_Sort";
            this.Grid_Sort.Size = new System.Drawing.Size(480, 415);
            this.Grid_Sort.TabIndex = 0;
            // 
            // But_Up
            // 
            this.But_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.Image = global::LANVOLIA.Program.Properties.Resources.ArrowUpButton;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_Up.Appearance = appearance2;
            this.But_Up.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Up.Location = new System.Drawing.Point(12, 433);
            this.But_Up.Name = "But_Up";
            this.But_Up.Size = new System.Drawing.Size(40, 25);
            this.But_Up.TabIndex = 1;
            this.But_Up.Click += new System.EventHandler(this.But_Up_Click);
            // 
            // But_Down
            // 
            this.But_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.Image = global::LANVOLIA.Program.Properties.Resources.ArrowDownButton;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_Down.Appearance = appearance3;
            this.But_Down.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Down.Location = new System.Drawing.Point(58, 433);
            this.But_Down.Name = "But_Down";
            this.But_Down.Size = new System.Drawing.Size(40, 25);
            this.But_Down.TabIndex = 2;
            this.But_Down.Click += new System.EventHandler(this.But_Down_Click);
            // 
            // But_Reset
            // 
            this.But_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Reset.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Reset.Location = new System.Drawing.Point(286, 433);
            this.But_Reset.Name = "But_Reset";
            this.But_Reset.Size = new System.Drawing.Size(100, 25);
            this.But_Reset.TabIndex = 4;
            this.But_Reset.Text = "But_Reset";
            this.But_Reset.Click += new System.EventHandler(this.But_Reset_Click);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Save.Location = new System.Drawing.Point(392, 433);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(100, 25);
            this.But_Save.TabIndex = 5;
            this.But_Save.Text = "But_Save";
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // But_ABC
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_ABC.Appearance = appearance4;
            this.But_ABC.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_ABC.Location = new System.Drawing.Point(104, 433);
            this.But_ABC.Name = "But_ABC";
            this.But_ABC.Size = new System.Drawing.Size(40, 25);
            this.But_ABC.TabIndex = 3;
            this.But_ABC.Text = "But_ABC";
            this.But_ABC.Visible = false;
            this.But_ABC.Click += new System.EventHandler(this.But_ABC_Click);
            // 
            // DlgSort
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(504, 470);
            this.Controls.Add(this.But_ABC);
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.But_Reset);
            this.Controls.Add(this.But_Down);
            this.Controls.Add(this.But_Up);
            this.Controls.Add(this.Grid_Sort);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgSort";
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Sort)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Replaces the placeholder texts set in InitializeComponent with localized strings before
        /// the base class does its own loading.
        /// </summary>
        protected override void Load_MSG()
        {
            Text = MSG.Get(MSG_DLG.SORT);
            But_ABC.Text = MSG.Get(MSG_BUT.ABC);
            But_Reset.Text = MSG.Get(MSG_BUT.RESET);
            But_Save.Text = MSG.Get(MSG_BUT.SAVE);
            base.Load_MSG();
        }

        /// <summary>
        /// Fills the grid from the service call chosen by Mode, which always reads Tables[0] of the
        /// returned DataSet.
        /// </summary>
        public void Load_Data()
        {
            DataTable Vals = null;
            switch (Mode)
            {
                case 1:
                    {
                        Vals = Services.Tree_Parts.Get_Nodes_Sort ((decimal)Data [0], (decimal)Data [1], User.LID ,  User.Sprache_Data).Tables[0];
                        break;
                    }
                case 2:
                    {
                        Vals = Services.Tree_Parts.Get_TreeRef_Sort((decimal)Data[0], (decimal)Data[1], User.LID, User.Sprache_Data).Tables[0];
                        break;
                    }
                case 3:
                    {
                        Vals = Services.Tree_Parts.Get_QS_Tree((decimal)Data[0], User.LID, User.Sprache_Data).Tables[0];
                        break;
                    }
                case 4:
                    {
                        // Mode 4 passes Data[1] before Data[0] when loading, but its save call
                        // passes them as Data[0], Data[1].
                        Vals = Services.Tree_Parts.Get_QS_Tree_Nodes((decimal)Data[1], (decimal)Data[0],  User.LID , User.Sprache_Data).Tables[0];
                        break;
                    }
                case 5:
                    {
                        Vals = Services.Tree_Parts.Get_Tree_Groups(Convert.ToDecimal(Data[0]), User.LID, User.Sprache_Data).Tables[0];
                        break;
                    }
                case 6:
                    {
                        Vals = Services.Tree_Parts.Get_Tree_Group_Nodes(Convert.ToDecimal(Data[0]), Convert.ToDecimal(Data[1]), User.LID, User.Sprache_Data).Tables[0];
                        break;
                    }
             }
            // Marks the loaded rows as unchanged originals, so that RejectChanges in Reset
            // restores the loaded sortnr values instead of discarding the rows as newly added
            // ones.
            Vals.AcceptChanges();
            Grid_Sort.DataSource = Vals;
            if (Mode == 3)
            {
                // Only the mode 3 table has the IMG_QS column, which is widened here.
                Grid_Sort.DisplayLayout.Bands[0].Columns["IMG_QS"].Width = 92 ;
            }
            // Selects the first visible row so that one is already selected when the dialog opens.
            // An empty table returns null and leaves nothing selected.
            Infragistics.Win.UltraWinGrid.UltraGridRow firstRow = Grid_Sort.Rows.GetRowAtVisibleIndex(0);
            if (firstRow != null)
            {
                firstRow.Selected = true;
            }
            
        }

        private void But_Up_Click(object sender, EventArgs e)
        {
            this.Grid_Sort.Row_Up();
        }

        private void But_Down_Click(object sender, EventArgs e)
        {
            this.Grid_Sort.Row_Down();
        }

        private void But_Reset_Click(object sender, EventArgs e)
        {
            ((DataTable)Grid_Sort.DataSource).RejectChanges ();
            // After the values are rolled back, the grid is sorted ascending by sortnr again so
            // the rows appear in their restored order.
            Grid_Sort.DisplayLayout.Bands[0].Columns["sortnr"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
                // Builds one entry for each DataTable row, an object[] of that mode's key columns
                // followed by sortnr, and passes the whole array to the mode's save call.
                DataTable tempDT = (DataTable)Grid_Sort.DataSource;

                object[] NeuSort = new object[tempDT.Rows.Count];
                object[] NeuSortRow = null;

                MyCursor.SetWaitCursor();
            // Rows are read in DataTable order, not in the order the grid shows, so the new order
            // travels only in each row's sortnr value. For example, three rows in mode 1 give
            // NeuSort = { [node, sortnr], [node, sortnr], [node, sortnr] }.
            for (int i =0 ; i < tempDT.Rows.Count ; i++)
            {
                switch (Mode)
                    {
                    case 1:
                    {
                        NeuSortRow = new object[2];
                        NeuSortRow[0] =  tempDT.Rows[i]["node"];
                        NeuSortRow[1] =  tempDT.Rows[i]["sortnr"];
                        break;
                    }
                    case 2:
                    {
                        // Mode 2 is the one layout with three values per row: genart_lid, genartnr
                        // and sortnr.
                        NeuSortRow = new object[3];
                        NeuSortRow[0] = tempDT.Rows[i]["genart_lid"];
                        NeuSortRow[1] = tempDT.Rows[i]["genartnr"];
                        NeuSortRow[2] = tempDT.Rows[i]["sortnr"];
                        break;
                    }
                    case 3:
                    {
                        NeuSortRow = new object[2];
                        NeuSortRow[0] = tempDT.Rows[i]["qsid"];
                        NeuSortRow[1] = tempDT.Rows[i]["sortnr"];
                        break;
                    }
                    case 4:
                    {
                        NeuSortRow = new object[2];
                        NeuSortRow[0] = tempDT.Rows[i]["node"];
                        NeuSortRow[1] = tempDT.Rows[i]["sortnr"];
                        break;
                    }
                    case 5:
                    {
                        NeuSortRow = new object[2];
                        NeuSortRow[0] = tempDT.Rows[i]["grpid"];
                        NeuSortRow[1] = tempDT.Rows[i]["sortnr"];
                        break;
                    }
                    case 6:
                    {
                        NeuSortRow = new object[2];
                        NeuSortRow[0] = tempDT.Rows[i]["node"];
                        NeuSortRow[1] = tempDT.Rows[i]["sortnr"];
                        break;
                    }
                 }
                NeuSort[i] = NeuSortRow;
            }
            // Every save call receives NeuSort plus Data[0], and every mode except 3 and 5 also
            // receives Data[1].
            switch (Mode)
            {
                case 1:
                    {
                        Services.Tree_Parts.Save_Sort_Nodes(NeuSort, Convert.ToDecimal(Data[0]), Convert.ToDecimal(Data[1]));
                        break;
                    }
                case 2:
                    {
                        Services.Tree_Parts.Save_Sort_TreeRef(NeuSort, Convert.ToDecimal(Data[0]), Convert.ToDecimal(Data[1]));
                        break;
                    }
                case 3:
                    {
                        Services.Tree_Parts.Save_Sort_QS_Tree(NeuSort, Convert.ToDecimal(Data[0]));
                        break;
                    }
                case 4:
                    {
                        Services.Tree_Parts.Save_Sort_QS_Tree_Node(NeuSort, Convert.ToDecimal(Data[0]), Convert.ToDecimal(Data[1]));
                        break;
                    }
                case 5:
                    {
                        Services.Tree_Parts.Save_Sort_Tree_Groups(NeuSort, Convert.ToDecimal(Data[0]));
                        break;
                    }
                case 6:
                    {
                        Services.Tree_Parts.Save_Sort_Tree_Group_Nodes(NeuSort, Convert.ToDecimal(Data[0]), Convert.ToDecimal(Data[1]));
                        break;
                    }
            }
            MyCursor.SetDefaultCursor();
            // An OK result lets the caller tell a saved order apart from a dialog that was closed
            // without saving.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Instead of saving the order shown in the grid, this asks the service to run
        /// Sort_Node_ABC_With_Sub on the two keys and then closes with OK. Any manual reordering in
        /// the grid is not sent.
        /// </summary>
        private void But_ABC_Click(object sender, EventArgs e)
        {
            String strMSG = String.Format("{0}\n\n{1}", MSG.Get(MSG_ERR.SORT_ABC), MSG.Get(MSG_ERR.LONG_TIME));

            // The warning combines two localized messages. Only a Yes answer calls the service,
            // while No leaves the dialog open with nothing changed.
            if (MessageBox.Show (this,strMSG , MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)== DialogResult.Yes)
            {
                MyCursor.SetWaitCursor();
                Services.Tree_Parts.Sort_Node_ABC_With_Sub((decimal)Data[0], (decimal)Data[1], User.LID , User.Sprache_Data);
                MyCursor.SetDefaultCursor();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
