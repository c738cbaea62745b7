/*
 * Builds a two-item context menu whose captions are set in Load_MSG and whose clicks, once
 * Set_Functions has run, go to the owning DlgGenArt's New_GenArt and Show_NoExp handlers.
 */
namespace Lanvolia.Client.Menu
{
    using System.Windows.Forms;
    using Globals;

    public class CM_GenArt_Edit : LANVOLIAContextMenu
    {
        public MenuItem New_GenArt = new MenuItem();
        public MenuItem Show_NoExp = new MenuItem();

        public CM_GenArt_Edit()
        {
            this.MenuItems.Add(this.New_GenArt);
            this.MenuItems.Add(this.Show_NoExp);
            this.HideAll();
        }

        protected override void Load_MSG()
        {
            this.New_GenArt.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.CREATE_GENART);
            this.Show_NoExp.Text = Lanvolia.Client.Globals.MSG.Get(MSG_BUT.SHOW_NOEXP);
            base.Load_MSG();
        }

        /// <summary>
        /// Owner must be a DlgGenArt or the cast throws; handlers are added with +=, so a second
        /// call would run each one twice per click.
        /// </summary>
        public void Set_Functions()
        {
            if (MainApp.Run)
            {
                this.New_GenArt.Click += ((Dialogs.DlgGenArt)this.Owner).New_GenArt;
                this.Show_NoExp.Click += ((Dialogs.DlgGenArt)this.Owner).Show_NoExp;
            }
        }
    }
}
