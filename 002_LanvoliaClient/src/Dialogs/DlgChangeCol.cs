/*
 * Lets the user recolor a list of entries: the caller sets BG_Color, fills the list through
 * Colors, shows the dialog, and on OK reads Colors back as tag and ARGB pairs. A double-click
 * opens the color picker on the selected entry's current color, and the Save button stays disabled
 * until one color has been accepted.
 */
using System;
using System.Windows.Forms;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Dialogs
{
  public class DlgChangeCol : LANVOLIAForm
  {
    private ListView List_Col;
    private LANVOLIAButton But_Save;
    /// <summary>
    /// Chooses which color each entry carries, background when true, text otherwise; set it before
    /// assigning Colors and keep it until they are read back, or values go to and come from the
    /// other property.
    /// </summary>
    public  bool    BG_Color = false;
    private ColorDialog Col_Dlg;
    private System.ComponentModel.Container components = null;
    public DlgChangeCol()
    {
      InitializeComponent();
    }
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null ) components.Dispose();
      base.Dispose( disposing );
    }
    protected override void Load_MSG()
    {
      this.Text = MSG.Get(MSG_DLG.COLOR_SETTINGS);

      But_Save.Text = MSG.Get(MSG_BUT.SAVE);
      
      base.Load_MSG();
    }
    #region Vom Designer erstellter Code
    private void InitializeComponent()
    {
            this.List_Col = new System.Windows.Forms.ListView();
            this.But_Save = new LANVOLIAButton();
            this.Col_Dlg = new ColorDialog();
            this.SuspendLayout();
            // 
            // List_Col
            // 
            this.List_Col.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.List_Col.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_Col.FullRowSelect = true;
            this.List_Col.Location = new System.Drawing.Point(12, 12);
            this.List_Col.MultiSelect = false;
            this.List_Col.Name = "List_Col";
            this.List_Col.Size = new System.Drawing.Size(354, 321);
            this.List_Col.TabIndex = 0;
            this.List_Col.UseCompatibleStateImageBehavior = false;
            this.List_Col.View = System.Windows.Forms.View.List;
            this.List_Col.DoubleClick += new System.EventHandler(this.List_Col_DoubleClick);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Save.Location = new System.Drawing.Point(281, 339);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 1;
            this.But_Save.Text = "But_Save";
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // Col_Dlg
            // 
            this.Col_Dlg.AnyColor = true;
            this.Col_Dlg.FullOpen = true;
            // 
            // DlgChangeCol
            // 
            this.AcceptButton = this.But_Save;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(378, 376);
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.List_Col);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgChangeCol";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DlgChangeCol";
            this.ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// The setter needs a non-null array of rows with at least three elements (tag, ARGB int,
    /// display text) and sorts the list by text; the getter returns two-element rows (tag, ARGB),
    /// or null for an empty list. A pure red entry yields -65536.
    /// </summary>
    public object[][] Colors
    {
      get 
      { 
        if(List_Col.Items.Count < 1) return null;
        object[][] Farben = new object[List_Col.Items.Count][];
        for(int t = 0;t < List_Col.Items.Count;t++)
        {
          Farben[t] = new object[2];
          Farben[t][0] = List_Col.Items[t].Tag;
          if(BG_Color)
            Farben[t][1] = List_Col.Items[t].BackColor.ToArgb();
          else
            Farben[t][1] = List_Col.Items[t].ForeColor.ToArgb();
        }
        return Farben;
      }
      set
      {
        ListViewItem Item;
        foreach(object[] zeile in value)
        {
          Item = new ListViewItem();
          Item.Tag = zeile[0];
          Item.Text = (string) zeile[2];
          if(BG_Color)
            Item.BackColor = System.Drawing.Color.FromArgb((int) zeile[1]);
          else
            Item.ForeColor = System.Drawing.Color.FromArgb((int) zeile[1]);
          List_Col.Items.Add(Item);
          List_Col.Sorting = SortOrder.Ascending;
        }
      }
    }
    private void List_Col_DoubleClick(object sender, EventArgs e)
    {
      if(List_Col.SelectedItems.Count < 1) return;
      if(BG_Color)
        Col_Dlg.Color = List_Col.SelectedItems[0].BackColor;
      else
        Col_Dlg.Color = List_Col.SelectedItems[0].ForeColor;
      if(Col_Dlg.ShowDialog(this) == DialogResult.OK)
      {
        if(BG_Color)
          List_Col.SelectedItems[0].BackColor = Col_Dlg.Color;
        else
          List_Col.SelectedItems[0].ForeColor = Col_Dlg.Color;
        But_Save.Enabled = true;
      }
    }

    private void But_Save_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
