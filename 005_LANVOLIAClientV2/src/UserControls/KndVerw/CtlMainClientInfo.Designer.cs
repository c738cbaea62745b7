namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    partial class CtlMainClientInfo
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            this.Drop_MainClients = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Lab_MainClientIKndNr = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.CB_IsMainClient = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_MainClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_IsMainClient)).BeginInit();
            this.SuspendLayout();
            // 
            // Drop_MainClients
            // 
            this.Drop_MainClients.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_MainClients.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_MainClients.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_MainClients.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Drop_MainClients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_MainClients.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_MainClients.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Drop_MainClients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_MainClients.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Drop_MainClients.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_MainClients.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_MainClients.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_MainClients.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Drop_MainClients.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.Drop_MainClients.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_MainClients.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_MainClients.DisplayLayout.Override.CellAppearance = appearance8;
            this.Drop_MainClients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_MainClients.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_MainClients.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Drop_MainClients.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Drop_MainClients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_MainClients.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Drop_MainClients.DisplayLayout.Override.RowAppearance = appearance11;
            this.Drop_MainClients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_MainClients.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Drop_MainClients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_MainClients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_MainClients.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.Drop_MainClients.Location = new System.Drawing.Point(190, 34);
            this.Drop_MainClients.MaxBandDepth = 1;
            this.Drop_MainClients.Name = "Drop_MainClients";
            this.Drop_MainClients.Size = new System.Drawing.Size(213, 25);
            this.Drop_MainClients.TabIndex = 2;
            this.Drop_MainClients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_MainClients_InitializeLayout);
            this.Drop_MainClients.ValueChanged += new System.EventHandler(this.DataValueChanged);
            // 
            // Lab_MainClientIKndNr
            // 
            this.Lab_MainClientIKndNr.Location = new System.Drawing.Point(3, 34);
            this.Lab_MainClientIKndNr.Name = "Lab_MainClientIKndNr";
            this.Lab_MainClientIKndNr.Size = new System.Drawing.Size(181, 25);
            this.Lab_MainClientIKndNr.TabIndex = 1;
            this.Lab_MainClientIKndNr.Text = "Lab_MainClientIKndNr";
            this.Lab_MainClientIKndNr.TextID = 1332;
            // 
            // CB_IsMainClient
            // 
            this.CB_IsMainClient.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_IsMainClient.Location = new System.Drawing.Point(3, 3);
            this.CB_IsMainClient.Name = "CB_IsMainClient";
            this.CB_IsMainClient.ReadOnly = false;
            this.CB_IsMainClient.RightsFailedAction = MILATIA.Security.ERightsAction.DontChange;
            this.CB_IsMainClient.RightsOkayAction = MILATIA.Security.ERightsAction.LeaveAsIs;
            this.CB_IsMainClient.Size = new System.Drawing.Size(200, 25);
            this.CB_IsMainClient.TabIndex = 0;
            this.CB_IsMainClient.Text = "CB_IsMainClient";
            this.CB_IsMainClient.TextID = 1331;
            this.CB_IsMainClient.CheckedChanged += new System.EventHandler(this.CB_IsMainClient_CheckedChanged);
            // 
            // CtlMainClientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Drop_MainClients);
            this.Controls.Add(this.Lab_MainClientIKndNr);
            this.Controls.Add(this.CB_IsMainClient);
            this.Name = "CtlMainClientInfo";
            this.Size = new System.Drawing.Size(406, 71);
            ((System.ComponentModel.ISupportInitialize)(this.Drop_MainClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_IsMainClient)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private MyControls.MyCheckBox CB_IsMainClient;
        private MyControls.MyLabel Lab_MainClientIKndNr;
        private MyControls.MyComboBox Drop_MainClients;
    }
}
