/*
 * A dialog that lets the user page through the quick starts offered for tree TreeID and add the
 * chosen one to that tree. When the control is first created, Load_QS reads the rows into
 * Image_Index under keys 0..n-1 and sets the scroll bar's range to match. The scroll bar value
 * then serves as the index of the current choice. Scrolling, or turning the wheel over the picture
 * or the bar, shows that choice's image. While CB_Std_Bez is checked, the same step also shows its
 * standard name in the read-only name box. Create sends the chosen QSID, the name and the checkbox
 * state to Add_QS_Tree.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Dialogs {

///////////////////////////////////////////////////////////////////////
/// 
///     Create QS Dialog
/// 
///////////////////////////////////////////////////////////////////////

  public class DlgCreateQSTree : Lanvolia.Client.Custom.LANVOLIAForm {

    /// <summary>
    /// Each instance holds one row of the list: its display name and its id.
    /// </summary>
    private class QS_Info {
      
      public string Bez  = "";
      public decimal QSID = -1;  
      
      public QS_Info () {
      }

    }

    private  Lanvolia.Client.Custom.LANVOLIALabel Lab_Image;
    private  Lanvolia.Client.Custom.LANVOLIAPictureBox PB_Image;
    private  Lanvolia.Client.Custom.LANVOLIALabel    Lab_Bez ;
    private  Lanvolia.Client.Custom.LANVOLIATextEditor Txt_Bez ;
    private  Lanvolia.Client.Custom.LANVOLIAButton But_Create;
    private  System.ComponentModel.Container components;
   
    /// <summary>
    /// The keys are the int row positions 0..Count-1 and the values are QS_Info objects. Every
    /// handler looks the current choice up with SB_Image.Value.
    /// </summary>
    private Hashtable Image_Index = new Hashtable();
    public decimal TreeID = -1;

    private Lanvolia.Client.Custom.LANVOLIAScrollBar SB_Image;
    private Lanvolia.Client.Custom.LANVOLIACheckEditor CB_Std_Bez;


///////////////////////////////////////////////////////////////////////
/// 
///     Init / Dispose
/// 
///////////////////////////////////////////////////////////////////////

    public DlgCreateQSTree() {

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
		
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.Lab_Image = new Lanvolia.Client.Custom.LANVOLIALabel();
			this.PB_Image = new Lanvolia.Client.Custom.LANVOLIAPictureBox();
			this.Lab_Bez = new Lanvolia.Client.Custom.LANVOLIALabel();
			this.Txt_Bez = new Lanvolia.Client.Custom.LANVOLIATextEditor();
			this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
			this.SB_Image = new Lanvolia.Client.Custom.LANVOLIAScrollBar();
			this.CB_Std_Bez = new Lanvolia.Client.Custom.LANVOLIACheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SB_Image)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Std_Bez)).BeginInit();
			this.SuspendLayout();
			// 
			// Lab_Image
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.Lab_Image.Appearance = appearance1;
			this.Lab_Image.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.Lab_Image.Location = new System.Drawing.Point(12, 12);
			this.Lab_Image.Name = "Lab_Image";
			this.Lab_Image.Size = new System.Drawing.Size(100, 25);
			this.Lab_Image.TabIndex = 0;
			this.Lab_Image.Text = "Lab_Image";
			// 
			// PB_Image
			// 
			this.PB_Image.BorderShadowColor = System.Drawing.Color.Empty;
			this.PB_Image.BorderShadowDepth = ((byte)(0));
			this.PB_Image.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.PB_Image.Location = new System.Drawing.Point(118, 12);
			this.PB_Image.Name = "PB_Image";
			this.PB_Image.Size = new System.Drawing.Size(139, 88);
			this.PB_Image.TabIndex = 1;
			this.PB_Image.Click += new System.EventHandler(this.PB_Image_Click);
			this.PB_Image.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Image_MouseWheel);
			// 
			// Lab_Bez
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.Lab_Bez.Appearance = appearance2;
			this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.Lab_Bez.Location = new System.Drawing.Point(12, 137);
			this.Lab_Bez.Name = "Lab_Bez";
			this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
			this.Lab_Bez.TabIndex = 3;
			this.Lab_Bez.Text = "Lab_Bez";
			// 
			// Txt_Bez
			// 
			this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.Txt_Bez.Location = new System.Drawing.Point(118, 137);
			this.Txt_Bez.MaxLength = 60;
			this.Txt_Bez.Name = "Txt_Bez";
			this.Txt_Bez.ReadOnly = true;
			this.Txt_Bez.Size = new System.Drawing.Size(152, 25);
			this.Txt_Bez.TabIndex = 4;
			// 
			// But_Create
			// 
			this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.But_Create.Location = new System.Drawing.Point(276, 137);
			this.But_Create.Name = "But_Create";
			this.But_Create.Size = new System.Drawing.Size(85, 25);
			this.But_Create.TabIndex = 5;
			this.But_Create.Text = "But_Create";
			this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
			// 
			// SB_Image
			// 
			this.SB_Image.Location = new System.Drawing.Point(257, 12);
			this.SB_Image.Name = "SB_Image";
			this.SB_Image.NonAutoSize = new System.Drawing.Size(17, 88);
			this.SB_Image.ScrollBarInfo.Enabled = true;
			this.SB_Image.ScrollBarInfo.LargeChange = 1;
			this.SB_Image.ScrollBarInfo.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.SB_Image.ScrollBarInfo.SetFocusOnClick = true;
			this.SB_Image.Size = new System.Drawing.Size(17, 88);
			this.SB_Image.TabIndex = 2;
			this.SB_Image.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SB_Image_Scroll);
			this.SB_Image.Click += new System.EventHandler(this.SB_Image_Click);
			this.SB_Image.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Image_MouseWheel);
			// 
			// CB_Std_Bez
			// 
			appearance3.FontData.Name = "Microsoft YaHei";
			appearance3.FontData.SizeInPoints = 9F;
			this.CB_Std_Bez.Appearance = appearance3;
			this.CB_Std_Bez.Checked = true;
			this.CB_Std_Bez.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_Std_Bez.Location = new System.Drawing.Point(12, 106);
			this.CB_Std_Bez.Name = "CB_Std_Bez";
			this.CB_Std_Bez.Size = new System.Drawing.Size(338, 25);
			this.CB_Std_Bez.TabIndex = 2;
			this.CB_Std_Bez.Text = "CB_Std_Bez";
			this.CB_Std_Bez.CheckedChanged += new System.EventHandler(this.CB_Std_Bez_CheckedChanged);
			// 
			// DlgCreateQSTree
			// 
			this.AcceptButton = this.But_Create;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(369, 170);
			this.Controls.Add(this.CB_Std_Bez);
			this.Controls.Add(this.SB_Image);
			this.Controls.Add(this.But_Create);
			this.Controls.Add(this.Txt_Bez);
			this.Controls.Add(this.Lab_Bez);
			this.Controls.Add(this.PB_Image);
			this.Controls.Add(this.Lab_Image);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgCreateQSTree";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgCreateQSTree";
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SB_Image)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Std_Bez)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    #endregion

///////////////////////////////////////////////////////////////////////
/// 
///     Load QS
/// 
///////////////////////////////////////////////////////////////////////

  private void Load_QS() {

  // The bez and qsid columns are cast directly, so a DBNull in either one throws here.
  DataTable Data_Tree = Globals.Services.Tree_Parts.Get_LID_QS(Globals.User.LID,TreeID,Globals.User.Sprache_Data).Tables[0];

    for (int D = 0;D < Data_Tree.Rows.Count;D ++) {

      QS_Info QS = new QS_Info();

      QS.Bez = (string)Data_Tree.Rows[D]["bez"];
      QS.QSID = (decimal)Data_Tree.Rows[D]["qsid"];

      // The row position D becomes the key, which keeps the keys contiguous from 0.
      Image_Index[D] = QS;

    }

    // With no quick start left to offer, nothing can be picked or created.
    if (Image_Index.Count == 0) {
      SB_Image.Enabled = PB_Image.Enabled = CB_Std_Bez.Enabled = But_Create.Enabled = false;
      return;
    }

    // With 3 rows the range is 0..2. LargeChange is 1, so a page step also moves by one quick
    // start.
    SB_Image.Minimum = 0;
    SB_Image.Maximum = Image_Index.Count - 1;
    SB_Image.Value = 0;

    // The first entry is shown at once, so the picture and the name are filled before any scroll.
    QS_Info QS_Set = (QS_Info)Image_Index[SB_Image.Value];

    PB_Image.Image = MainApp.ResGet.Image_QS(QS_Set.QSID);
    
    Txt_Bez.Text = QS_Set.Bez;

  }

///////////////////////////////////////////////////////////////////////
/// 
///     I18N
/// 
///////////////////////////////////////////////////////////////////////

    protected override void Load_MSG() {

      this.Text = MSG.Get(MSG_DLG.QS_CREATE);
      Lab_Image.Text = MSG.Get(MSG_LAB.IMAGE);
      CB_Std_Bez.Text = MSG.Get(MSG_LAB.USE_STD_BEZ);
      Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
      But_Create.Text = MSG.Get(MSG_BUT.CREATE);

      base.Load_MSG();

    }

   
///////////////////////////////////////////////////////////////////////
/// 
///     Event Image
/// 
///////////////////////////////////////////////////////////////////////

  private void SB_Image_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {


  // e.NewValue is the position the bar is moving to. With a range of 0..2 it is one of 0, 1 or 2,
  // each an existing key.
  QS_Info QS = (QS_Info)Image_Index[e.NewValue];

    PB_Image.Image = MainApp.ResGet.Image_QS(QS.QSID);

    if (CB_Std_Bez.Checked) Txt_Bez.Text = QS.Bez;

  }

  private void Image_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {

  ScrollEventArgs SEA = null;
      
    // A positive delta steps back one entry and a negative delta steps forward. The checks reduce
    // to Value > Minimum and Value < Maximum. At Value 0 with Minimum 0, -1 > -1 is false, so the
    // wheel stops at either end.
    if (e.Delta > 0) {

      if (SB_Image.Value - 1 > SB_Image.Minimum - 1) {

        SB_Image.Value --;
        SEA = new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.SmallDecrement,SB_Image.Value);

      }

    }
    else
    if (e.Delta < 0) {

      if (SB_Image.Value + 1 < SB_Image.Maximum + 1) {

        SB_Image.Value ++;
        SEA = new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.SmallIncrement,SB_Image.Value);

      }


    }

    // The scroll handler is called directly with a built event, so the picture and the name follow
    // the wheel step. At either end SEA stays null and nothing changes.
    if (SEA != null) SB_Image_Scroll(sender,SEA);

  }

  /// <summary>
  /// Clicking gives this control focus, so that wheel turns reach it and Image_MouseWheel runs.
  /// </summary>
  private void PB_Image_Click(object sender, System.EventArgs e) {

    PB_Image.Focus();
    
  }


  private void SB_Image_Click(object sender, System.EventArgs e) {
    
    SB_Image.Focus();

  }

///////////////////////////////////////////////////////////////////////
/// 
///     Event Create QS Tree
/// 
///////////////////////////////////////////////////////////////////////

    private void But_Create_Click(object sender, System.EventArgs e) {

      Txt_Bez.Text = Txt_Bez.Text.Trim();

      // The length check applies only to a typed name. With the standard name in use, the box's
      // text is sent without checking its length.
      if (!CB_Std_Bez.Checked && Txt_Bez.Text.Length < MainApp.Min_Chars) {

        MessageBox.Show(this,MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE),MSG.Get(MSG_DLG.ERROR),MessageBoxButtons.OK,MessageBoxIcon.Hand);
        Txt_Bez.Focus();
        return;

      }

      this.Enabled = false;
      MyCursor.SetWaitCursor();
      this.Refresh();
      
      try {
        // The checkbox state is sent with the text, so the service learns whether the standard
        // name was chosen.
        Globals.Services.Tree_Parts.Add_QS_Tree(TreeID,((QS_Info)Image_Index[SB_Image.Value]).QSID,Globals.User.LID,Globals.User.Sprache_Data,Txt_Bez.Text,CB_Std_Bez.Checked);
      }
      finally {
        MyCursor.SetDefaultCursor();
        this.Enabled = true;
      }

      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();

    }



    /// <summary>
    /// Load_QS runs once, when the control is first created. TreeID must therefore be set before
    /// the dialog is shown.
    /// </summary>
    protected override void OnCreateControl() {

      base.OnCreateControl ();

      Load_QS();
  }

    /// <summary>
    /// Checking the box makes the name box read-only and refills it with the chosen standard name,
    /// which discards any typed text. Unchecking it leaves that name in place as a starting point
    /// for editing.
    /// </summary>
    private void CB_Std_Bez_CheckedChanged(object sender, System.EventArgs e) {

      Txt_Bez.ReadOnly = CB_Std_Bez.Checked;

      if (CB_Std_Bez.Checked) {

        Txt_Bez.Text = ((QS_Info)Image_Index[SB_Image.Value]).Bez;

      }

    }

    }

}
