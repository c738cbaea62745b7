/*
 * Shows a page in a web browser that fills the form. The caller sets NavigateURL before the form's
 * controls are created, because OnCreateControl navigates to it at that point.
 */
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.Dialogs
{
    /// <summary>
    /// View manual
    /// </summary>
    public class DlgManual : MyForm
	{
        #region Variables
        private System.ComponentModel.IContainer components;
        public string NavigateURL { get; set; }
        #endregion

        #region Controls
        private System.Windows.Forms.WebBrowser WB_Manual;
        #endregion

		public DlgManual()
		{
			InitializeComponent();
		}

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // NavigateURL is read only here, so changing it after creation does not change the
            // page shown.
            WB_Manual.Navigate(NavigateURL);
        }

        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
            this.WB_Manual = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // WB_Manual
            // 
            this.WB_Manual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WB_Manual.Location = new System.Drawing.Point(0, 0);
            this.WB_Manual.MinimumSize = new System.Drawing.Size(20, 20);
            this.WB_Manual.Name = "WB_Manual";
            this.WB_Manual.Size = new System.Drawing.Size(292, 266);
            this.WB_Manual.TabIndex = 4;
            // 
            // DlgManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.WB_Manual);
            this.KeyPreview = true;
            this.Name = "DlgManual";
            this.Text = "DlgManual";
            this.TextID = 873;
            this.Controls.SetChildIndex(this.WB_Manual, 0);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
