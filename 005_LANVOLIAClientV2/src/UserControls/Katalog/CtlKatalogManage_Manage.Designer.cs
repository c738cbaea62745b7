namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    partial class CtlKatalogManage_Manage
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
            this.TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            this.GB_Trees = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.Assign_Tree = new LANVOLIA.Client.V2.UserControls.Katalog.CtlKatalogManage_AssignTree();
            this.GB_Languages = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.Assign_Language = new LANVOLIA.Client.V2.UserControls.Katalog.CtlKatalogManage_AssignLanguage();
            this.GB_Einspeiser = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.Assign_Einspeiser = new LANVOLIA.Client.V2.UserControls.Katalog.CtlKatalogManage_AssignEinspeiser();
            this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.TLP_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trees)).BeginInit();
            this.GB_Trees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Languages)).BeginInit();
            this.GB_Languages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Einspeiser)).BeginInit();
            this.GB_Einspeiser.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_Main
            // 
            this.TLP_Main.ColumnCount = 1;
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Main.Controls.Add(this.GB_Trees, 0, 0);
            this.TLP_Main.Controls.Add(this.GB_Languages, 0, 2);
            this.TLP_Main.Controls.Add(this.GB_Einspeiser, 0, 4);
            this.TLP_Main.Controls.Add(this.But_Save, 0, 6);
            this.TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Main.Location = new System.Drawing.Point(0, 0);
            this.TLP_Main.Name = "TLP_Main";
            this.TLP_Main.RowCount = 7;
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.90909F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.90909F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.63636F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.63636F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.45455F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.45455F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_Main.Size = new System.Drawing.Size(677, 660);
            this.TLP_Main.TabIndex = 0;
            // 
            // GB_Trees
            // 
            this.GB_Trees.Controls.Add(this.Assign_Tree);
            this.GB_Trees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Trees.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Trees.Location = new System.Drawing.Point(3, 3);
            this.GB_Trees.Name = "GB_Trees";
            this.TLP_Main.SetRowSpan(this.GB_Trees, 2);
            this.GB_Trees.Size = new System.Drawing.Size(671, 130);
            this.GB_Trees.TabIndex = 0;
            this.GB_Trees.Text = "GB_Trees";
            this.GB_Trees.TextID = ((short)(557));
            this.GB_Trees.Visible = false;
            // 
            // Assign_Tree
            // 
            this.Assign_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Assign_Tree.EditMode = true;
            this.Assign_Tree.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Assign_Tree.Location = new System.Drawing.Point(3, 20);
            this.Assign_Tree.MustSave = false;
            this.Assign_Tree.Name = "Assign_Tree";
            this.Assign_Tree.Owner = null;
            this.Assign_Tree.Size = new System.Drawing.Size(665, 107);
            this.Assign_Tree.TabIndex = 0;
            this.Assign_Tree.UseCheckSave = true;
            this.Assign_Tree.Working = false;
            this.Assign_Tree.ValueChanged += new System.EventHandler(this.Assign_ValueChanged);
            // 
            // GB_Languages
            // 
            this.GB_Languages.Controls.Add(this.Assign_Language);
            this.GB_Languages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Languages.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Languages.Location = new System.Drawing.Point(3, 139);
            this.GB_Languages.Name = "GB_Languages";
            this.TLP_Main.SetRowSpan(this.GB_Languages, 2);
            this.GB_Languages.Size = new System.Drawing.Size(671, 166);
            this.GB_Languages.TabIndex = 1;
            this.GB_Languages.Text = "GB_Languages";
            this.GB_Languages.TextID = ((short)(609));
            this.GB_Languages.Visible = false;
            // 
            // Assign_Language
            // 
            this.Assign_Language.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Assign_Language.EditMode = true;
            this.Assign_Language.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Assign_Language.Location = new System.Drawing.Point(3, 20);
            this.Assign_Language.MustSave = false;
            this.Assign_Language.Name = "Assign_Language";
            this.Assign_Language.Owner = null;
            this.Assign_Language.Size = new System.Drawing.Size(665, 143);
            this.Assign_Language.TabIndex = 0;
            this.Assign_Language.UseCheckSave = true;
            this.Assign_Language.Working = false;
            this.Assign_Language.ValueChanged += new System.EventHandler(this.Assign_ValueChanged);
            // 
            // GB_Einspeiser
            // 
            this.GB_Einspeiser.Controls.Add(this.Assign_Einspeiser);
            this.GB_Einspeiser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Einspeiser.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Einspeiser.Location = new System.Drawing.Point(3, 311);
            this.GB_Einspeiser.Name = "GB_Einspeiser";
            this.TLP_Main.SetRowSpan(this.GB_Einspeiser, 2);
            this.GB_Einspeiser.Size = new System.Drawing.Size(671, 314);
            this.GB_Einspeiser.TabIndex = 2;
            this.GB_Einspeiser.Text = "GB_Einspeiser";
            this.GB_Einspeiser.TextID = ((short)(556));
            this.GB_Einspeiser.Visible = false;
            // 
            // Assign_Einspeiser
            // 
            this.Assign_Einspeiser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Assign_Einspeiser.EditMode = true;
            this.Assign_Einspeiser.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Assign_Einspeiser.Location = new System.Drawing.Point(3, 20);
            this.Assign_Einspeiser.MustSave = false;
            this.Assign_Einspeiser.Name = "Assign_Einspeiser";
            this.Assign_Einspeiser.Owner = null;
            this.Assign_Einspeiser.Size = new System.Drawing.Size(665, 291);
            this.Assign_Einspeiser.TabIndex = 0;
            this.Assign_Einspeiser.UseCheckSave = true;
            this.Assign_Einspeiser.Working = false;
            this.Assign_Einspeiser.ValueChanged += new System.EventHandler(this.Assign_ValueChanged);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Save.Location = new System.Drawing.Point(589, 632);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Enabled;
            this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Visible;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 3;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = ((short)(580));
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // CtlKatalogManage_Manage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLP_Main);
            this.Name = "CtlKatalogManage_Manage";
            this.Size = new System.Drawing.Size(677, 660);
            this.TLP_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trees)).EndInit();
            this.GB_Trees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Languages)).EndInit();
            this.GB_Languages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Einspeiser)).EndInit();
            this.GB_Einspeiser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TLP_Main;
        private MyControls.MyGroupBox GB_Trees;
        private MyControls.MyGroupBox GB_Languages;
        private MyControls.MyGroupBox GB_Einspeiser;
        private MyControls.MyButton But_Save;
        private CtlKatalogManage_AssignTree Assign_Tree;
        private CtlKatalogManage_AssignLanguage Assign_Language;
        private CtlKatalogManage_AssignEinspeiser Assign_Einspeiser;
    }
}
