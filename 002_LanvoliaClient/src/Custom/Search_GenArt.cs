/*
 * Implements a search control, built on the shared Search base, that looks up generic article
 * records and shows the "genarts" table of the result in Grid_GenArts. But_Search_Click picks the
 * service call by Mode_Search: 1 searches everything, 2 searches within Tree, 3 searches within
 * filter FltID for SelectedTradeFilterVersion, and 4 reuses resultSet.
 * SearchMissingGenericArticles fills resultSet itself, then briefly switches to mode 4 and sets
 * IsExternalSearch so the click handler skips input checking. The Tree and Node setters keep the
 * grid in step with this control, and the Selected_* members read or write cells of the grid's
 * active row.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Lanvolia.Client.Globals;
using LANVOLIA.KndVerw.V3.Extern.Datatypes;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Custom
{
    public class Search_GenArt : Search
    {
        /// <summary>
        /// Both start at -1 until a caller assigns Tree or Node.
        /// </summary>
        private decimal TreeID = -1;
        private decimal ParentNode = -1;
        public decimal FltID = -1;
        /// <summary>
        /// When true, But_Search_Click skips Check_Input, because no user input is involved.
        /// </summary>
        public bool IsExternalSearch { get; set; }

        /// <summary>
        /// Only SearchMissingGenericArticles sets this, and only Mode_Search 4 reads it, so it
        /// stays null until that method has run.
        /// </summary>
        private DataSet resultSet;
        private readonly System.ComponentModel.IContainer components = null;

        public Search_GenArt()
            : base()
        {
            this.InitializeComponent();
            // Adds the grid to the base class's Grids collection.
            this.Grids.Add(this.Grid_GenArts);
            this.Grid_GenArts.LoadOnAction = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Grid_GenArts = new Grid_Search_GenArt();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_GenArts)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Bez
            // 
            this.Lab_Bez.Text = "";
            // 
            // Lab_No_From
            // 
            this.Lab_No_From.Text = "";
            // 
            // Lab_No_To
            // 
            this.Lab_No_To.Text = "";
            // 
            // But_Search
            // 
            this.But_Search.Text = "";
            // 
            // Grid_GenArts
            // 
            this.Grid_GenArts.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.Grid_GenArts.Cursor = Cursors.Default;
            this.Grid_GenArts.Location = new System.Drawing.Point(3, 99);
            this.Grid_GenArts.Mode_React = -1;
            this.Grid_GenArts.Mode_Search = -1;
            this.Grid_GenArts.Name = "Grid_GenArts";
            this.Grid_GenArts.Size = new System.Drawing.Size(410, 74);
            this.Grid_GenArts.TabIndex = 9;
            this.Grid_GenArts.Text = "Grid_GenArts";
            // 
            // Search_GenArt
            // 
            this.Controls.Add(this.Grid_GenArts);
            this.Name = "Search_GenArt";
            this.Size = new System.Drawing.Size(416, 176);
            this.Controls.SetChildIndex(this.Grid_GenArts, 0);
            this.Controls.SetChildIndex(this.Lab_Bez, 0);
            this.Controls.SetChildIndex(this.OS_Filter, 0);
            this.Controls.SetChildIndex(this.Lab_No_From, 0);
            this.Controls.SetChildIndex(this.Txt_No_From, 0);
            this.Controls.SetChildIndex(this.Lab_No_To, 0);
            this.Controls.SetChildIndex(this.Txt_Bez, 0);
            this.Controls.SetChildIndex(this.Txt_No_To, 0);
            this.Controls.SetChildIndex(this.But_Search, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_GenArts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Grid_Search_GenArt Grid_GenArts;
        public decimal Tree
        {
            get { return this.TreeID; }
            // Copies the value to the grid as well, so the grid never holds a different tree from
            // this control.
            set
            {
                this.TreeID = value;
                this.Grid_GenArts.Tree = value;
            }
        }
        public decimal TreeType { get; set; }
        public decimal Node
        {
            get { return this.ParentNode; }
            set
            {
                this.ParentNode = value;
                this.Grid_GenArts.Node = value;
            }
        }

        public decimal Selected_LID
        {
            // Needs an active row whose "lid" cell holds a boxed decimal. The cast throws if the
            // cell holds any other type.
            get { return (decimal)this.Grid_GenArts.ActiveRow.Cells["lid"].Value; }
        }
        public decimal Selected_GenArtNr
        {
            get { return (decimal)this.Grid_GenArts.ActiveRow.Cells["genartnr"].Value; }
        }
        public string Selected_GenArtBez
        {
            // Write-only. After storing the text, it resizes the "bez" column to fit the rows that
            // are now visible.
            set
            {
                this.Grid_GenArts.ActiveRow.Cells["bez"].Value = value;
                this.Grid_GenArts.DisplayLayout.Bands[0].Columns["bez"].Width =
                    this.Grid_GenArts.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            }
        }
        public decimal Selected_ASS_LID
        {
            set 
            { 
                this.Grid_GenArts.ActiveRow.Cells["ass_lid"].Value = value;
                // The explicit cast to short throws OverflowException for values outside the short
                // range. Within range, the value indexes Katalog.LIDs, and that entry's icon goes
                // into the IMG_LID cell.
                this.Grid_GenArts.ActiveRow.Cells["IMG_LID"].Value = MainApp.DataModule.Functions.Katalog.LIDs[(short)value].Icon;
            }
        }

        /// <summary>
        /// Read only by Mode_Search 3.
        /// </summary>
        public short SelectedTradeFilterVersion { get; set; }

        protected override void Load_MSG()
        {
            this.Grid_GenArts.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.FOUND_GENARTS);
            base.Load_MSG();
        }
        public void Clear_Grid()
        {
            this.Grid_GenArts.DataSource = null;
            this.Grid_GenArts.Clear_Filtered_GenArts();
        }
        public void SearchMissingGenericArticles(short versionID, short subVersionID, short treeID)
        {
            // Saved here and restored at the end, so the user's own search mode comes back once
            // the external search is done.
            short oldSearchMode = this.Mode_Search;
            this.IsExternalSearch = true;

            this.Mode_Search = 4;

            MyCursor.SetWaitCursor();

            this.resultSet = MainApp.DataModule.Functions.Searchtree.GetMissingGenericArticlesOld((short)(User.LID), 
                (short)(User.Sprache_Data), versionID, (short)(User.KID), subVersionID, treeID, MainApp.DataModule.Settings.CurrentLID.VersionData);

            // Runs the normal search path directly. With Mode_Search 4, that path binds the
            // resultSet that was just fetched.
            But_Search_Click(this, new EventArgs());

            MyCursor.SetDefaultCursor();

            this.IsExternalSearch = false;

            this.Mode_Search = oldSearchMode;
        }
        protected override void But_Search_Click(object sender, EventArgs e)
        {
            DataSet result = new DataSet();
            if ((!IsExternalSearch) && (!Check_Input())) return;
            // Passes this control's modes to the grid before the query runs.
            Grid_GenArts.Mode_Search = Mode_Search;
            Grid_GenArts.Mode_React = Mode_React;
            // Owner is cast to a fixed type for each Mode_React value, and the cast throws if
            // Owner is any other type. Mode_React values other than 1 and 4 clear nothing.
            switch (Mode_React)
            {
                case 1:
                    //Owner = Dlg_GenArts
                    ((Dialogs.DlgGenArt)Owner).Clear_Props();
                    break;
                case 4:
                    //Owner = Prop_HandFltGenArt
                    ((Prop_HandFltGenArt)Owner).Grid_Einsps.DataSource = null;
                    ((Prop_HandFltGenArt)Owner).Grid_Einsps.GenArtEinsp = null;
                    break;
            }
            MyCursor.SetWaitCursor();
            Working = true;
            this.Change_Controls(false);
            // The finally block turns the controls back on, clears Working and resets the cursor,
            // even if a service call throws.
            try
            {
            switch (Mode_Search)
            {
                case 1:
                    {
                        if (BezSearch)
                        {
                            // The user's '*' wildcard becomes '%', so "ab*" is sent as "ab%".
                            result = Globals.Services.GenArt.Search_AllGenArt_Bez(Globals.User.LID, Globals.User.Sprache_Data, Txt_Bez.Text.Replace('*', '%'), MainApp.DataModule.CurrentUser.HasModule(EModules.MODULE_VARIANTEN) == 1);
                        }
                        else
                        {
                            result = Globals.Services.GenArt.Search_AllGenArt_Nr(Globals.User.LID, Globals.User.Sprache_Data, Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value), MainApp.DataModule.CurrentUser.HasModule(EModules.MODULE_VARIANTEN) == 1);
                        }
                        break;
                    }
                case 2:
                    {
                        // Variants are processed only when the user has the variant search module
                        // and TreeType is 4 or 9. For example, TreeType 9 with the module gives
                        // true, while TreeType 5 gives false.
                        decimal[] searchableTypes = { 4, 9 };

                        bool processVariants = MainApp.DataModule.CurrentUser.HasModule(EModules.MODULE_VARIANTENSUCHE) == 1 && searchableTypes.Contains(TreeType);
                        if (BezSearch)
                        {
                            result = Globals.Services.GenArt.Search_TreeGenArt_Bez(Tree, Globals.User.LID, Globals.User.Sprache_Data, 
                                processVariants, Txt_Bez.Text.Replace('*', '%'));
                        }
                        else
                        {
                            result = Globals.Services.GenArt.Search_TreeGenArt_Nr(Tree, Globals.User.LID, Globals.User.Sprache_Data, 
                                processVariants, Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value));
                        }
                        break;
                    }
                case 3:
                    {
                        if (BezSearch)
                        {
                            result = Globals.Services.GenArt.Search_FltGenArt_Bez(SelectedTradeFilterVersion, FltID, Globals.User.LID, Globals.User.Sprache_Data, 
                                Txt_Bez.Text.Replace('*', '%'));
                        }
                        else
                        {
                            result = Globals.Services.GenArt.Search_FltGenArt_Nr(SelectedTradeFilterVersion, FltID, Globals.User.LID, Globals.User.Sprache_Data, Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value));
                        }
                        break;
                    }
                case 4:
                    {
                        // If resultSet is still null, the Tables access below throws.
                        result = this.resultSet;
                        break;
                    }
            }
            // The grid is cleared first and bound only if a non-empty "genarts" table exists. A
            // missing or empty table therefore leaves it empty, and so does any Mode_Search value
            // outside 1 to 4, since result then stays an empty DataSet.
            Grid_GenArts.DataSource = null;
            if ((result.Tables["genarts"] != null) && (result.Tables["genarts"].Rows.Count > 0))
            {
                Grid_GenArts.DataSource = result.Tables["genarts"];
            }
            }
            finally
            {
                this.Change_Controls(true);
                Working = false;
                MyCursor.SetDefaultCursor();
            }
            // Reached only when no exception escaped the try block.
            base.But_Search_Click(sender, e);
        }
    }
}
