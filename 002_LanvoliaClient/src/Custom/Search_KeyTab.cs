/*
 * Implements the key-table version of the shared Search control. After Check_Input passes, it
 * queries the Krit service by name or by number range and binds the "tabs" table of the result to
 * Grid_Tabs. Only Mode_Search 1 runs a query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
    public class Search_KeyTab : Search
    {
        private readonly System.ComponentModel.IContainer components = null;

        public Search_KeyTab()
            : base()
        {
            this.InitializeComponent();
            this.Grids.Add(this.Grid_Tabs);
            this.Grid_Tabs.LoadOnAction = true;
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
            this.Grid_Tabs = new Grid_Search_KeyTab();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Tabs)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Bez
            // 
            this.Lab_Bez.Text = "";
            // 
            // Txt_Bez
            // 
            this.Txt_Bez.MaxLength = 32;
            // 
            // Lab_No_From
            // 
            this.Lab_No_From.Text = "";
            // 
            // Txt_No_From
            // 
            this.Txt_No_From.MaskInput = "nnn";
            this.Txt_No_From.MaxValue = 999;
            // 
            // Lab_No_To
            // 
            this.Lab_No_To.Text = "";
            // 
            // Txt_No_To
            // 
            this.Txt_No_To.MaskInput = "nnn";
            this.Txt_No_To.MaxValue = 999;
            // 
            // But_Search
            // 
            this.But_Search.Text = "";
            // 
            // Grid_Tabs
            // 
            this.Grid_Tabs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.Grid_Tabs.Cursor = Cursors.Default;
            this.Grid_Tabs.Location = new System.Drawing.Point(3, 99);
            this.Grid_Tabs.Mode_React = -1;
            this.Grid_Tabs.Mode_Search = -1;
            this.Grid_Tabs.Name = "Grid_Tabs";
            this.Grid_Tabs.Size = new System.Drawing.Size(410, 418);
            this.Grid_Tabs.TabIndex = 9;
            this.Grid_Tabs.Text = "Grid_Tabs";
            // 
            // Search_KeyTab
            // 
            this.Controls.Add(this.Grid_Tabs);
            this.Name = "Search_KeyTab";
            this.Size = new System.Drawing.Size(416, 520);
            this.Controls.SetChildIndex(this.Grid_Tabs, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Tabs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Grid_Search_KeyTab Grid_Tabs;
        protected override void Load_MSG()
        {
            this.Grid_Tabs.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.FOUND_KEYTABS);
            base.Load_MSG();
        }
        protected override void But_Search_Click(object sender, EventArgs e)
        {
            DataSet result = new DataSet();
            // There is no external-search bypass here, so every search must pass Check_Input.
            if (!Check_Input()) return;
            if (Mode_React == 1)
            {
                ((Dialogs.DlgKrit)Owner).Clear_Props();
            }
            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
            Working = true;
            this.Change_Controls(false);
            try
            {
            // For any other Mode_Search, result stays an empty DataSet, so the grid ends up
            // cleared.
            if (Mode_Search == 1)
            {
                if (BezSearch)
                {
                    // '*' is sent as '%', so "ab*" becomes "ab%".
                    result = Globals.Services.Krit.Search_Tab_Bez(Txt_Bez.Text.Replace('*', '%'));
                }
                else
                {
                    result = Globals.Services.Krit.Search_Tab_No(Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value));
                }
            }
            // The grid is cleared first and bound only when a "tabs" table with at least one row
            // came back.
            Grid_Tabs.DataSource = null;
            if ((result.Tables["tabs"] != null) && (result.Tables["tabs"].Rows.Count > 0))
            {
                Grid_Tabs.DataSource = result.Tables["tabs"];
            }
            }
            finally
            {
                this.Change_Controls(true);
                Working = false;
                LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
            }
            base.But_Search_Click(sender, e);
        }
    }
}
