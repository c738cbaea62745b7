using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
	partial class DlgAdminChangeCurrentRights : MyForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designe-generated code
		
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Lab_Right = new MyLabel();
            this.Txt_Right = new MyTextBox();
            this.CB_Status = new MyCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Status)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Right
            // 
            this.Lab_Right.Location = new System.Drawing.Point(13, 13);
            this.Lab_Right.Name = "Lab_Right";
            this.Lab_Right.Size = new System.Drawing.Size(100, 25);
            this.Lab_Right.TabIndex = 0;
            this.Lab_Right.Text = "Lab_Right";
            this.Lab_Right.TextID = 884;
            // 
            // Txt_Right
            // 
            this.Txt_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Right.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Right.Location = new System.Drawing.Point(120, 13);
            this.Txt_Right.MaxLength = 4;
            this.Txt_Right.Name = "Txt_Right";
            this.Txt_Right.RegExp = "[^0-9]";
            this.Txt_Right.Size = new System.Drawing.Size(51, 25);
            this.Txt_Right.TabIndex = 1;
            this.Txt_Right.ValueChanged += new System.EventHandler(this.Txt_Right_ValueChanged);
            // 
            // CB_Status
            // 
            this.CB_Status.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_Status.Location = new System.Drawing.Point(12, 44);
            this.CB_Status.Name = "CB_Status";
            this.CB_Status.ReadOnly = false;
            this.CB_Status.Size = new System.Drawing.Size(120, 25);
            this.CB_Status.TabIndex = 2;
            this.CB_Status.Text = "CB_Status";
            this.CB_Status.TextID = 725;
            this.CB_Status.CheckedChanged += new System.EventHandler(this.CB_Status_CheckedChanged);
            // 
            // DlgAdminChangeCurrentRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(183, 74);
            this.Controls.Add(this.CB_Status);
            this.Controls.Add(this.Txt_Right);
            this.Controls.Add(this.Lab_Right);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAdminChangeCurrentRights";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgAdminChangeCurrentRights";
            this.TextID = 883;
            this.Controls.SetChildIndex(this.Lab_Right, 0);
            this.Controls.SetChildIndex(this.Txt_Right, 0);
            this.Controls.SetChildIndex(this.CB_Status, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Status)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
