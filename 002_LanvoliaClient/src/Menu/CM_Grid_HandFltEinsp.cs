/*
 * Context menu for a Grid_HandFltEinsp with four mode entries (A, B, C, Z) and a Display Options
 * submenu of show filters. The constructor builds the tree and hides the mode entries. The Mode
 * setter then reveals every mode entry except the current one, and DisplayOptions decides Mode_C
 * by filter category. Each step writes Visible only on the items it touches, so the last call
 * wins: DisplayOptions after Mode can hide or show Mode_C again. Set_Functions forwards every
 * click to the owning grid.
 */
namespace Lanvolia.Client.Menu
{
    using Custom;
    using System.Windows.Forms;
    using Globals;

    public class CM_Grid_HandFltEinsp : LANVOLIAContextMenu
    {
        public MenuItem Mode_A = new MenuItem();
        public MenuItem Mode_B = new MenuItem();
        public MenuItem Mode_C = new MenuItem();
        public MenuItem Mode_Z = new MenuItem();
        public MenuItem ShowAll = new MenuItem();
        public MenuItem ShowA = new MenuItem();
        public MenuItem ShowB = new MenuItem();
        public MenuItem ShowC = new MenuItem();
        public MenuItem ShowNew = new MenuItem();
        public MenuItem ShowOptions = new MenuItem();
        public MenuItem ShowSpacer = new MenuItem();
        public MenuItem ShowX = new MenuItem();
        public MenuItem ShowZ = new MenuItem();

        public CM_Grid_HandFltEinsp()
        {
            this.MenuItems.Add(this.Mode_A);
            this.MenuItems.Add(this.Mode_B);
            this.MenuItems.Add(this.Mode_C);
            this.MenuItems.Add(this.Mode_Z);
            this.MenuItems.Add(this.ShowOptions);
            this.ShowOptions.MenuItems.Add(this.ShowAll);
            this.ShowOptions.MenuItems.Add(this.ShowSpacer);
            this.ShowOptions.MenuItems.Add(this.ShowNew);
            this.ShowOptions.MenuItems.Add(this.ShowA);
            this.ShowOptions.MenuItems.Add(this.ShowB);
            this.ShowOptions.MenuItems.Add(this.ShowC);
            this.ShowOptions.MenuItems.Add(this.ShowZ);
            this.ShowOptions.MenuItems.Add(this.ShowX);
            // ShowAll starts checked, and nothing in this class changes any Checked state
            // afterwards.
            this.ShowAll.Checked = true;
            // Runs the override below, so only the four mode entries are hidden; ShowOptions and
            // its sub-items stay visible.
            this.HideAll();
        }

        /// <summary>
        /// Mode_C is shown only for the Standard category and hidden for every other one, whatever
        /// the Mode setter did. For example, Mode = 0 makes Mode_C visible, but a later call with a
        /// non-Standard category hides it again.
        /// </summary>
        public void DisplayOptions(LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories filterCategory)
        {
            this.Mode_C.Visible = false;
            if (filterCategory == LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories.Standard)
            {
                this.Mode_C.Visible = true;
            }
        }

        /// <summary>
        /// Does not call base.HideAll, so ShowOptions and its sub-items keep their visibility.
        /// </summary>
        public override void HideAll()
        {
            this.Mode_A.Visible = false;
            this.Mode_B.Visible = false;
            this.Mode_C.Visible = false;
            this.Mode_Z.Visible = false;
        }

        protected override void Load_MSG()
        {
            // Mode entries and their matching show entries use the same caption keys (Mode_A with
            // ShowA, and so on); only their place in the menu tells them apart.
            this.Mode_A.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.A);
            this.Mode_B.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.B);
            this.Mode_C.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.C);
            this.Mode_Z.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.Z);
            this.ShowOptions.Text = Lanvolia.Client.Globals.MSG.Get(MSG_LAB.DISP_OPTIONS);
            this.ShowAll.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.ALL);
            this.ShowNew.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.NEW);
            this.ShowA.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.A);
            this.ShowB.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.B);
            this.ShowC.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.C);
            this.ShowZ.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.Z);
            this.ShowX.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.NOT_PROCESSED);
            // Windows Forms draws a MenuItem whose Text is "-" as a separator line. ShowSpacer
            // therefore divides ShowAll from the rest and is never given a handler.
            this.ShowSpacer.Text = "-";
            base.Load_MSG();
        }

        /// <summary>
        /// Write-only. Each entry whose index (A=0, B=1, C=2, Z=3) differs from value is made
        /// visible. The entry matching value is left as it was and is never hidden here, so HideAll
        /// must run first for the current mode to disappear. After HideAll, Mode = 1 shows A, C and
        /// Z and keeps B hidden. A value outside 0 to 3 shows all four.
        /// </summary>
        public int Mode
        {
            set
            {
                if (value != 0)
                {
                    this.Mode_A.Visible = true;
                }
                if (value != 1)
                {
                    this.Mode_B.Visible = true;
                }
                if (value != 2)
                {
                    this.Mode_C.Visible = true;
                }
                if (value != 3)
                {
                    this.Mode_Z.Visible = true;
                }
            }
        }

        /// <summary>
        /// Owner must be a Grid_HandFltEinsp or the cast throws. ShowNew through ShowX share
        /// Set_ShowFilter, which receives the clicked item as sender; ShowAll goes to
        /// Clear_ShowFilter instead. Call this once, since += would stack duplicate handlers.
        /// </summary>
        public void Set_Functions()
        {
            if (MainApp.Run)
            {
                this.Mode_A.Click += ((Grid_HandFltEinsp)this.Owner).Set_Mode_A;
                this.Mode_B.Click += ((Grid_HandFltEinsp)this.Owner).Set_Mode_B;
                this.Mode_C.Click += ((Grid_HandFltEinsp)this.Owner).Set_Mode_C;
                this.Mode_Z.Click += ((Grid_HandFltEinsp)this.Owner).Set_Mode_Z;
                this.ShowAll.Click += ((Grid_HandFltEinsp)this.Owner).Clear_ShowFilter;
                this.ShowNew.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
                this.ShowA.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
                this.ShowB.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
                this.ShowC.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
                this.ShowZ.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
                this.ShowX.Click += ((Grid_HandFltEinsp)this.Owner).Set_ShowFilter;
            }
        }
    }
}
