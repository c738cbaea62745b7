namespace LANVOLIA.Client.V2.Dialogs.Katalog
{
    partial class ChangeTradeFilterImportJobTimeDialog
    {
        #region WINDOWS CODE
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.OnlineSystemsReleaseGrid = new LANVOLIA.Client.V2.UserControls.Katalog.OnlineSystemsReleaseGrid();
            this.ChangeImportJobTimeButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSystemsReleaseGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // OnlineSystemsReleaseGrid
            // 
            this.OnlineSystemsReleaseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Appearance = appearance1;
            this.OnlineSystemsReleaseGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OnlineSystemsReleaseGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.OnlineSystemsReleaseGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OnlineSystemsReleaseGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OnlineSystemsReleaseGrid.HasSummaryColumns = false;
            this.OnlineSystemsReleaseGrid.Location = new System.Drawing.Point(23, 16);
            this.OnlineSystemsReleaseGrid.Margin = new System.Windows.Forms.Padding(7);
            this.OnlineSystemsReleaseGrid.Name = "OnlineSystemsReleaseGrid";
            this.OnlineSystemsReleaseGrid.OnlineSystemDefinitions = null;
            this.OnlineSystemsReleaseGrid.Size = new System.Drawing.Size(1083, 491);
            this.OnlineSystemsReleaseGrid.TabIndex = 4;
            // 
            // ChangeImportJobTimeButton
            // 
            this.ChangeImportJobTimeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeImportJobTimeButton.Location = new System.Drawing.Point(908, 530);
            this.ChangeImportJobTimeButton.Margin = new System.Windows.Forms.Padding(7);
            this.ChangeImportJobTimeButton.Name = "ChangeImportJobTimeButton";
            this.ChangeImportJobTimeButton.RightsFailedAction = MILATIA.Security.ERightsAction.Deactivate;
            this.ChangeImportJobTimeButton.RightsOkayAction = MILATIA.Security.ERightsAction.Activate;
            this.ChangeImportJobTimeButton.Size = new System.Drawing.Size(198, 56);
            this.ChangeImportJobTimeButton.TabIndex = 5;
            this.ChangeImportJobTimeButton.Text = "ChangeImportJobTimeButton";
            this.ChangeImportJobTimeButton.TextID = 1011;
            this.ChangeImportJobTimeButton.Click += new System.EventHandler(this.ChangeImportJobTimeButton_Click);
            // 
            // ChangeTradeFilterImportJobTimeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 608);
            this.Controls.Add(this.ChangeImportJobTimeButton);
            this.Controls.Add(this.OnlineSystemsReleaseGrid);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeTradeFilterImportJobTimeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChangeTradeDataLoadingDialog";
            this.TextID = 1282;
            this.Controls.SetChildIndex(this.OnlineSystemsReleaseGrid, 0);
            this.Controls.SetChildIndex(this.ChangeImportJobTimeButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSystemsReleaseGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private UserControls.Katalog.OnlineSystemsReleaseGrid OnlineSystemsReleaseGrid;
        private MyControls.MyButton ChangeImportJobTimeButton;
    }
}
