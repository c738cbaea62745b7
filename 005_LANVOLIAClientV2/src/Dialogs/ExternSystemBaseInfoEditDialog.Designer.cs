namespace LANVOLIA.Client.V2.Dialogs
{
    partial class ExternSystemBaseInfoEditDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.DescriptionLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.DescriptionTextbox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.OKButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.ExternSystemTypeLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.ExternSystemTypeComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternSystemTypeComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 44);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(132, 25);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "DescriptionLabel";
            this.DescriptionLabel.TextID = 574;
            // 
            // DescriptionTextbox
            // 
            this.DescriptionTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextbox.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionTextbox.Location = new System.Drawing.Point(150, 44);
            this.DescriptionTextbox.Name = "DescriptionTextbox";
            this.DescriptionTextbox.RegExp = null;
            this.DescriptionTextbox.Size = new System.Drawing.Size(254, 25);
            this.DescriptionTextbox.TabIndex = 1;
            this.DescriptionTextbox.TextID = -1;
            this.DescriptionTextbox.ValueChanged += new System.EventHandler(this.Txt_Text_ValueChanged);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(319, 75);
            this.OKButton.Name = "OKButton";
            this.OKButton.RightsFailedAction = MILATIA.Security.ERightsAction.Remove;
            this.OKButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.OKButton.Size = new System.Drawing.Size(85, 25);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OKButton";
            this.OKButton.TextID = -1;
            this.OKButton.Click += new System.EventHandler(this.But_OK_Click);
            // 
            // ExternSystemTypeLabel
            // 
            this.ExternSystemTypeLabel.Location = new System.Drawing.Point(12, 12);
            this.ExternSystemTypeLabel.Name = "ExternSystemTypeLabel";
            this.ExternSystemTypeLabel.Size = new System.Drawing.Size(132, 25);
            this.ExternSystemTypeLabel.TabIndex = 4;
            this.ExternSystemTypeLabel.Text = "ExternSystemTypeLabel";
            this.ExternSystemTypeLabel.TextID = 928;
            // 
            // ExternSystemTypeComboBox
            // 
            this.ExternSystemTypeComboBox.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExternSystemTypeComboBox.DisplayLayout.Appearance = appearance8;
            Band0.ColHeadersVisible = false;
            this.ExternSystemTypeComboBox.DisplayLayout.BandsSerializer.Add(Band0);
            this.ExternSystemTypeComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExternSystemTypeComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ExternSystemTypeComboBox.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExternSystemTypeComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ExternSystemTypeComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExternSystemTypeComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ExternSystemTypeComboBox.DisplayLayout.MaxColScrollRegions = 1;
            this.ExternSystemTypeComboBox.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.CellAppearance = appearance7;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ExternSystemTypeComboBox.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.RowAppearance = appearance11;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExternSystemTypeComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ExternSystemTypeComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ExternSystemTypeComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExternSystemTypeComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExternSystemTypeComboBox.Location = new System.Drawing.Point(150, 12);
            this.ExternSystemTypeComboBox.MaxBandDepth = 1;
            this.ExternSystemTypeComboBox.Name = "ExternSystemTypeComboBox";
            this.ExternSystemTypeComboBox.Size = new System.Drawing.Size(254, 25);
            this.ExternSystemTypeComboBox.TabIndex = 5;
            this.ExternSystemTypeComboBox.Text = "ExternSystemTypeComboBox";
            this.ExternSystemTypeComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExternSystemTypeComboBox_InitializeLayout);
            // 
            // ExternSystemBaseInfoEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 108);
            this.Controls.Add(this.ExternSystemTypeComboBox);
            this.Controls.Add(this.ExternSystemTypeLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.DescriptionTextbox);
            this.Controls.Add(this.DescriptionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExternSystemBaseInfoEditDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ExternSystemBaseInfoEditDialog";
            this.TextID = -1;
            this.Controls.SetChildIndex(this.DescriptionLabel, 0);
            this.Controls.SetChildIndex(this.DescriptionTextbox, 0);
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.ExternSystemTypeLabel, 0);
            this.Controls.SetChildIndex(this.ExternSystemTypeComboBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternSystemTypeComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyControls.MyLabel DescriptionLabel;
        private MyControls.MyTextBox DescriptionTextbox;
        private MyControls.MyButton OKButton;
        private MyControls.MyLabel ExternSystemTypeLabel;
        private MyControls.MyComboBox ExternSystemTypeComboBox;
    }
}
