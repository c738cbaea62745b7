/*
 * Context menu for a Grid_Search_Krit with five entries: copy, delete and three translate actions.
 * In mode 1 they forward clicks to the DlgKrit that owns the grid.
 */
namespace Lanvolia.Client.Menu
{
    using Custom;
    using Dialogs;
    using System.Windows.Forms;
    using Globals;

    public class CM_Grid_Search_Krit : LANVOLIAContextMenu
    {
        public MenuItem Copy = new MenuItem();
        public MenuItem Delete = new MenuItem();
        public MenuItem Trans = new MenuItem();
        public MenuItem Trans_ABK = new MenuItem();
        public MenuItem Trans_Unit = new MenuItem();

        /// <summary>
        /// HideAll runs only after all five items are in the menu, so whatever it does covers each
        /// of them.
        /// </summary>
        public CM_Grid_Search_Krit()
        {
            this.MenuItems.Add(this.Copy);
            this.MenuItems.Add(this.Delete);
            this.MenuItems.Add(this.Trans);
            this.MenuItems.Add(this.Trans_ABK);
            this.MenuItems.Add(this.Trans_Unit);
            this.HideAll();
        }

        protected override void Load_MSG()
        {
            this.Copy.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.COPY);
            this.Delete.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.DELETE);
            this.Trans.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.TRANSLATE);
            this.Trans_ABK.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.TRANSLATE_ABK);
            this.Trans_Unit.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.TRANSLATE_UNIT);
            base.Load_MSG();
        }

        public void Set_Functions()
        {
            // In any Mode other than 1 nothing is wired, and clicking the items does nothing.
            // Owner must be a Grid_Search_Krit whose Owner is a DlgKrit, or the casts throw.
            // Calling this twice stacks each handler.
            if (MainApp.Run && (this.Mode == 1))
            {
                this.Copy.Click += ((DlgKrit)((Grid_Search_Krit)this.Owner).Owner).Copy_Krit;
                this.Delete.Click += ((DlgKrit)((Grid_Search_Krit)this.Owner).Owner).Delete_Krit;
                this.Trans.Click += ((DlgKrit)((Grid_Search_Krit)this.Owner).Owner).Trans_Krit;
                this.Trans_ABK.Click += ((DlgKrit)((Grid_Search_Krit)this.Owner).Owner).Trans_ABK;
                this.Trans_Unit.Click += ((DlgKrit)((Grid_Search_Krit)this.Owner).Owner).Trans_Unit;
            }
        }
    }
}
