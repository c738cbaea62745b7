/*
 * Stacks two grids vertically with a grid-bag layout: Grid_Einsps on top and Grid_GenArts below.
 * Each setting is passed on to the grids: FilterCategory, PrioEnabled, SelectedTradeFilterVersion,
 * EditMode and FltID go to both grids, and FilterType goes only to Grid_GenArts. Set FltID before
 * calling Load_Data, because the grids take the id from that setter.
 */
using System.Windows.Forms;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;

namespace Lanvolia.Client.Custom;

public class Prop_HandFltEinsp : LANVOLIAControl
{
    #region Fields

    private UltraGridBagLayoutManager GBL_Manager;
    public Grid_HandFltEinsp Grid_Einsps;
    public Grid_HandFltGenArts Grid_GenArts;
    private System.ComponentModel.IContainer components;

    #endregion Fields

    #region Constructor

    public Prop_HandFltEinsp()
    {
        InitializeComponent();

        // The grids are created inside InitializeComponent, so Owner can only be set after it
        // returns.
        Grid_Einsps.Owner = this;
        Grid_GenArts.Owner = this;
    }

    #endregion Constructor

    #region Properties

    public short FilterCategory
    {
        set
        {
            // Forwarded to both grids, so they always filter by the same category.
            Grid_Einsps.FilterCategory = value;
            Grid_GenArts.FilterCategory = value;
        }
    }

    public short FilterType
    {
        set { Grid_GenArts.FilterType = value; }
    }

    public bool PrioEnabled
    {
        set
        {
            Grid_Einsps.PrioEnabled = value;
            Grid_GenArts.PrioEnabled = value;
        }
    }

    public short SelectedTradeFilterVersion
    {
        set
        {
            Grid_Einsps.SelectedTradeFilterVersion = value;
            Grid_GenArts.SelectedTradeFilterVersion = value;
        }
    }

    #endregion Properties

    #region Methods

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();

        Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
        Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
        GBL_Manager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(components);
        Grid_Einsps = new Grid_HandFltEinsp();
        Grid_GenArts = new Grid_HandFltGenArts();
        ((System.ComponentModel.ISupportInitialize)GBL_Manager).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Grid_Einsps).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Grid_GenArts).BeginInit();
        SuspendLayout();
        //
        // GBL_Manager
        //
        GBL_Manager.ContainerControl = this;
        GBL_Manager.ExpandToFitHeight = true;
        GBL_Manager.ExpandToFitWidth = true;
        GBL_Manager.Margins.Bottom = 3;
        GBL_Manager.Margins.Left = 3;
        GBL_Manager.Margins.Right = 3;
        GBL_Manager.Margins.Top = 3;
        //
        // Grid_Einsps
        //
        Grid_Einsps.Cursor = Cursors.Default;
        gridBagConstraint1.Anchor = AnchorType.North;
        gridBagConstraint1.Fill = FillType.Both;
        gridBagConstraint1.Insets.Bottom = 5;
        gridBagConstraint1.OriginX = 0;
        gridBagConstraint1.OriginY = 0;
        gridBagConstraint1.WeightY = 1F;
        GBL_Manager.SetGridBagConstraint(Grid_Einsps, gridBagConstraint1);
        Grid_Einsps.Location = new System.Drawing.Point(3, 3);
        Grid_Einsps.Name = "Grid_Einsps";
        GBL_Manager.SetPreferredSize(Grid_Einsps, new System.Drawing.Size(384, 80));
        Grid_Einsps.Size = new System.Drawing.Size(682, 336);
        Grid_Einsps.TabIndex = 0;
        Grid_Einsps.Text = "Grid_Einsps";
        Grid_Einsps.KeyDown += Grid_Einsps_KeyDown;
        //
        // Grid_GenArts
        //
        Grid_GenArts.Cursor = Cursors.Default;
        gridBagConstraint2.Anchor = AnchorType.North;
        gridBagConstraint2.Fill = FillType.Both;
        gridBagConstraint2.Insets.Top = 5;
        gridBagConstraint2.OriginX = 0;
        gridBagConstraint2.OriginY = 1;
        gridBagConstraint2.WeightY = 1F;
        GBL_Manager.SetGridBagConstraint(Grid_GenArts, gridBagConstraint2);
        Grid_GenArts.Location = new System.Drawing.Point(3, 349);
        Grid_GenArts.Name = "Grid_GenArts";
        GBL_Manager.SetPreferredSize(Grid_GenArts, new System.Drawing.Size(384, 80));
        Grid_GenArts.Size = new System.Drawing.Size(682, 336);
        Grid_GenArts.TabIndex = 1;
        Grid_GenArts.Text = "Grid_GenArts";
        Grid_GenArts.KeyDown += Grid_GenArts_KeyDown;
        //
        // Prop_HandFltEinsp
        //
        Controls.Add(Grid_GenArts);
        Controls.Add(Grid_Einsps);
        Name = "Prop_HandFltEinsp";
        Size = new System.Drawing.Size(688, 688);
        ((System.ComponentModel.ISupportInitialize)GBL_Manager).EndInit();
        ((System.ComponentModel.ISupportInitialize)Grid_Einsps).EndInit();
        ((System.ComponentModel.ISupportInitialize)Grid_GenArts).EndInit();
        ResumeLayout(false);
    }

    protected override void Load_MSG()
    {
        // Captions are set before the base class loads its own texts.
        Grid_Einsps.Text = Globals.MSG.Get(Globals.MSG_DLG.EINSP);
        Grid_GenArts.Text = Globals.MSG.Get(Globals.MSG_DLG.GENARTS);
        base.Load_MSG();
    }

    #endregion Methods

    #region Properties

    public override bool EditMode
    {
        get
        {
            return base.EditMode;
        }
        set
        {
            base.EditMode = value;
            Grid_Einsps.EditMode = value;
            Grid_GenArts.EditMode = value;
        }
    }

    public decimal FltID
    {
        set
        {
            // Unbinding first clears rows left over from the previous id, so the grids show
            // nothing until data is loaded again.
            Grid_Einsps.DataSource = null;
            Grid_GenArts.DataSource = null;

            Grid_Einsps.FltID = value;
            Grid_GenArts.FltID = value;
        }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Only the upper grid is reloaded. The lower grid is emptied rather than refreshed.
    /// </summary>
    public void Load_Data()
    {
        Grid_Einsps.Load_Data();
        Grid_GenArts.DataSource = null;
    }

    private void Grid_Einsps_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void Grid_GenArts_KeyDown(object sender, KeyEventArgs e)
    {
    }

    #endregion Methods
}
