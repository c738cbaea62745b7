using System.Windows.Forms;
using Infragistics.Win;

namespace Lanvolia.Client.Custom
{
    using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

    public partial class Prop_GenArt : LANVOLIAControl
    {
        // Variablen

        private LANVOLIALabel Lab_LID;
        private LANVOLIATextEditor Txt_LID;
        private LANVOLIALabel Lab_GenArtNr;
        private LANVOLIANumericEditor Txt_GenArtNr;
        private LANVOLIALabel Lab_Bez;
        private LANVOLIATextEditor Txt_Bez;
        private LANVOLIATextEditor Txt_NormBez;
        private LANVOLIALabel Lab_NormBez;
        private LANVOLIATextEditor Txt_Baugru;
        private LANVOLIALabel Lab_Baugru;
        private LANVOLIATextEditor Txt_Verw;
        private LANVOLIALabel Lab_Verw;
        private LANVOLIACheckEditor CB_PKW;
        private LANVOLIACheckEditor CB_NKW;
        private LANVOLIACheckEditor CB_Motor;
        private LANVOLIACheckEditor CB_Uni;
        private LANVOLIACheckEditor CB_FzgUnAb;
        private LANVOLIACheckEditor CB_DelTrans;
        private LANVOLIAButton But_Save;
        private LANVOLIACheckEditor CB_Achse;
        private System.ComponentModel.Container components = null;

        // Ende Variablen

        public Prop_GenArt()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Lab_LID = new LANVOLIALabel();
            Txt_LID = new LANVOLIATextEditor();
            Lab_GenArtNr = new LANVOLIALabel();
            Txt_GenArtNr = new LANVOLIANumericEditor();
            Lab_Bez = new LANVOLIALabel();
            Txt_Bez = new LANVOLIATextEditor();
            Txt_NormBez = new LANVOLIATextEditor();
            Lab_NormBez = new LANVOLIALabel();
            Txt_Baugru = new LANVOLIATextEditor();
            Lab_Baugru = new LANVOLIALabel();
            Txt_Verw = new LANVOLIATextEditor();
            Lab_Verw = new LANVOLIALabel();
            CB_PKW = new LANVOLIACheckEditor();
            CB_NKW = new LANVOLIACheckEditor();
            CB_Motor = new LANVOLIACheckEditor();
            CB_Uni = new LANVOLIACheckEditor();
            CB_FzgUnAb = new LANVOLIACheckEditor();
            CB_DelTrans = new LANVOLIACheckEditor();
            But_Save = new LANVOLIAButton();
            CB_Achse = new LANVOLIACheckEditor();
            CB_Motorrad = new LANVOLIACheckEditor();
            ((System.ComponentModel.ISupportInitialize)(Txt_LID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_GenArtNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_NormBez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Baugru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Verw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_PKW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_NKW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Motor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Uni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_FzgUnAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_DelTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Achse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Motorrad)).BeginInit();
            SuspendLayout();
            // 
            // Lab_LID
            // 
            appearance1.TextVAlignAsString = "Middle";
            Lab_LID.Appearance = appearance1;
            Lab_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_LID.Location = new System.Drawing.Point(3, 3);
            Lab_LID.Name = "Lab_LID";
            Lab_LID.Size = new System.Drawing.Size(100, 25);
            Lab_LID.TabIndex = 0;
            Lab_LID.Text = "Lab_LID";
            // 
            // Txt_LID
            // 
            Txt_LID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_LID.AutoSize = false;
            Txt_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_LID.Location = new System.Drawing.Point(109, 3);
            Txt_LID.Name = "Txt_LID";
            Txt_LID.ReadOnly = true;
            Txt_LID.Size = new System.Drawing.Size(152, 25);
            Txt_LID.TabIndex = 1;
            Txt_LID.TabStop = false;
            // 
            // Lab_GenArtNr
            // 
            appearance2.TextVAlignAsString = "Middle";
            Lab_GenArtNr.Appearance = appearance2;
            Lab_GenArtNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_GenArtNr.Location = new System.Drawing.Point(3, 34);
            Lab_GenArtNr.Name = "Lab_GenArtNr";
            Lab_GenArtNr.Size = new System.Drawing.Size(100, 25);
            Lab_GenArtNr.TabIndex = 2;
            Lab_GenArtNr.Text = "Lab_GenArtNr";
            // 
            // Txt_GenArtNr
            // 
            Txt_GenArtNr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_GenArtNr.AutoSize = false;
            Txt_GenArtNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_GenArtNr.Location = new System.Drawing.Point(109, 34);
            Txt_GenArtNr.MaskInput = "nnnnn";
            Txt_GenArtNr.MaxValue = 99999;
            Txt_GenArtNr.MinValue = 0;
            Txt_GenArtNr.Name = "Txt_GenArtNr";
            Txt_GenArtNr.Nullable = true;
            Txt_GenArtNr.PromptChar = ' ';
            Txt_GenArtNr.ReadOnly = true;
            Txt_GenArtNr.Size = new System.Drawing.Size(152, 25);
            Txt_GenArtNr.TabIndex = 3;
            Txt_GenArtNr.TabStop = false;
            Txt_GenArtNr.Value = null;
            // 
            // Lab_Bez
            // 
            appearance3.TextVAlignAsString = "Middle";
            Lab_Bez.Appearance = appearance3;
            Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Bez.Location = new System.Drawing.Point(3, 65);
            Lab_Bez.Name = "Lab_Bez";
            Lab_Bez.Size = new System.Drawing.Size(100, 25);
            Lab_Bez.TabIndex = 4;
            Lab_Bez.Text = "Lab_Bez";
            // 
            // Txt_Bez
            // 
            Txt_Bez.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_Bez.AutoSize = false;
            Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_Bez.Location = new System.Drawing.Point(109, 65);
            Txt_Bez.MaxLength = 60;
            Txt_Bez.Name = "Txt_Bez";
            Txt_Bez.Size = new System.Drawing.Size(152, 25);
            Txt_Bez.TabIndex = 5;
            Txt_Bez.TextChanged += new System.EventHandler(Txt_New_Bez_TextChanged);
            // 
            // Txt_NormBez
            // 
            Txt_NormBez.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_NormBez.AutoSize = false;
            Txt_NormBez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_NormBez.Location = new System.Drawing.Point(109, 96);
            Txt_NormBez.MaxLength = 60;
            Txt_NormBez.Name = "Txt_NormBez";
            Txt_NormBez.Size = new System.Drawing.Size(152, 25);
            Txt_NormBez.TabIndex = 7;
            Txt_NormBez.TextChanged += new System.EventHandler(Txt_Bez_TextChanged);
            // 
            // Lab_NormBez
            // 
            appearance4.TextVAlignAsString = "Middle";
            Lab_NormBez.Appearance = appearance4;
            Lab_NormBez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_NormBez.Location = new System.Drawing.Point(3, 96);
            Lab_NormBez.Name = "Lab_NormBez";
            Lab_NormBez.Size = new System.Drawing.Size(100, 25);
            Lab_NormBez.TabIndex = 6;
            Lab_NormBez.Text = "Lab_NormBez";
            // 
            // Txt_Baugru
            // 
            Txt_Baugru.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_Baugru.AutoSize = false;
            Txt_Baugru.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_Baugru.Location = new System.Drawing.Point(109, 127);
            Txt_Baugru.Name = "Txt_Baugru";
            Txt_Baugru.ReadOnly = true;
            Txt_Baugru.Size = new System.Drawing.Size(152, 25);
            Txt_Baugru.TabIndex = 9;
            Txt_Baugru.TabStop = false;
            // 
            // Lab_Baugru
            // 
            appearance5.TextVAlignAsString = "Middle";
            Lab_Baugru.Appearance = appearance5;
            Lab_Baugru.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Baugru.Location = new System.Drawing.Point(3, 127);
            Lab_Baugru.Name = "Lab_Baugru";
            Lab_Baugru.Size = new System.Drawing.Size(100, 25);
            Lab_Baugru.TabIndex = 8;
            Lab_Baugru.Text = "Lab_Baugru";
            // 
            // Txt_Verw
            // 
            Txt_Verw.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txt_Verw.AutoSize = false;
            Txt_Verw.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Txt_Verw.Location = new System.Drawing.Point(109, 158);
            Txt_Verw.Name = "Txt_Verw";
            Txt_Verw.ReadOnly = true;
            Txt_Verw.Size = new System.Drawing.Size(152, 25);
            Txt_Verw.TabIndex = 11;
            Txt_Verw.TabStop = false;
            // 
            // Lab_Verw
            // 
            appearance6.TextVAlignAsString = "Middle";
            Lab_Verw.Appearance = appearance6;
            Lab_Verw.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Verw.Location = new System.Drawing.Point(3, 158);
            Lab_Verw.Name = "Lab_Verw";
            Lab_Verw.Size = new System.Drawing.Size(100, 25);
            Lab_Verw.TabIndex = 10;
            Lab_Verw.Text = "Lab_Verw";
            // 
            // CB_PKW
            // 
            appearance7.FontData.Name = "Microsoft YaHei";
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.TextVAlignAsString = "Middle";
            CB_PKW.Appearance = appearance7;
            CB_PKW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_PKW.Location = new System.Drawing.Point(3, 189);
            CB_PKW.Name = "CB_PKW";
            CB_PKW.ReadOnly = false;
            CB_PKW.RightToLeft = RightToLeft.No;
            CB_PKW.Size = new System.Drawing.Size(119, 25);
            CB_PKW.TabIndex = 12;
            CB_PKW.Text = "CB_PKW";
            CB_PKW.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_NKW
            // 
            appearance8.FontData.Name = "Microsoft YaHei";
            appearance8.FontData.SizeInPoints = 9F;
            appearance8.TextVAlignAsString = "Middle";
            CB_NKW.Appearance = appearance8;
            CB_NKW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_NKW.Location = new System.Drawing.Point(3, 220);
            CB_NKW.Name = "CB_NKW";
            CB_NKW.ReadOnly = false;
            CB_NKW.RightToLeft = RightToLeft.No;
            CB_NKW.Size = new System.Drawing.Size(119, 25);
            CB_NKW.TabIndex = 13;
            CB_NKW.Text = "CB_NKW";
            CB_NKW.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_Motor
            // 
            appearance9.FontData.Name = "Microsoft YaHei";
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.TextVAlignAsString = "Middle";
            CB_Motor.Appearance = appearance9;
            CB_Motor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_Motor.Location = new System.Drawing.Point(3, 251);
            CB_Motor.Name = "CB_Motor";
            CB_Motor.ReadOnly = false;
            CB_Motor.RightToLeft = RightToLeft.No;
            CB_Motor.Size = new System.Drawing.Size(119, 25);
            CB_Motor.TabIndex = 14;
            CB_Motor.Text = "CB_Motor";
            CB_Motor.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_Uni
            // 
            appearance10.FontData.Name = "Microsoft YaHei";
            appearance10.FontData.SizeInPoints = 9F;
            appearance10.TextVAlignAsString = "Middle";
            CB_Uni.Appearance = appearance10;
            CB_Uni.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_Uni.Location = new System.Drawing.Point(128, 189);
            CB_Uni.Name = "CB_Uni";
            CB_Uni.ReadOnly = false;
            CB_Uni.RightToLeft = RightToLeft.No;
            CB_Uni.Size = new System.Drawing.Size(119, 25);
            CB_Uni.TabIndex = 16;
            CB_Uni.Text = "CB_Uni";
            CB_Uni.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_FzgUnAb
            // 
            appearance11.FontData.Name = "Microsoft YaHei";
            appearance11.FontData.SizeInPoints = 9F;
            appearance11.TextVAlignAsString = "Middle";
            CB_FzgUnAb.Appearance = appearance11;
            CB_FzgUnAb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_FzgUnAb.Location = new System.Drawing.Point(128, 220);
            CB_FzgUnAb.Name = "CB_FzgUnAb";
            CB_FzgUnAb.ReadOnly = false;
            CB_FzgUnAb.RightToLeft = RightToLeft.No;
            CB_FzgUnAb.Size = new System.Drawing.Size(119, 25);
            CB_FzgUnAb.TabIndex = 17;
            CB_FzgUnAb.Text = "CB_FzgUnAb";
            CB_FzgUnAb.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_DelTrans
            // 
            appearance12.FontData.Name = "Microsoft YaHei";
            appearance12.FontData.SizeInPoints = 9F;
            appearance12.TextVAlignAsString = "Middle";
            CB_DelTrans.Appearance = appearance12;
            CB_DelTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_DelTrans.Location = new System.Drawing.Point(3, 313);
            CB_DelTrans.Name = "CB_DelTrans";
            CB_DelTrans.ReadOnly = false;
            CB_DelTrans.RightToLeft = RightToLeft.No;
            CB_DelTrans.Size = new System.Drawing.Size(175, 25);
            CB_DelTrans.TabIndex = 19;
            CB_DelTrans.Text = "CB_DelTrans";
            CB_DelTrans.Visible = false;
            CB_DelTrans.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // But_Save
            // 
            But_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            But_Save.Enabled = false;
            But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            But_Save.Location = new System.Drawing.Point(176, 344);
            But_Save.Name = "But_Save";
            But_Save.Size = new System.Drawing.Size(85, 25);
            But_Save.TabIndex = 20;
            But_Save.Text = "But_Save";
            But_Save.Visible = false;
            But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // CB_Achse
            // 
            appearance13.FontData.Name = "Microsoft YaHei";
            appearance13.FontData.SizeInPoints = 9F;
            appearance13.TextVAlignAsString = "Middle";
            CB_Achse.Appearance = appearance13;
            CB_Achse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_Achse.Location = new System.Drawing.Point(128, 251);
            CB_Achse.Name = "CB_Achse";
            CB_Achse.ReadOnly = false;
            CB_Achse.RightToLeft = RightToLeft.No;
            CB_Achse.Size = new System.Drawing.Size(119, 25);
            CB_Achse.TabIndex = 18;
            CB_Achse.Text = "CB_Achse";
            CB_Achse.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // CB_Motorrad
            // 
            appearance14.FontData.Name = "Microsoft YaHei";
            appearance14.FontData.SizeInPoints = 9F;
            appearance14.TextVAlignAsString = "Middle";
            CB_Motorrad.Appearance = appearance14;
            CB_Motorrad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CB_Motorrad.Location = new System.Drawing.Point(3, 282);
            CB_Motorrad.Name = "CB_Motorrad";
            CB_Motorrad.ReadOnly = false;
            CB_Motorrad.RightToLeft = RightToLeft.No;
            CB_Motorrad.Size = new System.Drawing.Size(119, 25);
            CB_Motorrad.TabIndex = 15;
            CB_Motorrad.Text = "CB_Motorrad";
            CB_Motorrad.CheckedChanged += new System.EventHandler(ValueChanged);
            // 
            // Prop_GenArt
            // 
            Controls.Add(CB_Motorrad);
            Controls.Add(CB_Achse);
            Controls.Add(But_Save);
            Controls.Add(CB_DelTrans);
            Controls.Add(CB_FzgUnAb);
            Controls.Add(CB_Uni);
            Controls.Add(CB_Motor);
            Controls.Add(CB_NKW);
            Controls.Add(CB_PKW);
            Controls.Add(Txt_Verw);
            Controls.Add(Lab_Verw);
            Controls.Add(Txt_Baugru);
            Controls.Add(Lab_Baugru);
            Controls.Add(Txt_NormBez);
            Controls.Add(Lab_NormBez);
            Controls.Add(Txt_Bez);
            Controls.Add(Lab_Bez);
            Controls.Add(Txt_GenArtNr);
            Controls.Add(Lab_GenArtNr);
            Controls.Add(Txt_LID);
            Controls.Add(Lab_LID);
            Name = "Prop_GenArt";
            Size = new System.Drawing.Size(264, 376);
            ((System.ComponentModel.ISupportInitialize)(Txt_LID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_GenArtNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_NormBez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Baugru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Verw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_PKW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_NKW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Motor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Uni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_FzgUnAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_DelTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Achse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Motorrad)).EndInit();
            ResumeLayout(false);

        }

        #region MSG-System

        protected override void Load_MSG()
        {
            Lab_LID.Text = Globals.MSG.Get(Globals.MSG_LAB.LID);
            Lab_GenArtNr.Text = Globals.MSG.Get(Globals.MSG_LAB.GENARTNR);
            Lab_Bez.Text = Globals.MSG.Get(Globals.MSG_LAB.BEZ);
            Lab_NormBez.Text = Globals.MSG.Get(Globals.MSG_LAB.NORMBEZ);
            Lab_Baugru.Text = Globals.MSG.Get(Globals.MSG_LAB.BAUGRU);
            Lab_Verw.Text = Globals.MSG.Get(Globals.MSG_LAB.VERWEND);
            CB_PKW.Text = Globals.MSG.Get(Globals.MSG_LAB.PKW);
            CB_NKW.Text = Globals.MSG.Get(Globals.MSG_LAB.NKW);
            CB_Motor.Text = Globals.MSG.Get(Globals.MSG_LAB.MOT);
            CB_Motorrad.Text = Globals.MSG.Get(Globals.MSG_LAB.MOTORRAD);
            CB_Uni.Text = Globals.MSG.Get(Globals.MSG_LAB.UNI);
            CB_FzgUnAb.Text = Globals.MSG.Get(Globals.MSG_LAB.FZGUNAB);
            CB_Achse.Text = Globals.MSG.Get(Globals.MSG_LAB.ACHSE);
            CB_DelTrans.Text = Globals.MSG.Get(Globals.MSG_LAB.DEL_TRANS);
            But_Save.Text = Globals.MSG.Get(Globals.MSG_BUT.SAVE);

            base.Load_MSG();
        }

        #endregion
    } //end of class Prop_GenArt
} //end of namespace Lanvolia.Client.Custom
