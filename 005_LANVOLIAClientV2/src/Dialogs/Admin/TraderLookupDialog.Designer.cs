namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    partial class TraderLookupDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Designer-Code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);

            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            CatalogNumberTextBox = new Client.V2.MyControls.MyTextBox();
            CatalogIDLabel = new Client.V2.MyControls.MyLabel();
            CatalogNumberSearchResultsGrid = new Client.V2.UserControls.Admin.TraderLookupResultsGrid();
            OpenContextMenuStrip = new Client.V2.MyControls.MyContextMenuStrip();
            SelectInCustomerManagementMenuItem = new Client.V2.MyControls.MyMenuItem();
            SelectInTraderManagementMenuItem = new Client.V2.MyControls.MyMenuItem();
            SearchButton = new Client.V2.MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(CatalogNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CatalogNumberSearchResultsGrid)).BeginInit();
            OpenContextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // CatalogNumberTextBox
            // 
            CatalogNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CatalogNumberTextBox.AutoSize = false;
            CatalogNumberTextBox.Location = new System.Drawing.Point(168, 12);
            CatalogNumberTextBox.MaxLength = 4;
            CatalogNumberTextBox.Name = "CatalogNumberTextBox";
            CatalogNumberTextBox.RegExp = "[^0-9]";
            CatalogNumberTextBox.Size = new System.Drawing.Size(404, 25);
            CatalogNumberTextBox.TabIndex = 1;
            CatalogNumberTextBox.EnterPressed += CatalogNumberTextBox_EnterPressed;
            // 
            // CatalogIDLabel
            // 
            CatalogIDLabel.Location = new System.Drawing.Point(12, 12);
            CatalogIDLabel.Name = "CatalogIDLabel";
            CatalogIDLabel.Size = new System.Drawing.Size(150, 25);
            CatalogIDLabel.TabIndex = 0;
            CatalogIDLabel.Text = "CatalogIDLabel";
            CatalogIDLabel.TextID = 1049;
            // 
            // CatalogNumberSearchResultsGrid
            // 
            CatalogNumberSearchResultsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CatalogNumberSearchResultsGrid.ContextMenuStrip = OpenContextMenuStrip;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            CatalogNumberSearchResultsGrid.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            CatalogNumberSearchResultsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            CatalogNumberSearchResultsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            CatalogNumberSearchResultsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            CatalogNumberSearchResultsGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            CatalogNumberSearchResultsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            CatalogNumberSearchResultsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            CatalogNumberSearchResultsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            CatalogNumberSearchResultsGrid.DisplayLayout.MaxColScrollRegions = 1;
            CatalogNumberSearchResultsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.CellAppearance = appearance8;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.RowAppearance = appearance11;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            CatalogNumberSearchResultsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            CatalogNumberSearchResultsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            CatalogNumberSearchResultsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            CatalogNumberSearchResultsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            CatalogNumberSearchResultsGrid.Location = new System.Drawing.Point(12, 41);
            CatalogNumberSearchResultsGrid.Name = "CatalogNumberSearchResultsGrid";
            CatalogNumberSearchResultsGrid.Size = new System.Drawing.Size(591, 363);
            CatalogNumberSearchResultsGrid.TabIndex = 2;
            CatalogNumberSearchResultsGrid.TextID = 646;
            // 
            // OpenContextMenuStrip
            // 
            OpenContextMenuStrip.Enabled = true;
            OpenContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { SelectInCustomerManagementMenuItem, SelectInTraderManagementMenuItem });
            OpenContextMenuStrip.Name = "OpenContextMenuStrip";
            OpenContextMenuStrip.Size = new System.Drawing.Size(294, 70);
            OpenContextMenuStrip.Opening += OpenContextMenuStrip_Opening;
            // 
            // SelectInCustomerManagementMenuItem
            // 
            SelectInCustomerManagementMenuItem.Name = "SelectInCustomerManagementMenuItem";
            SelectInCustomerManagementMenuItem.NeededRights.Add(55);
            SelectInCustomerManagementMenuItem.RightsFailedAction = MILATIA.Security.ERightsAction.Disabled;
            SelectInCustomerManagementMenuItem.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
            SelectInCustomerManagementMenuItem.Size = new System.Drawing.Size(293, 22);
            SelectInCustomerManagementMenuItem.Text = "SelectInCustomerManagementMenuItem";
            SelectInCustomerManagementMenuItem.TextID = 564;
            SelectInCustomerManagementMenuItem.Click += SelectInCustomerManagementToolStripMenuItem_Click;
            // 
            // SelectInTraderManagementMenuItem
            // 
            SelectInTraderManagementMenuItem.Name = "SelectInTraderManagementMenuItem";
            SelectInTraderManagementMenuItem.NeededRights.Add(56);
            SelectInTraderManagementMenuItem.RightsFailedAction = MILATIA.Security.ERightsAction.Disabled;
            SelectInTraderManagementMenuItem.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
            SelectInTraderManagementMenuItem.Size = new System.Drawing.Size(293, 22);
            SelectInTraderManagementMenuItem.Text = "SelectInTraderManagementMenuItem";
            SelectInTraderManagementMenuItem.TextID = 646;
            SelectInTraderManagementMenuItem.Click += SelectInTraderManagementToolStripMenuItem_Click;
            // 
            // SearchButton
            // 
            SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance13.Image = Client.V2.Properties.Resources.SearchZoomButton;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            SearchButton.Appearance = appearance13;
            SearchButton.ImageSize = new System.Drawing.Size(12, 12);
            SearchButton.Location = new System.Drawing.Point(578, 12);
            SearchButton.Name = "SearchButton";
            SearchButton.RightsFailedAction = MILATIA.Security.ERightsAction.Disabled;
            SearchButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
            SearchButton.Size = new System.Drawing.Size(25, 25);
            SearchButton.TabIndex = 3;
            SearchButton.Click += SearchButton_Click;
            // 
            // CatalogNumberSearchDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 416);
            Controls.Add(SearchButton);
            Controls.Add(CatalogNumberSearchResultsGrid);
            Controls.Add(CatalogNumberTextBox);
            Controls.Add(CatalogIDLabel);
            KeyPreview = true;
            Name = "CatalogNumberSearchDialog";
            Text = "CatalogNumberSearchDialog";
            TextID = 1050;
            Controls.SetChildIndex(CatalogIDLabel, 0);
            Controls.SetChildIndex(CatalogNumberTextBox, 0);
            Controls.SetChildIndex(CatalogNumberSearchResultsGrid, 0);
            Controls.SetChildIndex(SearchButton, 0);
            ((System.ComponentModel.ISupportInitialize)(CatalogNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CatalogNumberSearchResultsGrid)).EndInit();
            OpenContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private MyControls.MyLabel CatalogIDLabel;
        private MyControls.MyTextBox CatalogNumberTextBox;
        private UserControls.Admin.TraderLookupResultsGrid CatalogNumberSearchResultsGrid;
        private MyControls.MyButton SearchButton;
        private MyControls.MyContextMenuStrip OpenContextMenuStrip;
        private MyControls.MyMenuItem SelectInCustomerManagementMenuItem;
        private MyControls.MyMenuItem SelectInTraderManagementMenuItem;
    }
}
