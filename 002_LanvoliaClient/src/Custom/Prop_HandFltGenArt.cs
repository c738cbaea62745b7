/*
 * Lays out a tree on the left, Search_GenArt in the upper right and Grid_Einsps in the lower
 * right, with splitters between them. FltID clears all three parts and passes the new id to each.
 * Load_GenArt puts one given row into the search grid and then loads the detail grid for it.
 * Load_AllGenArts switches the owning Prop_HandFlt to its GenArt tab and fills the search grid
 * from the service. It also clears the detail grid, so nothing stale stays beside the new list.
 */
using System.Windows.Forms;

namespace Lanvolia.Client.Custom;

public class Prop_HandFltGenArt : LANVOLIAControl
{
    #region Enumeration

    /// <summary>
    /// Decides which of the two bitmask arguments Load_AllGenArts sends; the other one is sent as
    /// null.
    /// </summary>
    public enum Load_allGenArts_Mode
    {
        New,
        Unchanged
    }

    #endregion Enumeration

    #region Fields

    public Search_GenArt Search_GenArt;
    public Grid_HandFltGenArtEinsp Grid_Einsps;
    private Tree_HandFlt Tree;
    private Panel Pan_Tree;
    private Splitter Split_Vert;
    private Panel Pan_Einsp;
    private Splitter Split_Horz;
    private Panel Pan_Search;
    private readonly System.ComponentModel.IContainer components;

    #endregion Fields

    #region Constructor

    public Prop_HandFltGenArt()
    {
        InitializeComponent();

        // These links need the child controls from InitializeComponent, so they must come after
        // it.
        Search_GenArt.Owner = this;
        Search_GenArt.Grid_Owner = this;
        Tree.Owner = this;
    }

    #endregion Constructor

    #region Properties

    public short FilterCategory
    {
        set
        {
            Grid_Einsps.FilterCategory = value;
        }
    }

    public bool PrioEnabled
    {
        set
        {
            Grid_Einsps.PrioEnabled = value;
        }
    }

    /// <summary>
    /// Sent to all three children so that the tree, the search and the detail grid use the same
    /// version.
    /// </summary>
    public short SelectedTradeFilterVersion
    {
        set
        {
            Tree.SelectedTradeFilterVersion = value;
            Grid_Einsps.SelectedTradeFilterVersion = value;
            Search_GenArt.SelectedTradeFilterVersion = value;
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

    /// <summary>
    /// WinForms docks the controls in reverse order of addition. Pan_Tree takes the left edge
    /// first, then Split_Vert, then Pan_Einsp and Split_Horz take the bottom, and Pan_Search fills
    /// what is left.
    /// </summary>
    private void InitializeComponent()
    {
        var click = new Infragistics.Win.Appearance();

        Search_GenArt = new Search_GenArt();
        Grid_Einsps = new Grid_HandFltGenArtEinsp();
        Tree = new Tree_HandFlt();
        Pan_Tree = new Panel();
        Split_Vert = new Splitter();
        Pan_Einsp = new Panel();
        Split_Horz = new Splitter();
        Pan_Search = new Panel();
        ((System.ComponentModel.ISupportInitialize)Grid_Einsps).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Tree).BeginInit();
        Pan_Tree.SuspendLayout();
        Pan_Einsp.SuspendLayout();
        Pan_Search.SuspendLayout();
        SuspendLayout();
        //
        // Search_GenArt
        //
        Search_GenArt.BezSearch = false;
        Search_GenArt.Dock = DockStyle.Fill;
        Search_GenArt.EditMode = false;
        Search_GenArt.Location = new System.Drawing.Point(0, 0);
        Search_GenArt.Mode_React = 4;
        Search_GenArt.Mode_Search = 3;
        Search_GenArt.Name = "Search_GenArt";
        Search_GenArt.Node = -1m;
        Search_GenArt.Owner = null;
        Search_GenArt.Size = new System.Drawing.Size(560, 336);
        Search_GenArt.TabIndex = 0;
        Search_GenArt.Tree = -1m;
        //
        // Grid_Einsps
        //
        Grid_Einsps.Dock = DockStyle.Fill;
        Grid_Einsps.Location = new System.Drawing.Point(0, 0);
        Grid_Einsps.Name = "Grid_Einsps";
        Grid_Einsps.Size = new System.Drawing.Size(560, 320);
        Grid_Einsps.TabIndex = 0;
        Grid_Einsps.Text = "Grid_Einsps";
        Grid_Einsps.KeyDown += Grid_Einsps_KeyDown;
        //
        // Tree
        //
        click.FontData.Name = "Microsoft YaHei";
        click.FontData.SizeInPoints = 9F;
        Tree.Appearance = click;
        Tree.Dock = DockStyle.Fill;
        Tree.Location = new System.Drawing.Point(0, 0);
        Tree.Name = "Tree";
        Tree.Size = new System.Drawing.Size(256, 664);
        Tree.TabIndex = 1;
        //
        // Pan_Tree
        //
        Pan_Tree.Controls.Add(Tree);
        Pan_Tree.Dock = DockStyle.Left;
        Pan_Tree.Location = new System.Drawing.Point(0, 0);
        Pan_Tree.Name = "Pan_Tree";
        Pan_Tree.Size = new System.Drawing.Size(256, 664);
        Pan_Tree.TabIndex = 2;
        //
        // Split_Vert
        //
        Split_Vert.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        Split_Vert.Location = new System.Drawing.Point(256, 0);
        Split_Vert.Name = "Split_Vert";
        Split_Vert.Size = new System.Drawing.Size(8, 664);
        Split_Vert.TabIndex = 3;
        Split_Vert.TabStop = false;
        //
        // Pan_Einsp
        //
        Pan_Einsp.Controls.Add(Grid_Einsps);
        Pan_Einsp.Dock = DockStyle.Bottom;
        Pan_Einsp.Location = new System.Drawing.Point(264, 344);
        Pan_Einsp.Name = "Pan_Einsp";
        Pan_Einsp.Size = new System.Drawing.Size(560, 320);
        Pan_Einsp.TabIndex = 4;
        //
        // Split_Horz
        //
        Split_Horz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        Split_Horz.Dock = DockStyle.Bottom;
        Split_Horz.Location = new System.Drawing.Point(264, 336);
        Split_Horz.Name = "Split_Horz";
        Split_Horz.Size = new System.Drawing.Size(560, 8);
        Split_Horz.TabIndex = 5;
        Split_Horz.TabStop = false;
        //
        // Pan_Search
        //
        Pan_Search.Controls.Add(Search_GenArt);
        Pan_Search.Dock = DockStyle.Fill;
        Pan_Search.Location = new System.Drawing.Point(264, 0);
        Pan_Search.Name = "Pan_Search";
        Pan_Search.Size = new System.Drawing.Size(560, 336);
        Pan_Search.TabIndex = 6;
        //
        // Prop_HandFltGenArt
        //
        Controls.Add(Pan_Search);
        Controls.Add(Split_Horz);
        Controls.Add(Pan_Einsp);
        Controls.Add(Split_Vert);
        Controls.Add(Pan_Tree);
        Name = "Prop_HandFltGenArt";
        Size = new System.Drawing.Size(824, 664);
        ((System.ComponentModel.ISupportInitialize)Grid_Einsps).EndInit();
        ((System.ComponentModel.ISupportInitialize)Tree).EndInit();
        Pan_Tree.ResumeLayout(false);
        Pan_Einsp.ResumeLayout(false);
        Pan_Search.ResumeLayout(false);
        ResumeLayout(false);

    }

    protected override void Load_MSG()
    {
        Grid_Einsps.Text = Globals.MSG.Get(Globals.MSG_DLG.EINSP);

        base.Load_MSG();
    }

    private void Grid_Einsps_KeyDown(object sender, KeyEventArgs e)
    {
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
            Search_GenArt.EditMode = value;
        }
    }

    public decimal FltID
    {
        set
        {
            // All three views are emptied before the new id is given out, so no rows from the old
            // id remain visible.
            Tree.Nodes.Clear();
            Search_GenArt.Grid_GenArts.DataSource = null;
            Grid_Einsps.DataSource = null;

            Search_GenArt.FltID = value;
            Grid_Einsps.FltID = value;
            Tree.FltID = value;
        }
    }

    #endregion Properties

    #region Methods

    public void Load_Data()
    {
        Tree.Load_Data();
    }

    /// <summary>
    /// Builds a five-column table with exactly one row from the arguments and binds it to the
    /// search grid. For example, lid 7 and genartNr 120 give a single row with LID=7 and
    /// GENARTNR=120. It then loads Grid_Einsps for that pair.
    /// </summary>
    public void Load_GenArt(decimal lid, decimal genartNr, decimal assLID, string bez, string baugru, Grid_HandFltGenArts.GenArtEinsp genartEinsp)
    {
        var dataTable = new System.Data.DataTable();

        // The tree, the search grid and the detail grid are reset first, so only the given row is
        // shown.
        Tree.CollapseAll();
        Search_GenArt.Clear_Grid();
        Grid_Einsps.DataSource = null;

        dataTable.Columns.Add("LID", typeof(decimal));
        dataTable.Columns.Add("GENARTNR", typeof(decimal));
        dataTable.Columns.Add("ASS_LID", typeof(decimal));
        dataTable.Columns.Add("BEZ", typeof(string));
        dataTable.Columns.Add("BAUGRU", typeof(string));

        var dataRow = dataTable.NewRow();
        dataRow["LID"] = lid;
        dataRow["GENARTNR"] = genartNr;
        dataRow["ASS_LID"] = assLID;
        dataRow["BEZ"] = bez;
        dataRow["BAUGRU"] = baugru;
        dataTable.Rows.Add(dataRow);

        Search_GenArt.Grid_GenArts.DataSource = dataTable;
        // Row 0 always exists here, because exactly one row was added above.
        Search_GenArt.Grid_GenArts.Rows[0].Selected = true;

        // These three values must be set before Load_Data, because that call reads them.
        Grid_Einsps.GenArtLID = lid;
        Grid_Einsps.GenArtNr = genartNr;
        Grid_Einsps.GenArtEinsp = genartEinsp;
        Grid_Einsps.Load_Data();
    }

    public void Load_AllGenArts(short SelectedTradeFilterVersion, decimal FltID, decimal LID, decimal Sprache_Data, Load_allGenArts_Mode mode)
    {
        // Only one of these constants is sent in each call. New sends bitmask_new=1 and
        // bitmask_unchanged=null. Unchanged sends bitmask_new=null and bitmask_unchanged=5.
        const int NEW = 1;
        const int UNCHANGED = 5;
        ((Prop_HandFlt)Owner).TC.SelectedTab = ((Prop_HandFlt)Owner).TCP_GenArt.Tab;

        decimal? bitmask_new = null;
        decimal? bitmask_unchanged = null;

        switch (mode)
        {
            case Load_allGenArts_Mode.New:
                bitmask_new = NEW;
                break;

            case Load_allGenArts_Mode.Unchanged:
                bitmask_unchanged = UNCHANGED;
                break;

            default:
                // Any other value, such as an integer cast to the enum, stops the method before
                // the service is called.
                throw new System.ArgumentOutOfRangeException(nameof(mode), mode, null);
        }

        // Only the first table of the returned DataSet is used.
        System.Data.DataTable dataTable = Globals.Services.HandFlt.Get_All_Flt_GenArt(SelectedTradeFilterVersion, FltID, LID, Sprache_Data, bitmask_new, bitmask_unchanged).Tables[0];

        // The grid is unbound before Clear_Grid and rebound afterwards, so the old rows are
        // dropped before the new table is shown.
        Search_GenArt.Grid_GenArts.DataSource = null;
        Search_GenArt.Clear_Grid();
        Search_GenArt.Grid_GenArts.DataSource = dataTable;
        Grid_Einsps.DataSource = null;
        // Clearing GenArtEinsp together with the data source leaves the detail grid with no row
        // selected from the new list.
        Grid_Einsps.GenArtEinsp = null;
    }

    #endregion Methods
}
