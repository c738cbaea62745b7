namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    partial class DlgAdminTraderKeyDefinition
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            this.TPC_TextBox = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.CB_TextBox_DefaultValue = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Txt_TextBox_DefaultValue = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Txt_TextBox_RegExp = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Txt_TextBox_LengthMax = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Txt_TextBox_LengthMin = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_TextBox_DefaultValue = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_TextBox_RegExp = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_TextBox_LengthMax = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_TextBox_LengthMin = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.TPC_CheckBox = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.CB_CheckBox_Required = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.CB_CheckBox_Default = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.TPC_Date = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.GB_Date_Default = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.CB_Date_Today = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Txt_Date_TodayPlusX = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_Date_TodayPlusXDays = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_Date_TodayPlusX = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.CB_Date_Required = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.TPC_DynamicValues = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.GB_DynamicValues_Default = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.CB_DynamicValues_FirstRow = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Txt_DynamicValues_Value = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_DynamicValues_Value = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Grid_DynamicValues_Parameter = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.Lab_DynamicValues_FunctionSub = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_DynamicValues_Function = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Drop_DynamicValues_FunctionSub = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Drop_DynamicValues_Function = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.CB_DynamicValues_Required = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Lab_KeyType = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Drop_KeyType = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.TC_Main = new LANVOLIA.Client.V2.MyControls.MyTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Lab_SortNr = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Txt_SortNr = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Drop_Key = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Lab_Key = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Drop_EditMode = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Lab_EditMode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.But_Standard = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.TPC_TextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_TextBox_DefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_DefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_RegExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_LengthMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_LengthMin)).BeginInit();
            this.TPC_CheckBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_CheckBox_Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_CheckBox_Default)).BeginInit();
            this.TPC_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Date_Default)).BeginInit();
            this.GB_Date_Default.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Date_Today)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Date_TodayPlusX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Date_Required)).BeginInit();
            this.TPC_DynamicValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_DynamicValues_Default)).BeginInit();
            this.GB_DynamicValues_Default.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DynamicValues_FirstRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DynamicValues_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DynamicValues_Parameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DynamicValues_FunctionSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DynamicValues_Function)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DynamicValues_Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KeyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).BeginInit();
            this.TC_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SortNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).BeginInit();
            this.SuspendLayout();
            // 
            // TPC_TextBox
            // 
            this.TPC_TextBox.Controls.Add(this.CB_TextBox_DefaultValue);
            this.TPC_TextBox.Controls.Add(this.Txt_TextBox_DefaultValue);
            this.TPC_TextBox.Controls.Add(this.Txt_TextBox_RegExp);
            this.TPC_TextBox.Controls.Add(this.Txt_TextBox_LengthMax);
            this.TPC_TextBox.Controls.Add(this.Txt_TextBox_LengthMin);
            this.TPC_TextBox.Controls.Add(this.Lab_TextBox_DefaultValue);
            this.TPC_TextBox.Controls.Add(this.Lab_TextBox_RegExp);
            this.TPC_TextBox.Controls.Add(this.Lab_TextBox_LengthMax);
            this.TPC_TextBox.Controls.Add(this.Lab_TextBox_LengthMin);
            this.TPC_TextBox.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_TextBox.Name = "TPC_TextBox";
            this.TPC_TextBox.Size = new System.Drawing.Size(412, 282);
            // 
            // CB_TextBox_DefaultValue
            // 
            this.CB_TextBox_DefaultValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_TextBox_DefaultValue.Location = new System.Drawing.Point(154, 127);
            this.CB_TextBox_DefaultValue.Name = "CB_TextBox_DefaultValue";
            this.CB_TextBox_DefaultValue.ReadOnly = false;
            this.CB_TextBox_DefaultValue.Size = new System.Drawing.Size(258, 25);
            this.CB_TextBox_DefaultValue.TabIndex = 8;
            this.CB_TextBox_DefaultValue.Text = "CB_TextBox_DefaultValue";
            this.CB_TextBox_DefaultValue.TextID = 822;
            this.CB_TextBox_DefaultValue.CheckedChanged += new System.EventHandler(this.CB_TextBox_DefaultValue_CheckedChanged);
            // 
            // Txt_TextBox_DefaultValue
            // 
            this.Txt_TextBox_DefaultValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_TextBox_DefaultValue.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TextBox_DefaultValue.Location = new System.Drawing.Point(154, 96);
            this.Txt_TextBox_DefaultValue.MaxLength = 60;
            this.Txt_TextBox_DefaultValue.Name = "Txt_TextBox_DefaultValue";
            this.Txt_TextBox_DefaultValue.RegExp = null;
            this.Txt_TextBox_DefaultValue.Size = new System.Drawing.Size(258, 25);
            this.Txt_TextBox_DefaultValue.TabIndex = 7;
            this.Txt_TextBox_DefaultValue.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Txt_TextBox_RegExp
            // 
            this.Txt_TextBox_RegExp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_TextBox_RegExp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TextBox_RegExp.Location = new System.Drawing.Point(154, 65);
            this.Txt_TextBox_RegExp.MaxLength = 60;
            this.Txt_TextBox_RegExp.Name = "Txt_TextBox_RegExp";
            this.Txt_TextBox_RegExp.RegExp = null;
            this.Txt_TextBox_RegExp.Size = new System.Drawing.Size(258, 25);
            this.Txt_TextBox_RegExp.TabIndex = 5;
            this.Txt_TextBox_RegExp.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Txt_TextBox_LengthMax
            // 
            this.Txt_TextBox_LengthMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_TextBox_LengthMax.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TextBox_LengthMax.Location = new System.Drawing.Point(154, 34);
            this.Txt_TextBox_LengthMax.MaxLength = 3;
            this.Txt_TextBox_LengthMax.Name = "Txt_TextBox_LengthMax";
            this.Txt_TextBox_LengthMax.RegExp = "[^0-9]";
            this.Txt_TextBox_LengthMax.Size = new System.Drawing.Size(258, 25);
            this.Txt_TextBox_LengthMax.TabIndex = 3;
            this.Txt_TextBox_LengthMax.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Txt_TextBox_LengthMin
            // 
            this.Txt_TextBox_LengthMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_TextBox_LengthMin.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TextBox_LengthMin.Location = new System.Drawing.Point(154, 3);
            this.Txt_TextBox_LengthMin.MaxLength = 3;
            this.Txt_TextBox_LengthMin.Name = "Txt_TextBox_LengthMin";
            this.Txt_TextBox_LengthMin.RegExp = "[^0-9]";
            this.Txt_TextBox_LengthMin.Size = new System.Drawing.Size(258, 25);
            this.Txt_TextBox_LengthMin.TabIndex = 1;
            this.Txt_TextBox_LengthMin.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_TextBox_DefaultValue
            // 
            this.Lab_TextBox_DefaultValue.Location = new System.Drawing.Point(-1, 96);
            this.Lab_TextBox_DefaultValue.Name = "Lab_TextBox_DefaultValue";
            this.Lab_TextBox_DefaultValue.Size = new System.Drawing.Size(149, 25);
            this.Lab_TextBox_DefaultValue.TabIndex = 6;
            this.Lab_TextBox_DefaultValue.Text = "Lab_TextBox_DefaultValue";
            this.Lab_TextBox_DefaultValue.TextID = 626;
            // 
            // Lab_TextBox_RegExp
            // 
            this.Lab_TextBox_RegExp.Location = new System.Drawing.Point(-1, 65);
            this.Lab_TextBox_RegExp.Name = "Lab_TextBox_RegExp";
            this.Lab_TextBox_RegExp.Size = new System.Drawing.Size(149, 25);
            this.Lab_TextBox_RegExp.TabIndex = 4;
            this.Lab_TextBox_RegExp.Text = "Lab_TextBox_RegExp";
            this.Lab_TextBox_RegExp.TextID = 815;
            // 
            // Lab_TextBox_LengthMax
            // 
            this.Lab_TextBox_LengthMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_TextBox_LengthMax.Location = new System.Drawing.Point(-1, 34);
            this.Lab_TextBox_LengthMax.Name = "Lab_TextBox_LengthMax";
            this.Lab_TextBox_LengthMax.Size = new System.Drawing.Size(149, 25);
            this.Lab_TextBox_LengthMax.TabIndex = 2;
            this.Lab_TextBox_LengthMax.Text = "Lab_TextBox_LengthMax";
            this.Lab_TextBox_LengthMax.TextID = 816;
            // 
            // Lab_TextBox_LengthMin
            // 
            this.Lab_TextBox_LengthMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_TextBox_LengthMin.Location = new System.Drawing.Point(-1, 3);
            this.Lab_TextBox_LengthMin.Name = "Lab_TextBox_LengthMin";
            this.Lab_TextBox_LengthMin.Size = new System.Drawing.Size(149, 25);
            this.Lab_TextBox_LengthMin.TabIndex = 0;
            this.Lab_TextBox_LengthMin.Text = "Lab_TextBox_LengthMin";
            this.Lab_TextBox_LengthMin.TextID = 671;
            // 
            // TPC_CheckBox
            // 
            this.TPC_CheckBox.Controls.Add(this.CB_CheckBox_Required);
            this.TPC_CheckBox.Controls.Add(this.CB_CheckBox_Default);
            this.TPC_CheckBox.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_CheckBox.Name = "TPC_CheckBox";
            this.TPC_CheckBox.Size = new System.Drawing.Size(412, 282);
            // 
            // CB_CheckBox_Required
            // 
            appearance1.FontData.BoldAsString = "True";
            this.CB_CheckBox_Required.Appearance = appearance1;
            this.CB_CheckBox_Required.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_CheckBox_Required.Location = new System.Drawing.Point(-1, 0);
            this.CB_CheckBox_Required.Name = "CB_CheckBox_Required";
            this.CB_CheckBox_Required.ReadOnly = false;
            this.CB_CheckBox_Required.Size = new System.Drawing.Size(168, 25);
            this.CB_CheckBox_Required.TabIndex = 0;
            this.CB_CheckBox_Required.Text = "CB_CheckBox_Required";
            this.CB_CheckBox_Required.TextID = 823;
            this.CB_CheckBox_Required.CheckedChanged += new System.EventHandler(this.CB_CheckBox_Required_CheckedChanged);
            // 
            // CB_CheckBox_Default
            // 
            this.CB_CheckBox_Default.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_CheckBox_Default.Location = new System.Drawing.Point(-1, 31);
            this.CB_CheckBox_Default.Name = "CB_CheckBox_Default";
            this.CB_CheckBox_Default.ReadOnly = false;
            this.CB_CheckBox_Default.Size = new System.Drawing.Size(168, 25);
            this.CB_CheckBox_Default.TabIndex = 1;
            this.CB_CheckBox_Default.Text = "CB_CheckBox_Default";
            this.CB_CheckBox_Default.TextID = 626;
            this.CB_CheckBox_Default.CheckedChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // TPC_Date
            // 
            this.TPC_Date.Controls.Add(this.GB_Date_Default);
            this.TPC_Date.Controls.Add(this.CB_Date_Required);
            this.TPC_Date.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_Date.Name = "TPC_Date";
            this.TPC_Date.Size = new System.Drawing.Size(412, 282);
            // 
            // GB_Date_Default
            // 
            this.GB_Date_Default.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_Date_Default.Controls.Add(this.CB_Date_Today);
            this.GB_Date_Default.Controls.Add(this.Txt_Date_TodayPlusX);
            this.GB_Date_Default.Controls.Add(this.Lab_Date_TodayPlusXDays);
            this.GB_Date_Default.Controls.Add(this.Lab_Date_TodayPlusX);
            this.GB_Date_Default.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Date_Default.Location = new System.Drawing.Point(-1, 31);
            this.GB_Date_Default.Name = "GB_Date_Default";
            this.GB_Date_Default.Size = new System.Drawing.Size(413, 89);
            this.GB_Date_Default.TabIndex = 5;
            this.GB_Date_Default.Text = "GB_Date_Default";
            this.GB_Date_Default.TextID = 626;
            // 
            // CB_Date_Today
            // 
            this.CB_Date_Today.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_Date_Today.Location = new System.Drawing.Point(6, 23);
            this.CB_Date_Today.Name = "CB_Date_Today";
            this.CB_Date_Today.ReadOnly = false;
            this.CB_Date_Today.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CB_Date_Today.Size = new System.Drawing.Size(162, 25);
            this.CB_Date_Today.TabIndex = 1;
            this.CB_Date_Today.Text = "CB_Date_Today";
            this.CB_Date_Today.TextID = 824;
            this.CB_Date_Today.CheckedChanged += new System.EventHandler(this.CB_Date_Today_CheckedChanged);
            // 
            // Txt_Date_TodayPlusX
            // 
            this.Txt_Date_TodayPlusX.Location = new System.Drawing.Point(155, 54);
            this.Txt_Date_TodayPlusX.MaxLength = 3;
            this.Txt_Date_TodayPlusX.Name = "Txt_Date_TodayPlusX";
            this.Txt_Date_TodayPlusX.RegExp = "[^0-9]";
            this.Txt_Date_TodayPlusX.Size = new System.Drawing.Size(48, 25);
            this.Txt_Date_TodayPlusX.TabIndex = 3;
            this.Txt_Date_TodayPlusX.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_Date_TodayPlusXDays
            // 
            this.Lab_Date_TodayPlusXDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_Date_TodayPlusXDays.Location = new System.Drawing.Point(209, 54);
            this.Lab_Date_TodayPlusXDays.Name = "Lab_Date_TodayPlusXDays";
            this.Lab_Date_TodayPlusXDays.Size = new System.Drawing.Size(198, 25);
            this.Lab_Date_TodayPlusXDays.TabIndex = 4;
            this.Lab_Date_TodayPlusXDays.Text = "Lab_Date_TodayPlusXDays";
            this.Lab_Date_TodayPlusXDays.TextID = 813;
            // 
            // Lab_Date_TodayPlusX
            // 
            this.Lab_Date_TodayPlusX.Location = new System.Drawing.Point(6, 54);
            this.Lab_Date_TodayPlusX.Name = "Lab_Date_TodayPlusX";
            this.Lab_Date_TodayPlusX.Size = new System.Drawing.Size(142, 25);
            this.Lab_Date_TodayPlusX.TabIndex = 2;
            this.Lab_Date_TodayPlusX.Text = "Lab_Date_TodayPlusX";
            this.Lab_Date_TodayPlusX.TextID = 813;
            // 
            // CB_Date_Required
            // 
            appearance2.FontData.BoldAsString = "True";
            this.CB_Date_Required.Appearance = appearance2;
            this.CB_Date_Required.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_Date_Required.Location = new System.Drawing.Point(-1, 0);
            this.CB_Date_Required.Name = "CB_Date_Required";
            this.CB_Date_Required.ReadOnly = false;
            this.CB_Date_Required.Size = new System.Drawing.Size(168, 25);
            this.CB_Date_Required.TabIndex = 0;
            this.CB_Date_Required.Text = "CB_Date_Required";
            this.CB_Date_Required.TextID = 823;
            this.CB_Date_Required.CheckedChanged += new System.EventHandler(this.CB_Date_Required_CheckedChanged);
            // 
            // TPC_DynamicValues
            // 
            this.TPC_DynamicValues.Controls.Add(this.GB_DynamicValues_Default);
            this.TPC_DynamicValues.Controls.Add(this.Grid_DynamicValues_Parameter);
            this.TPC_DynamicValues.Controls.Add(this.Lab_DynamicValues_FunctionSub);
            this.TPC_DynamicValues.Controls.Add(this.Lab_DynamicValues_Function);
            this.TPC_DynamicValues.Controls.Add(this.Drop_DynamicValues_FunctionSub);
            this.TPC_DynamicValues.Controls.Add(this.Drop_DynamicValues_Function);
            this.TPC_DynamicValues.Controls.Add(this.CB_DynamicValues_Required);
            this.TPC_DynamicValues.Location = new System.Drawing.Point(0, 0);
            this.TPC_DynamicValues.Name = "TPC_DynamicValues";
            this.TPC_DynamicValues.Size = new System.Drawing.Size(412, 282);
            // 
            // GB_DynamicValues_Default
            // 
            this.GB_DynamicValues_Default.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_DynamicValues_Default.Controls.Add(this.CB_DynamicValues_FirstRow);
            this.GB_DynamicValues_Default.Controls.Add(this.Txt_DynamicValues_Value);
            this.GB_DynamicValues_Default.Controls.Add(this.Lab_DynamicValues_Value);
            this.GB_DynamicValues_Default.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_DynamicValues_Default.Location = new System.Drawing.Point(-1, 193);
            this.GB_DynamicValues_Default.Name = "GB_DynamicValues_Default";
            this.GB_DynamicValues_Default.Size = new System.Drawing.Size(413, 87);
            this.GB_DynamicValues_Default.TabIndex = 8;
            this.GB_DynamicValues_Default.Text = "GB_DynamicValues_Default";
            this.GB_DynamicValues_Default.TextID = 626;
            // 
            // CB_DynamicValues_FirstRow
            // 
            this.CB_DynamicValues_FirstRow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_DynamicValues_FirstRow.Location = new System.Drawing.Point(6, 23);
            this.CB_DynamicValues_FirstRow.Name = "CB_DynamicValues_FirstRow";
            this.CB_DynamicValues_FirstRow.ReadOnly = false;
            this.CB_DynamicValues_FirstRow.Size = new System.Drawing.Size(162, 25);
            this.CB_DynamicValues_FirstRow.TabIndex = 1;
            this.CB_DynamicValues_FirstRow.Text = "CB_DynamicValues_FirstRow";
            this.CB_DynamicValues_FirstRow.TextID = 826;
            this.CB_DynamicValues_FirstRow.CheckedChanged += new System.EventHandler(this.CB_DynamicValues_FirstRow_CheckedChanged);
            // 
            // Txt_DynamicValues_Value
            // 
            this.Txt_DynamicValues_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_DynamicValues_Value.Location = new System.Drawing.Point(155, 54);
            this.Txt_DynamicValues_Value.MaxLength = 20;
            this.Txt_DynamicValues_Value.Name = "Txt_DynamicValues_Value";
            this.Txt_DynamicValues_Value.RegExp = "";
            this.Txt_DynamicValues_Value.Size = new System.Drawing.Size(252, 25);
            this.Txt_DynamicValues_Value.TabIndex = 3;
            this.Txt_DynamicValues_Value.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_DynamicValues_Value
            // 
            this.Lab_DynamicValues_Value.Location = new System.Drawing.Point(6, 54);
            this.Lab_DynamicValues_Value.Name = "Lab_DynamicValues_Value";
            this.Lab_DynamicValues_Value.Size = new System.Drawing.Size(100, 25);
            this.Lab_DynamicValues_Value.TabIndex = 2;
            this.Lab_DynamicValues_Value.Text = "Lab_DynamicValues_Value";
            this.Lab_DynamicValues_Value.TextID = 754;
            // 
            // Grid_DynamicValues_Parameter
            // 
            this.Grid_DynamicValues_Parameter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_DynamicValues_Parameter.DevModeColumn = null;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Appearance = appearance3;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_DynamicValues_Parameter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_DynamicValues_Parameter.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_DynamicValues_Parameter.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_DynamicValues_Parameter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.Grid_DynamicValues_Parameter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_DynamicValues_Parameter.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.Grid_DynamicValues_Parameter.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_DynamicValues_Parameter.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.CellAppearance = appearance9;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.CellPadding = 0;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Center";
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.RowAppearance = appearance12;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.Grid_DynamicValues_Parameter.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_DynamicValues_Parameter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_DynamicValues_Parameter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_DynamicValues_Parameter.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_DynamicValues_Parameter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_DynamicValues_Parameter.DoubleClickOnEnter = false;
            this.Grid_DynamicValues_Parameter.EditMode = true;
            this.Grid_DynamicValues_Parameter.Location = new System.Drawing.Point(0, 95);
            this.Grid_DynamicValues_Parameter.MaxBandDepth = 1;
            this.Grid_DynamicValues_Parameter.Name = "Grid_DynamicValues_Parameter";
            this.Grid_DynamicValues_Parameter.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_DynamicValues_Parameter.Size = new System.Drawing.Size(412, 92);
            this.Grid_DynamicValues_Parameter.TabIndex = 6;
            this.Grid_DynamicValues_Parameter.TextID = 607;
            this.Grid_DynamicValues_Parameter.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            this.Grid_DynamicValues_Parameter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_DynamicValues_Parameter_InitializeLayout);
            // 
            // Lab_DynamicValues_FunctionSub
            // 
            this.Lab_DynamicValues_FunctionSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DynamicValues_FunctionSub.Location = new System.Drawing.Point(0, 63);
            this.Lab_DynamicValues_FunctionSub.Name = "Lab_DynamicValues_FunctionSub";
            this.Lab_DynamicValues_FunctionSub.Size = new System.Drawing.Size(149, 25);
            this.Lab_DynamicValues_FunctionSub.TabIndex = 5;
            this.Lab_DynamicValues_FunctionSub.Text = "Lab_DynamicValues_FunctionSub";
            this.Lab_DynamicValues_FunctionSub.TextID = 825;
            // 
            // Lab_DynamicValues_Function
            // 
            this.Lab_DynamicValues_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DynamicValues_Function.Location = new System.Drawing.Point(-1, 31);
            this.Lab_DynamicValues_Function.Name = "Lab_DynamicValues_Function";
            this.Lab_DynamicValues_Function.Size = new System.Drawing.Size(149, 25);
            this.Lab_DynamicValues_Function.TabIndex = 4;
            this.Lab_DynamicValues_Function.Text = "Lab_DynamicValues_Function";
            this.Lab_DynamicValues_Function.TextID = 796;
            // 
            // Drop_DynamicValues_FunctionSub
            // 
            this.Drop_DynamicValues_FunctionSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Appearance = appearance14;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.CellAppearance = appearance21;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.CellPadding = 0;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.RowAppearance = appearance24;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_DynamicValues_FunctionSub.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_DynamicValues_FunctionSub.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_DynamicValues_FunctionSub.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_DynamicValues_FunctionSub.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_DynamicValues_FunctionSub.Location = new System.Drawing.Point(154, 63);
            this.Drop_DynamicValues_FunctionSub.MaxBandDepth = 1;
            this.Drop_DynamicValues_FunctionSub.Name = "Drop_DynamicValues_FunctionSub";
            this.Drop_DynamicValues_FunctionSub.Size = new System.Drawing.Size(258, 25);
            this.Drop_DynamicValues_FunctionSub.TabIndex = 3;
            this.Drop_DynamicValues_FunctionSub.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_DynamicValues_FunctionSub_InitializeLayout);
            this.Drop_DynamicValues_FunctionSub.ValueChanged += new System.EventHandler(this.Drop_DynamicValues_FunctionSub_ValueChanged);
            // 
            // Drop_DynamicValues_Function
            // 
            this.Drop_DynamicValues_Function.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_DynamicValues_Function.DisplayLayout.Appearance = appearance26;
            this.Drop_DynamicValues_Function.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            this.Drop_DynamicValues_Function.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Drop_DynamicValues_Function.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_Function.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DynamicValues_Function.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.Drop_DynamicValues_Function.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DynamicValues_Function.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.Drop_DynamicValues_Function.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_DynamicValues_Function.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.CellAppearance = appearance33;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.CellPadding = 0;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.Drop_DynamicValues_Function.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.RowAppearance = appearance36;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.Drop_DynamicValues_Function.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_DynamicValues_Function.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_DynamicValues_Function.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_DynamicValues_Function.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_DynamicValues_Function.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_DynamicValues_Function.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_DynamicValues_Function.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_DynamicValues_Function.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_DynamicValues_Function.Location = new System.Drawing.Point(154, 31);
            this.Drop_DynamicValues_Function.MaxBandDepth = 1;
            this.Drop_DynamicValues_Function.Name = "Drop_DynamicValues_Function";
            this.Drop_DynamicValues_Function.Size = new System.Drawing.Size(258, 25);
            this.Drop_DynamicValues_Function.TabIndex = 2;
            this.Drop_DynamicValues_Function.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_DynamicValues_Function_InitializeLayout);
            this.Drop_DynamicValues_Function.ValueChanged += new System.EventHandler(this.Drop_DynamicValues_Function_ValueChanged);
            // 
            // CB_DynamicValues_Required
            // 
            appearance38.FontData.BoldAsString = "True";
            this.CB_DynamicValues_Required.Appearance = appearance38;
            this.CB_DynamicValues_Required.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_DynamicValues_Required.Location = new System.Drawing.Point(-1, 0);
            this.CB_DynamicValues_Required.Name = "CB_DynamicValues_Required";
            this.CB_DynamicValues_Required.ReadOnly = false;
            this.CB_DynamicValues_Required.Size = new System.Drawing.Size(168, 25);
            this.CB_DynamicValues_Required.TabIndex = 1;
            this.CB_DynamicValues_Required.Text = "CB_DynamicValues_Required";
            this.CB_DynamicValues_Required.TextID = 823;
            this.CB_DynamicValues_Required.CheckedChanged += new System.EventHandler(this.CB_DynamicValues_Required_CheckedChanged);
            // 
            // Lab_KeyType
            // 
            appearance39.FontData.BoldAsString = "True";
            this.Lab_KeyType.Appearance = appearance39;
            this.Lab_KeyType.Location = new System.Drawing.Point(12, 44);
            this.Lab_KeyType.Name = "Lab_KeyType";
            this.Lab_KeyType.Size = new System.Drawing.Size(149, 25);
            this.Lab_KeyType.TabIndex = 2;
            this.Lab_KeyType.Text = "Lab_KeyType";
            this.Lab_KeyType.TextID = 817;
            // 
            // Drop_KeyType
            // 
            this.Drop_KeyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_KeyType.DisplayLayout.Appearance = appearance40;
            this.Drop_KeyType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            this.Drop_KeyType.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.Drop_KeyType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KeyType.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KeyType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.Drop_KeyType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KeyType.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.Drop_KeyType.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_KeyType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_KeyType.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_KeyType.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.Drop_KeyType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_KeyType.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_KeyType.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_KeyType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KeyType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KeyType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KeyType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_KeyType.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_KeyType.DisplayLayout.Override.CellAppearance = appearance47;
            this.Drop_KeyType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_KeyType.DisplayLayout.Override.CellPadding = 0;
            this.Drop_KeyType.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_KeyType.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KeyType.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.Drop_KeyType.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.Drop_KeyType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_KeyType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.Drop_KeyType.DisplayLayout.Override.RowAppearance = appearance50;
            this.Drop_KeyType.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_KeyType.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_KeyType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KeyType.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_KeyType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_KeyType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_KeyType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_KeyType.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.Drop_KeyType.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_KeyType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_KeyType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_KeyType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_KeyType.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_KeyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_KeyType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_KeyType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_KeyType.Location = new System.Drawing.Point(167, 44);
            this.Drop_KeyType.MaxBandDepth = 1;
            this.Drop_KeyType.Name = "Drop_KeyType";
            this.Drop_KeyType.Size = new System.Drawing.Size(258, 25);
            this.Drop_KeyType.TabIndex = 3;
            this.Drop_KeyType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_KeyType_InitializeLayout);
            this.Drop_KeyType.ValueChanged += new System.EventHandler(this.Drop_KeyType_ValueChanged);
            // 
            // TC_Main
            // 
            this.TC_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TC_Main.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_Main.Controls.Add(this.TPC_TextBox);
            this.TC_Main.Controls.Add(this.TPC_CheckBox);
            this.TC_Main.Controls.Add(this.TPC_Date);
            this.TC_Main.Controls.Add(this.TPC_DynamicValues);
            this.TC_Main.Location = new System.Drawing.Point(13, 139);
            this.TC_Main.Name = "TC_Main";
            this.TC_Main.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_Main.Size = new System.Drawing.Size(412, 282);
            this.TC_Main.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.TC_Main.TabIndex = 8;
            ultraTab1.TabPage = this.TPC_TextBox;
            ultraTab1.Text = "TPC_TextBox";
            ultraTab2.TabPage = this.TPC_CheckBox;
            ultraTab2.Text = "TPC_CheckBox";
            ultraTab3.TabPage = this.TPC_Date;
            ultraTab3.Text = "TPC_Date";
            ultraTab4.TabPage = this.TPC_DynamicValues;
            ultraTab4.Text = "TPC_DynamicValues";
            this.TC_Main.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.TC_Main.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(412, 282);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Location = new System.Drawing.Point(340, 425);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 9;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // Lab_SortNr
            // 
            this.Lab_SortNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SortNr.Location = new System.Drawing.Point(12, 108);
            this.Lab_SortNr.Name = "Lab_SortNr";
            this.Lab_SortNr.Size = new System.Drawing.Size(149, 25);
            this.Lab_SortNr.TabIndex = 6;
            this.Lab_SortNr.Text = "Lab_SortNr";
            this.Lab_SortNr.TextID = 814;
            // 
            // Txt_SortNr
            // 
            this.Txt_SortNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_SortNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_SortNr.Location = new System.Drawing.Point(167, 108);
            this.Txt_SortNr.MaxLength = 3;
            this.Txt_SortNr.Name = "Txt_SortNr";
            this.Txt_SortNr.RegExp = "[^0-9]";
            this.Txt_SortNr.Size = new System.Drawing.Size(258, 25);
            this.Txt_SortNr.TabIndex = 7;
            this.Txt_SortNr.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Drop_Key
            // 
            this.Drop_Key.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_Key.DisplayLayout.Appearance = appearance52;
            this.Drop_Key.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand5.ColHeadersVisible = false;
            this.Drop_Key.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.Drop_Key.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Key.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Key.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.Drop_Key.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Key.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.Drop_Key.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Key.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Key.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Key.DisplayLayout.Override.ActiveRowAppearance = appearance57;
            this.Drop_Key.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Key.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Key.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Key.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Key.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Key.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Key.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Key.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_Key.DisplayLayout.Override.CellAppearance = appearance59;
            this.Drop_Key.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Key.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Key.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Key.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance60.BackColor = System.Drawing.SystemColors.Control;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Key.DisplayLayout.Override.GroupByRowAppearance = appearance60;
            appearance61.TextHAlignAsString = "Left";
            this.Drop_Key.DisplayLayout.Override.HeaderAppearance = appearance61;
            this.Drop_Key.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_Key.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Key.DisplayLayout.Override.RowAppearance = appearance62;
            this.Drop_Key.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_Key.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Key.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Key.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_Key.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Key.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Key.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Key.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.Drop_Key.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Key.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_Key.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Key.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Key.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Key.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_Key.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Key.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Key.Location = new System.Drawing.Point(167, 12);
            this.Drop_Key.MaxBandDepth = 1;
            this.Drop_Key.Name = "Drop_Key";
            this.Drop_Key.Size = new System.Drawing.Size(258, 25);
            this.Drop_Key.TabIndex = 1;
            this.Drop_Key.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Key_InitializeLayout);
            this.Drop_Key.ValueChanged += new System.EventHandler(this.Drop_Key_ValueChanged);
            // 
            // Lab_Key
            // 
            appearance64.FontData.BoldAsString = "True";
            this.Lab_Key.Appearance = appearance64;
            this.Lab_Key.Location = new System.Drawing.Point(12, 12);
            this.Lab_Key.Name = "Lab_Key";
            this.Lab_Key.Size = new System.Drawing.Size(149, 25);
            this.Lab_Key.TabIndex = 0;
            this.Lab_Key.Text = "Lab_Key";
            this.Lab_Key.TextID = 607;
            // 
            // Drop_EditMode
            // 
            this.Drop_EditMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_EditMode.DisplayLayout.Appearance = appearance65;
            this.Drop_EditMode.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand6.ColHeadersVisible = false;
            this.Drop_EditMode.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.Drop_EditMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance66.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.GroupByBox.Appearance = appearance66;
            appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance67;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance68.BackColor2 = System.Drawing.SystemColors.Control;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.PromptAppearance = appearance68;
            this.Drop_EditMode.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_EditMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveCellAppearance = appearance69;
            appearance70.BackColor = System.Drawing.SystemColors.Highlight;
            appearance70.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveRowAppearance = appearance70;
            this.Drop_EditMode.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_EditMode.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.CardAreaAppearance = appearance71;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_EditMode.DisplayLayout.Override.CellAppearance = appearance72;
            this.Drop_EditMode.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_EditMode.DisplayLayout.Override.CellPadding = 0;
            this.Drop_EditMode.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_EditMode.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance73.BackColor = System.Drawing.SystemColors.Control;
            appearance73.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance73.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance73.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.GroupByRowAppearance = appearance73;
            appearance74.TextHAlignAsString = "Left";
            this.Drop_EditMode.DisplayLayout.Override.HeaderAppearance = appearance74;
            this.Drop_EditMode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_EditMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            this.Drop_EditMode.DisplayLayout.Override.RowAppearance = appearance75;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_EditMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance76.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_EditMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance76;
            this.Drop_EditMode.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_EditMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_EditMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_EditMode.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_EditMode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_EditMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_EditMode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_EditMode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_EditMode.Location = new System.Drawing.Point(167, 76);
            this.Drop_EditMode.MaxBandDepth = 1;
            this.Drop_EditMode.Name = "Drop_EditMode";
            this.Drop_EditMode.Size = new System.Drawing.Size(258, 25);
            this.Drop_EditMode.TabIndex = 5;
            this.Drop_EditMode.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_EditMode_InitializeLayout);
            this.Drop_EditMode.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_EditMode
            // 
            appearance77.FontData.BoldAsString = "True";
            this.Lab_EditMode.Appearance = appearance77;
            this.Lab_EditMode.Location = new System.Drawing.Point(12, 76);
            this.Lab_EditMode.Name = "Lab_EditMode";
            this.Lab_EditMode.Size = new System.Drawing.Size(149, 25);
            this.Lab_EditMode.TabIndex = 4;
            this.Lab_EditMode.Text = "Lab_EditMode";
            this.Lab_EditMode.TextID = 907;
            // 
            // But_Standard
            // 
            this.But_Standard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.But_Standard.Location = new System.Drawing.Point(12, 425);
            this.But_Standard.Name = "But_Standard";
            this.But_Standard.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Standard.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Standard.Size = new System.Drawing.Size(85, 25);
            this.But_Standard.TabIndex = 10;
            this.But_Standard.Text = "But_Standard";
            this.But_Standard.TextID = 626;
            this.But_Standard.Click += new System.EventHandler(this.But_Standard_Click);
            // 
            // DlgAdminTraderKeyDefinition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 462);
            this.Controls.Add(this.But_Standard);
            this.Controls.Add(this.Drop_EditMode);
            this.Controls.Add(this.Lab_EditMode);
            this.Controls.Add(this.Drop_Key);
            this.Controls.Add(this.Lab_Key);
            this.Controls.Add(this.Txt_SortNr);
            this.Controls.Add(this.Lab_SortNr);
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.TC_Main);
            this.Controls.Add(this.Drop_KeyType);
            this.Controls.Add(this.Lab_KeyType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAdminTraderKeyDefinition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgAdminTraderKeyDefinition";
            this.TextID = 819;
            this.UseSaveV2 = true;
            this.Controls.SetChildIndex(this.Lab_KeyType, 0);
            this.Controls.SetChildIndex(this.Drop_KeyType, 0);
            this.Controls.SetChildIndex(this.TC_Main, 0);
            this.Controls.SetChildIndex(this.But_Save, 0);
            this.Controls.SetChildIndex(this.Lab_SortNr, 0);
            this.Controls.SetChildIndex(this.Txt_SortNr, 0);
            this.Controls.SetChildIndex(this.Lab_Key, 0);
            this.Controls.SetChildIndex(this.Drop_Key, 0);
            this.Controls.SetChildIndex(this.Lab_EditMode, 0);
            this.Controls.SetChildIndex(this.Drop_EditMode, 0);
            this.Controls.SetChildIndex(this.But_Standard, 0);
            this.TPC_TextBox.ResumeLayout(false);
            this.TPC_TextBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_TextBox_DefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_DefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_RegExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_LengthMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TextBox_LengthMin)).EndInit();
            this.TPC_CheckBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CB_CheckBox_Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_CheckBox_Default)).EndInit();
            this.TPC_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Date_Default)).EndInit();
            this.GB_Date_Default.ResumeLayout(false);
            this.GB_Date_Default.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Date_Today)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Date_TodayPlusX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Date_Required)).EndInit();
            this.TPC_DynamicValues.ResumeLayout(false);
            this.TPC_DynamicValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_DynamicValues_Default)).EndInit();
            this.GB_DynamicValues_Default.ResumeLayout(false);
            this.GB_DynamicValues_Default.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DynamicValues_FirstRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DynamicValues_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DynamicValues_Parameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DynamicValues_FunctionSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DynamicValues_Function)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DynamicValues_Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KeyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).EndInit();
            this.TC_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SortNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_KeyType;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_KeyType;
        private LANVOLIA.Client.V2.MyControls.MyTabControl TC_Main;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private LANVOLIA.Client.V2.MyControls.MyButton But_Save;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_TextBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_CheckBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_Date;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_DynamicValues;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_TextBox_DefaultValue;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_TextBox_DefaultValue;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_TextBox_RegExp;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_TextBox_LengthMax;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_TextBox_LengthMin;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_TextBox_DefaultValue;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_TextBox_RegExp;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_TextBox_LengthMax;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_TextBox_LengthMin;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_SortNr;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_SortNr;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_Key;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Key;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_CheckBox_Required;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Date_Required;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Date_Today;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Date_TodayPlusXDays;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Date_TodayPlusX;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Date_TodayPlusX;
        private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Date_Default;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_DynamicValues_Required;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_DynamicValues_FunctionSub;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_DynamicValues_Function;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_DynamicValues_FunctionSub;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_DynamicValues_Function;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_DynamicValues_Parameter;
        private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_DynamicValues_Default;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_DynamicValues_FirstRow;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_DynamicValues_Value;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_DynamicValues_Value;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_CheckBox_Default;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_EditMode;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_EditMode;
        private LANVOLIA.Client.V2.MyControls.MyButton But_Standard;
    }
}
