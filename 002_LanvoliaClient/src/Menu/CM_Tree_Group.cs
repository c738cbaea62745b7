/*
 * Context menu with create, delete, sort and translate entries that forwards clicks to the owning
 * Tree_Group. Entries start hidden; Owner and Mode must be set before Set_Functions.
 */
using System;
using System.Windows.Forms;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;


namespace Lanvolia.Client.Menu
{
  public class CM_Tree_Group : LANVOLIAContextMenu
  {
    public MenuItem New = new MenuItem();
    public MenuItem Delete = new MenuItem();
    public MenuItem Trans = new MenuItem();
    public MenuItem Sort = new MenuItem();
    public CM_Tree_Group()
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
    /// Wires handlers only while MainApp.Run and only for Mode 1; any other Mode, including the
    /// default -1, leaves the entries without handlers. Owner must then be a Tree_Group.
    /// </summary>
    public void Set_Functions()
    {
      if(!MainApp.Run) return;

      if(this.Mode == 1)
      {
        New.Click += new EventHandler(((Tree_Group) this.Owner).New);
        Sort.Click += new EventHandler(((Tree_Group) this.Owner).Sort);
        Delete.Click += new EventHandler(((Tree_Group) this.Owner).Delete);
        Trans.Click += new EventHandler(((Tree_Group) this.Owner).Trans);
      }
    }
  }
}
