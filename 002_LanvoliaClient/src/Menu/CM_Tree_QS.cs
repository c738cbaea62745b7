/*
 * Context menu for a Tree_QS with create, delete, sort and translate entries, added in that order
 * and hidden on construction. Clicks reach the owner only once Set_Functions has run.
 */
using System;
using System.Windows.Forms;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Menu
{
  public class CM_Tree_QS : LANVOLIAContextMenu
  {
    public MenuItem New = new MenuItem();
    public MenuItem Delete = new MenuItem();
    public MenuItem Trans = new MenuItem();
    public MenuItem Sort = new MenuItem();
    public CM_Tree_QS()
    {
      this.MenuItems.Add(this.New);
      this.MenuItems.Add(this.Delete);
      this.MenuItems.Add(this.Sort);
      this.MenuItems.Add(this.Trans);

      this.HideAll();
    }
    protected override void Load_MSG()
    {
      New.Text = MSG.Get(MSG_BUT.CREATE);
      Delete.Text = MSG.Get(MSG_BUT.DELETE);
      Trans.Text = MSG.Get(MSG_BUT.TRANSLATE);
      Sort.Text = MSG.Get(MSG_BUT.SORT);

      base.Load_MSG();
    }
    /// <summary>
    /// Does nothing outside MainApp.Run or when Mode is not 1; otherwise casts Owner to Tree_QS, so
    /// another owner type throws here.
    /// </summary>
    public void Set_Functions()
    {
      if(!MainApp.Run) return;

      if(this.Mode == 1)
      {
        New.Click += new EventHandler(((Tree_QS) this.Owner).New);
        Sort.Click += new EventHandler(((Tree_QS) this.Owner).Sort);
        Delete.Click += new EventHandler(((Tree_QS) this.Owner).Delete);
        Trans.Click += new EventHandler(((Tree_QS) this.Owner).Trans);
      }
    }
  }
}
