/*
 * A user control that shows two criteria tables for one item, chosen by lid and genartNr, in two
 * grids stacked by a grid-bag layout. Load_Krits clears both grids and fetches each table from
 * Globals.Services.GenArt with the current user's LID and data language. It then binds the tables,
 * unbinds a grid whose table has no rows, and marks BEZ as sorted ascending in a grid that has
 * rows. Its Owner must be a DlgGenArt, whose layout is suspended during the fetch.
 */
using System.Data;
using System.Windows.Forms;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using Lanvolia.Client.Dialogs;
using System.Drawing;

namespace Lanvolia.Client.Custom
{
    /// <summary>
    /// Zusammenfassende Beschreibung für Prop_GenArtKrit
    /// </summary>
    public class Prop_GenArtKrit : LANVOLIAControl
    {
        /// <summary>
        /// Places the grids in one column (OriginY 0 and 1). Both have WeightY 1, so extra height
        /// is split equally, and the two 5-pixel insets leave a 10-pixel gap between them.
        /// </summary>
        private Infragistics.Win.Misc.UltraGridBagLayoutManager GBL_Manager;
        private LANVOLIAGrid Grid_PFKrit;
        private LANVOLIAGrid Grid_DefKrit;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Prop_GenArtKrit()
        {
            //
            // Erforderlich für die Unterstützung des Windows-Formular-Designers
            //
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            this.GBL_Manager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.Grid_PFKrit = new LANVOLIAGrid();
            this.Grid_DefKrit = new LANVOLIAGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GBL_Manager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_PFKrit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DefKrit)).BeginInit();
            this.SuspendLayout();
            // 
            // GBL_Manager
            // 
            this.GBL_Manager.ContainerControl = this;
            this.GBL_Manager.ExpandToFitHeight = true;
            this.GBL_Manager.ExpandToFitWidth = true;
            this.GBL_Manager.Margins.Bottom = 3;
            this.GBL_Manager.Margins.Left = 3;
            this.GBL_Manager.Margins.Right = 3;
            this.GBL_Manager.Margins.Top = 3;
            // 
            // Grid_PFKrit
            // 
            this.Grid_PFKrit.Cursor = System.Windows.Forms.Cursors.Default;
            gridBagConstraint1.Anchor = Infragistics.Win.Layout.AnchorType.Center;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 5;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            gridBagConstraint1.WeightY = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_PFKrit, gridBagConstraint1);
            this.Grid_PFKrit.Location = new System.Drawing.Point(3, 3);
            this.Grid_PFKrit.Name = "Grid_PFKrit";
            this.GBL_Manager.SetPreferredSize(this.Grid_PFKrit, new System.Drawing.Size(384, 80));
            this.Grid_PFKrit.Size = new System.Drawing.Size(554, 260);
            this.Grid_PFKrit.TabIndex = 0;
            this.Grid_PFKrit.Text = "Grid_PFKrit";
            // 
            // Grid_DefKrit
            // 
            this.Grid_DefKrit.Cursor = System.Windows.Forms.Cursors.Default;
            gridBagConstraint2.Anchor = Infragistics.Win.Layout.AnchorType.Center;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Top = 5;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 1;
            gridBagConstraint2.WeightY = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_DefKrit, gridBagConstraint2);
            this.Grid_DefKrit.Location = new System.Drawing.Point(3, 273);
            this.Grid_DefKrit.Name = "Grid_DefKrit";
            this.GBL_Manager.SetPreferredSize(this.Grid_DefKrit, new System.Drawing.Size(384, 80));
            this.Grid_DefKrit.Size = new System.Drawing.Size(554, 260);
            this.Grid_DefKrit.TabIndex = 1;
            this.Grid_DefKrit.Text = "Grid_DefKrit";
            // 
            // Prop_GenArtKrit
            // 
            this.Controls.Add(this.Grid_DefKrit);
            this.Controls.Add(this.Grid_PFKrit);
            this.Name = "Prop_GenArtKrit";
            this.Size = new System.Drawing.Size(560, 536);
            ((System.ComponentModel.ISupportInitialize)(this.GBL_Manager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_PFKrit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DefKrit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region "Sprache/MSG"

        protected override void Load_MSG()
        {
            // The grid captions come from the message tables, so they follow the user's language.
            Grid_PFKrit.Text = MSG.Get(MSG_LAB.PFLICHT);
            Grid_DefKrit.Text = MSG.Get(MSG_LAB.VORSCHLAG);

            base.Load_MSG();
        }

        #endregion

        #region "Init. Data"

        /// <summary>
        /// Setzt die Datenquellen der Grid auf null
        /// </summary>
        public void ClearControls()
        {
            Grid_PFKrit.DataSource = null;
            Grid_DefKrit.DataSource = null;
        }

        //Muss von der Webmethode befüllt werden
        public bool Load_Krits(decimal lid, decimal genartNr)
        {
            //Mauszeigeranpassungen
            MyCursor.SetWaitCursor();

            ((DlgGenArt)Owner).SuspendLayout();
            try
            {
            // Both grids are unbound first, so if a service call throws, neither keeps data from a
            // previous item. The finally block still resumes the owner's layout and resets the
            // cursor.
            ClearControls();

            System.Data.DataTable dt_PfKrit = Globals.Services.GenArt.Get_PfKrit(lid, genartNr, Globals.User.LID, Globals.User.Sprache_Data).Tables[0];
            System.Data.DataTable dt_DefKrit = Globals.Services.GenArt.Get_DefKrit(lid, genartNr, Globals.User.LID, Globals.User.Sprache_Data).Tables[0];

            Grid_PFKrit.DataSource = dt_PfKrit;
            Grid_DefKrit.DataSource = dt_DefKrit;

            }
            finally
            {
            ((DlgGenArt)Owner).ResumeLayout();
            //Mauszeigeranpassungen
            MyCursor.SetDefaultCursor();
            }

            // This is reached only if the fetch succeeded. When both grids are empty, the empty
            // tables stay bound and false is returned. With 3 rows in Grid_PFKrit and 0 in
            // Grid_DefKrit, Grid_DefKrit is unbound, Grid_PFKrit gets the sort indicator, and the
            // result is true.
            if (Grid_PFKrit.Rows.VisibleRowCount > 0 || Grid_DefKrit.Rows.VisibleRowCount > 0)
            {
                if (Grid_PFKrit.Rows.VisibleRowCount < 1)
                    Grid_PFKrit.DataSource = null;
                else
                    Grid_PFKrit.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

                if (Grid_DefKrit.Rows.VisibleRowCount < 1)
                    Grid_DefKrit.DataSource = null;
                else
                    Grid_DefKrit.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

                return true;
            }
            else return false;
        }
        #endregion
    }
}
