namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    partial class CtlRelease
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.But_CalcActivationCode = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.But_CalcReleaseCode = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Txt_ActivationCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Txt_ReleaseCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Drop_Version = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Txt_PCCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_ActivationCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_ReleaseCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_Version = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_PcCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.But_ShowActivations = new LANVOLIA.Client.V2.MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ActivationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ReleaseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PCCode)).BeginInit();
            this.SuspendLayout();
            // 
            // But_CalcActivationCode
            // 
            this.But_CalcActivationCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::LANVOLIA.Client.V2.Properties.Resources.CalculateButton;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_CalcActivationCode.Appearance = appearance1;
            this.But_CalcActivationCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_CalcActivationCode.Location = new System.Drawing.Point(500, 99);
            this.But_CalcActivationCode.Name = "But_CalcActivationCode";
            this.But_CalcActivationCode.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_CalcActivationCode.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_CalcActivationCode.Size = new System.Drawing.Size(25, 25);
            this.But_CalcActivationCode.TabIndex = 9;
            this.But_CalcActivationCode.Click += new System.EventHandler(this.But_CalcActivationcode_Click);
            // 
            // But_CalcReleaseCode
            // 
            this.But_CalcReleaseCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::LANVOLIA.Client.V2.Properties.Resources.CalculateButton;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_CalcReleaseCode.Appearance = appearance2;
            this.But_CalcReleaseCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_CalcReleaseCode.Location = new System.Drawing.Point(500, 68);
            this.But_CalcReleaseCode.Name = "But_CalcReleaseCode";
            this.But_CalcReleaseCode.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_CalcReleaseCode.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_CalcReleaseCode.Size = new System.Drawing.Size(25, 25);
            this.But_CalcReleaseCode.TabIndex = 8;
            this.But_CalcReleaseCode.Click += new System.EventHandler(this.But_CalcReleasecode_Click);
            // 
            // Txt_ActivationCode
            // 
            this.Txt_ActivationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_ActivationCode.AutoSize = false;
            this.Txt_ActivationCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_ActivationCode.Location = new System.Drawing.Point(123, 99);
            this.Txt_ActivationCode.Name = "Txt_ActivationCode";
            this.Txt_ActivationCode.ReadOnly = true;
            this.Txt_ActivationCode.RegExp = null;
            this.Txt_ActivationCode.Size = new System.Drawing.Size(340, 25);
            this.Txt_ActivationCode.TabIndex = 7;
            this.Txt_ActivationCode.Text = " ";
            this.Txt_ActivationCode.TextID = -1;
            // 
            // Txt_ReleaseCode
            // 
            this.Txt_ReleaseCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_ReleaseCode.AutoSize = false;
            this.Txt_ReleaseCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_ReleaseCode.Location = new System.Drawing.Point(123, 68);
            this.Txt_ReleaseCode.Name = "Txt_ReleaseCode";
            this.Txt_ReleaseCode.ReadOnly = true;
            this.Txt_ReleaseCode.RegExp = null;
            this.Txt_ReleaseCode.Size = new System.Drawing.Size(340, 25);
            this.Txt_ReleaseCode.TabIndex = 6;
            this.Txt_ReleaseCode.TextID = -1;
            // 
            // Drop_Version
            // 
            this.Drop_Version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_Version.AutoSize = false;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_Version.DisplayLayout.Appearance = appearance3;
            this.Drop_Version.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_Version.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_Version.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Version.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.Drop_Version.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Version.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.Drop_Version.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Version.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Version.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Version.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.Drop_Version.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Version.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Version.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Version.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_Version.DisplayLayout.Override.CellAppearance = appearance10;
            this.Drop_Version.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Version.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Version.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Version.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Custom | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.Drop_Version.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.Drop_Version.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_Version.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Version.DisplayLayout.Override.RowAppearance = appearance13;
            this.Drop_Version.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_Version.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Version.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_Version.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Version.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Version.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Version.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.Drop_Version.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Version.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Drop_Version.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Version.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Version.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Version.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_Version.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Version.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Version.Location = new System.Drawing.Point(123, 36);
            this.Drop_Version.MaxBandDepth = 1;
            this.Drop_Version.Name = "Drop_Version";
            this.Drop_Version.Size = new System.Drawing.Size(340, 25);
            this.Drop_Version.TabIndex = 5;
            this.Drop_Version.TextID = -1;
            this.Drop_Version.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Version_InitializeLayout);
            this.Drop_Version.ValueChanged += new System.EventHandler(this.Drop_Version_ValueChanged);
            // 
            // Txt_PCCode
            // 
            this.Txt_PCCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_PCCode.AutoSize = false;
            this.Txt_PCCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_PCCode.Location = new System.Drawing.Point(123, 5);
            this.Txt_PCCode.MaxLength = 8;
            this.Txt_PCCode.Name = "Txt_PCCode";
            this.Txt_PCCode.RegExp = "[^0-9a-fA-F]";
            this.Txt_PCCode.Size = new System.Drawing.Size(340, 25);
            this.Txt_PCCode.TabIndex = 4;
            this.Txt_PCCode.TextID = -1;
            this.Txt_PCCode.ValueChanged += new System.EventHandler(this.Txt_PCCode_ValueChanged);
            // 
            // Lab_ActivationCode
            // 
            this.Lab_ActivationCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ActivationCode.Location = new System.Drawing.Point(3, 99);
            this.Lab_ActivationCode.Name = "Lab_ActivationCode";
            this.Lab_ActivationCode.Size = new System.Drawing.Size(114, 25);
            this.Lab_ActivationCode.TabIndex = 3;
            this.Lab_ActivationCode.Text = "Lab_Activationcode";
            this.Lab_ActivationCode.TextID = 801;
            // 
            // Lab_ReleaseCode
            // 
            this.Lab_ReleaseCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ReleaseCode.Location = new System.Drawing.Point(3, 68);
            this.Lab_ReleaseCode.Name = "Lab_ReleaseCode";
            this.Lab_ReleaseCode.Size = new System.Drawing.Size(114, 25);
            this.Lab_ReleaseCode.TabIndex = 2;
            this.Lab_ReleaseCode.Text = "Lab_Releasecode";
            this.Lab_ReleaseCode.TextID = 644;
            // 
            // Lab_Version
            // 
            this.Lab_Version.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Version.Location = new System.Drawing.Point(3, 36);
            this.Lab_Version.Name = "Lab_Version";
            this.Lab_Version.Size = new System.Drawing.Size(114, 25);
            this.Lab_Version.TabIndex = 1;
            this.Lab_Version.Text = "Lab_Version";
            this.Lab_Version.TextID = 583;
            // 
            // Lab_PcCode
            // 
            this.Lab_PcCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_PcCode.Location = new System.Drawing.Point(3, 5);
            this.Lab_PcCode.Name = "Lab_PcCode";
            this.Lab_PcCode.Size = new System.Drawing.Size(114, 25);
            this.Lab_PcCode.TabIndex = 0;
            this.Lab_PcCode.Text = "Lab_Pccode";
            this.Lab_PcCode.TextID = 794;
            // 
            // But_ShowActivations
            // 
            this.But_ShowActivations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::LANVOLIA.Client.V2.Properties.Resources.SearchZoomButton;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_ShowActivations.Appearance = appearance15;
            this.But_ShowActivations.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_ShowActivations.Location = new System.Drawing.Point(469, 99);
            this.But_ShowActivations.Name = "But_ShowActivations";
            this.But_ShowActivations.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_ShowActivations.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_ShowActivations.Size = new System.Drawing.Size(25, 25);
            this.But_ShowActivations.TabIndex = 10;
            this.But_ShowActivations.Click += new System.EventHandler(this.But_ShowActivations_Click);
            // 
            // CtlRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.But_ShowActivations);
            this.Controls.Add(this.But_CalcActivationCode);
            this.Controls.Add(this.But_CalcReleaseCode);
            this.Controls.Add(this.Txt_ActivationCode);
            this.Controls.Add(this.Txt_ReleaseCode);
            this.Controls.Add(this.Drop_Version);
            this.Controls.Add(this.Txt_PCCode);
            this.Controls.Add(this.Lab_ActivationCode);
            this.Controls.Add(this.Lab_ReleaseCode);
            this.Controls.Add(this.Lab_Version);
            this.Controls.Add(this.Lab_PcCode);
            this.Name = "CtlRelease";
            this.Size = new System.Drawing.Size(528, 131);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ActivationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ReleaseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PCCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_PcCode;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Version;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_ReleaseCode;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_ActivationCode;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_PCCode;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_Version;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_ReleaseCode;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_ActivationCode;
        private LANVOLIA.Client.V2.MyControls.MyButton But_CalcReleaseCode;
        private LANVOLIA.Client.V2.MyControls.MyButton But_CalcActivationCode;
        private LANVOLIA.Client.V2.MyControls.MyButton But_ShowActivations;
    }
}
