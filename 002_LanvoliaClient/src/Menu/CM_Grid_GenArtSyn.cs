/*
 * Context menu with Create and Delete entries for a Grid_GenArtSyn; clicks skip the grid and go
 * one level further up, to the Prop_GenArtSyn that owns it.
 */
namespace Lanvolia.Client.Menu
{
    using System.Windows.Forms;
    using Globals;

    public class CM_Grid_GenArtSyn : LANVOLIAContextMenu
    {
        public MenuItem New = new MenuItem();
        public MenuItem Delete = new MenuItem();

        public CM_Grid_GenArtSyn()
        {
            this.MenuItems.Add(this.New);
            this.MenuItems.Add(this.Delete);
            this.HideAll();
        }

        protected override void Load_MSG()
        {
            this.New.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.CREATE);
            this.Delete.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.DELETE);
            base.Load_MSG();
        }

        /// <summary>
        /// Handlers are wired only when Mode is 1; in any other mode both items stay without
        /// handlers. Owner must be a Grid_GenArtSyn whose own Owner is a Prop_GenArtSyn, or a cast
        /// throws.
        /// </summary>
        public void Set_Functions()
        {
            if (MainApp.Run && (this.Mode == 1))
            {
                this.New.Click += ((Custom.Prop_GenArtSyn)((Custom.Grid_GenArtSyn)this.Owner).Owner).New;
                this.Delete.Click += ((Custom.Prop_GenArtSyn)((Custom.Grid_GenArtSyn)this.Owner).Owner).Delete;
            }
        }
    }
}
