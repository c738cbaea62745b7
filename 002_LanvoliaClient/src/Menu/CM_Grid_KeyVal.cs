/*
 * Context menu for a Grid_KeyVal whose handlers depend on Mode. In mode 1, Create and Delete go to
 * the Prop_KeyVal above the grid, and Translate goes to the DlgKrit above that. In mode 2 only Add
 * is wired, to the grid itself.
 */
namespace Lanvolia.Client.Menu
{
    using Custom;
    using System.Windows.Forms;
    using Globals;

    public class CM_Grid_KeyVal : LANVOLIAContextMenu
    {
        public MenuItem New = new MenuItem();
        public MenuItem Delete = new MenuItem();
        public MenuItem Add = new MenuItem();
        public MenuItem Trans = new MenuItem();

        public CM_Grid_KeyVal()
        {
            this.MenuItems.Add(this.New);
            this.MenuItems.Add(this.Delete);
            this.MenuItems.Add(this.Add);
            this.MenuItems.Add(this.Trans);
            this.HideAll();
        }

        protected override void Load_MSG()
        {
            this.New.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.CREATE);
            this.Delete.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.DELETE);
            this.Add.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.ADD);
            this.Trans.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.TRANSLATE);
            base.Load_MSG();
        }

        public void Set_Functions()
        {
            if (MainApp.Run)
            {
                // Any Mode other than 1 or 2 leaves every entry without a handler; Add gets none
                // in mode 1, and the other three get none in mode 2. Mode 1 needs the owner chain
                // Grid_KeyVal, Prop_KeyVal, DlgKrit; any other type on it makes a cast throw.
                // Calling twice stacks each handler.
                switch (this.Mode)
                {
                    case 1:
                        this.New.Click += ((Prop_KeyVal)((Grid_KeyVal)this.Owner).Owner).New;
                        this.Delete.Click += ((Prop_KeyVal)((Grid_KeyVal)this.Owner).Owner).Delete;
                        this.Trans.Click += ((Dialogs.DlgKrit)((Prop_KeyVal)((Grid_KeyVal)this.Owner).Owner).Owner).Trans_KeyVal;
                        break;

                    case 2:
                        this.Add.Click += ((Grid_KeyVal)this.Owner).Add_TreeRef_Krit;
                        break;
                }
            }
        }
    }
}
