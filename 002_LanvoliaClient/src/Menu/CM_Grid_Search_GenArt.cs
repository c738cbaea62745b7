/*
 * Context menu for a Grid_Search_GenArt with nine entries whose handlers depend on Mode. In mode
 * 1, pool and LID assignment, copy, delete and translate go to the DlgGenArt that owns the grid,
 * while the two export entries go to the grid. In mode 2 only Add and Show are wired, both to the
 * grid. Captions are filled in Load_MSG.
 */
namespace Lanvolia.Client.Menu
{
    using Custom;
    using Dialogs;
    using System.Windows.Forms;
    using Globals;

    public class CM_Grid_Search_GenArt : LANVOLIAContextMenu
    {
        public MenuItem Add = new MenuItem();
        public MenuItem Assign_LID = new MenuItem();
        public MenuItem Assign_Pool = new MenuItem();
        public MenuItem Copy = new MenuItem();
        public MenuItem Delete = new MenuItem();
        public MenuItem Export = new MenuItem();
        public MenuItem NoExport = new MenuItem();
        public MenuItem Show_GA = new MenuItem();
        public MenuItem Trans = new MenuItem();

        public CM_Grid_Search_GenArt()
        {
            // Menu order differs from field order: Assign_Pool and Assign_LID come first, and the
            // NoExport and Export pair comes last.
            this.MenuItems.Add(this.Assign_Pool);
            this.MenuItems.Add(this.Assign_LID);
            this.MenuItems.Add(this.Add);
            this.MenuItems.Add(this.Show_GA);
            this.MenuItems.Add(this.Copy);
            this.MenuItems.Add(this.Delete);
            this.MenuItems.Add(this.Trans);
            this.MenuItems.Add(this.NoExport);
            this.MenuItems.Add(this.Export);
            this.HideAll();
        }

        protected override void Load_MSG()
        {
            this.Assign_Pool.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.ASSIGN_POOL);
            this.Assign_LID.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.ASSIGN_LID);
            this.Add.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.ADD);
            this.Show_GA.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.SHOW);
            this.Copy.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.COPY);
            this.Delete.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.DELETE);
            this.Trans.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.TRANSLATE);
            this.NoExport.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.NOEXP);
            this.Export.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.EXPORT);
            base.Load_MSG();
        }

        public void Set_Functions()
        {
            if (MainApp.Run)
            {
                // Mode 1 wires seven entries and mode 2 wires two. Add and Show_GA stay unhooked
                // in mode 1, the other seven stay unhooked in mode 2, and any other Mode wires
                // nothing. Owner must be a Grid_Search_GenArt, and in mode 1 its Owner must be a
                // DlgGenArt, or a cast throws.
                switch (this.Mode)
                {
                    case 1:
                        this.Assign_Pool.Click += ((DlgGenArt)((Grid_Search_GenArt)this.Owner).Owner).Assign_To_Pool;
                        this.Assign_LID.Click += ((DlgGenArt)((Grid_Search_GenArt)this.Owner).Owner).Assign_To_LID;
                        this.Copy.Click += ((DlgGenArt)((Grid_Search_GenArt)this.Owner).Owner).Copy_GenArt;
                        this.Delete.Click += ((DlgGenArt)((Grid_Search_GenArt)this.Owner).Owner).Delete_GenArt;
                        this.Trans.Click += ((DlgGenArt)((Grid_Search_GenArt)this.Owner).Owner).Trans_GenArt;
                        // NoExport is wired to Add_NoExp and Export to Del_NoExp, both on the grid
                        // rather than on the dialog.
                        this.NoExport.Click += ((Grid_Search_GenArt)this.Owner).Add_NoExp;
                        this.Export.Click += ((Grid_Search_GenArt)this.Owner).Del_NoExp;
                        break;

                    case 2:
                        this.Add.Click += ((Grid_Search_GenArt)this.Owner).Add_TreeRef;
                        this.Show_GA.Click += ((Grid_Search_GenArt)this.Owner).Show_Tree_GenArt;
                        break;
                }
            }
        }
    }
}
