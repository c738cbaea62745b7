#region Usings

using System;
using System.Windows.Forms;

using LANVOLIA.V2.Datatypes.Enums;

#endregion //Usings

namespace LANVOLIA.Client.V2.Dialogs
{
  /// <summary>
  /// class DlgActivityIndicator.
  /// </summary>
  /// <seealso cref="LANVOLIA.Client.V2.MyControls.MyForm" />
  public class DlgActivityIndicator : MyControls.MyForm
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="DlgActivityIndicator" /> class.
    /// </summary>
    /// <exception cref="LANVOLIA.DataModule.ErrorException"></exception>
    /// <exception cref="MILATIA.Framework.Base.ErrorException"></exception>
    public DlgActivityIndicator()
    {
      InitializeComponent();
    }

    #endregion //Constructor

    #region Public Properties

    /// <summary>
    /// Gets or sets the load mode.
    /// </summary>
    /// <value>The load mode.</value>
    public ELoadMode LoadMode { get; set; }

    #endregion // Public Properties

    #region Protected Methods

    /// <summary>
    /// Raises the <see cref="E:System.Windows.Forms.Form.Activated" /> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
    /// <exception cref="LANVOLIA.DataModule.ErrorException"></exception>
    /// <exception cref="MILATIA.Framework.Base.ErrorException"></exception>
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);

      // The load of the complete data must just be done once.
      if (_FirstActivate)
      {
        // Cleared before loading, because Activated fires again whenever the form regains focus,
        // including during DoEvents inside the load; the data would otherwise load twice.
        _FirstActivate = false;

        // Lets the dialog paint its label and progress bar before the blocking load runs on the UI
        // thread; without it the form may stay blank until loading ends.
        Application.DoEvents();

        // Any mode other than these three loads nothing and the dialog closes at once.
        switch (LoadMode)
        {
          case ELoadMode.NoConnection:
          case ELoadMode.Offline:
            // Both modes share the master data load; the mode is passed on so it can tell them
            // apart.
            DataModule.Functions.Kundenverwaltung.MasterData.LoadAllData(LoadMode, PB_Status);
            break;

          case ELoadMode.Online:
            DataModule.Functions.CatalogData.LoadAllData(PB_Status);
            break;
        }

        // Closes itself once loading returns, so the caller's ShowDialog returns without user
        // input.
        Close();
      }
    }

    /// <summary>
    /// CreateControl notifies the control that any child controls it may have are now created.
    /// </summary>
    protected override void OnCreateControl()
    {
      // The base call comes first so child controls exist before the border style is applied to
      // Lab_Border.
      base.OnCreateControl();

      // The following code must be done after creating the control.
      if (DataModule != null) DataModule.Functions.StyleManager.ApplyStyleBorderLabel(Lab_Border);
    }

    #endregion // Protected Methods

    #region Private Methods

    #region Class Clean Up

    /// <summary>
    /// Releases the resources that are used by the object.
    /// </summary>
    /// <param name="disposing">
    /// True = release managed and unmanaged resources; false = release unmanaged resources only.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    #endregion //Class Clean Up

    private System.ComponentModel.IContainer components = null;
    private MyControls.MyLabel Lab_Loading;
    private MyControls.MyProgressBar PB_Status;
    private MyControls.MyLabel Lab_Border;

    private void InitializeComponent()
    {
      this.Lab_Loading = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.PB_Status = new LANVOLIA.Client.V2.MyControls.MyProgressBar();
      this.Lab_Border = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.SuspendLayout();
      // 
      // Lab_Loading
      // 
      this.Lab_Loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_Loading.Location = new System.Drawing.Point(13, 12);
      this.Lab_Loading.Name = "Lab_Loading";
      this.Lab_Loading.Size = new System.Drawing.Size(467, 25);
      this.Lab_Loading.TabIndex = 4;
      this.Lab_Loading.Text = "Lab_Loading";
      this.Lab_Loading.TextID = 871;
      // 
      // PB_Status
      // 
      this.PB_Status.Location = new System.Drawing.Point(12, 43);
      this.PB_Status.Name = "PB_Status";
      this.PB_Status.Size = new System.Drawing.Size(468, 25);
      this.PB_Status.TabIndex = 5;
      this.PB_Status.Text = "[Formatted]";
      // 
      // Lab_Border
      // 
      this.Lab_Border.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Border.Location = new System.Drawing.Point(0, 0);
      this.Lab_Border.Name = "Lab_Border";
      this.Lab_Border.Size = new System.Drawing.Size(492, 80);
      this.Lab_Border.TabIndex = 6;
      this.Lab_Border.TextID = -1;
      // 
      // DlgActivityIndicator
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(492, 80);
      this.Controls.Add(this.PB_Status);
      this.Controls.Add(this.Lab_Loading);
      this.Controls.Add(this.Lab_Border);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "DlgActivityIndicator";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "DlgActivityIndicator";
      this.Controls.SetChildIndex(this.Lab_Border, 0);
      this.Controls.SetChildIndex(this.Lab_Loading, 0);
      this.Controls.SetChildIndex(this.PB_Status, 0);
      this.ResumeLayout(false);

    }
    #endregion //Private Methods
  }
}
