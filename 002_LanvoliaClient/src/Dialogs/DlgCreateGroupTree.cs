/*
 * A fixed-size dialog that asks for a name and adds a group with that name to the tree given by
 * TreeID, through the tree service. It passes the current user's LID and data language along with
 * the name. A name shorter than MainApp.Min_Chars after trimming brings up an error box and leaves
 * the dialog open. On success DialogResult becomes OK and the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Dialogs {
///////////////////////////////////////////////////////////////////////
/// 
///     Create Group Dialog
/// 
///////////////////////////////////////////////////////////////////////

  public class DlgCreateGroupTree : Lanvolia.Client.Custom.LANVOLIAForm {

  private  System.ComponentModel.Container components;
  /// <summary>
  /// The click handler passes this to Add_Tree_Group as it stands, so a caller that never sets it
  /// sends -1.
  /// </summary>
  public decimal TreeID = -1;

	
///////////////////////////////////////////////////////////////////////
/// 
///     Init / Dispose
/// 
///////////////////////////////////////////////////////////////////////

    public DlgCreateGroupTree() {

     InitializeComponent();
	  }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Designer generated code
	
	private Lanvolia.Client.Custom.LANVOLIALabel Lab_Bez;
    private Lanvolia.Client.Custom.LANVOLIATextEditor Txt_Bez;
    private Lanvolia.Client.Custom.LANVOLIAButton But_Create;
		
	private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.Lab_Bez = new Lanvolia.Client.Custom.LANVOLIALabel();
			this.Txt_Bez = new Lanvolia.Client.Custom.LANVOLIATextEditor();
			this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
			this.SuspendLayout();
			// 
			// Lab_Bez
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.Lab_Bez.Appearance = appearance1;
			this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.Lab_Bez.Location = new System.Drawing.Point(12, 12);
			this.Lab_Bez.Name = "Lab_Bez";
			this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
			this.Lab_Bez.TabIndex = 0;
			this.Lab_Bez.Text = "Lab_Bez";
			// 
			// Txt_Bez
			// 
			this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.Txt_Bez.Location = new System.Drawing.Point(118, 12);
			this.Txt_Bez.Name = "Txt_Bez";
			this.Txt_Bez.Size = new System.Drawing.Size(152, 25);
			this.Txt_Bez.TabIndex = 1;
			// 
			// But_Create
			// 
			this.But_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.But_Create.Location = new System.Drawing.Point(276, 12);
			this.But_Create.Name = "But_Create";
			this.But_Create.Size = new System.Drawing.Size(85, 25);
			this.But_Create.TabIndex = 2;
			this.But_Create.Text = "But_Create";
			this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
			// 
			// DlgCreateGroupTree
			// 
			this.AcceptButton = this.But_Create;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(371, 49);
			this.Controls.Add(this.But_Create);
			this.Controls.Add(this.Txt_Bez);
			this.Controls.Add(this.Lab_Bez);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgCreateGroupTree";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgCreateGroupTree";
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    #endregion


///////////////////////////////////////////////////////////////////////
/// 
///     I18N
/// 
///////////////////////////////////////////////////////////////////////

    protected override void Load_MSG() {

      this.Text = MSG.Get(MSG_DLG.GROUP_CREATE);
      Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
      But_Create.Text = MSG.Get(MSG_BUT.CREATE);

      base.Load_MSG();

    }

    
///////////////////////////////////////////////////////////////////////
/// 
///     Event Create Group Tree
/// 
///////////////////////////////////////////////////////////////////////

    private void But_Create_Click(object sender, System.EventArgs e) {

    // The trimmed text is written back into the box, so both the length check and the stored name
    // ignore surrounding spaces; "  ab  " becomes "ab", of length 2.
    Txt_Bez.Text = Txt_Bez.Text.Trim();

      if (Txt_Bez.Text.Length < MainApp.Min_Chars) {

        MessageBox.Show(this,MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE),MSG.Get(MSG_DLG.ERROR),MessageBoxButtons.OK,MessageBoxIcon.Hand);
        Txt_Bez.Focus();
        return;

      }

      // Disabling the form and showing the wait cursor stops a second click while the service call
      // runs. Refresh paints that state before the call starts.
      this.Enabled = false;
      MyCursor.SetWaitCursor();
      this.Refresh();

      try {
        Globals.Services.Tree_Parts.Add_Tree_Group(TreeID,Globals.User.LID,Globals.User.Sprache_Data,Txt_Bez.Text);
      }
      finally {
        // The finally block restores the cursor and the form even if Add_Tree_Group throws. The
        // exception then skips the OK result and Close below, so the dialog stays open.
        MyCursor.SetDefaultCursor();
        this.Enabled = true;
      }
      // An OK result tells a ShowDialog caller that the group was added.
      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();

    }

   }
}
