/*
 * Context menu with two entries whose clicks are forwarded to the New_Krit and New_Tab handlers of
 * the owning DlgKrit.
 */
using System;
using System.Windows.Forms;

using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Menu
{
  public class CM_Krit_Edit : LANVOLIAContextMenu
  {
    public MenuItem New_Krit = new MenuItem();
    public MenuItem New_Tab = new MenuItem();
    public CM_Krit_Edit()
    {
      this.MenuItems.Add(this.New_Krit);
      this.MenuItems.Add(this.New_Tab);

      this.HideAll();
    }
    protected override void Load_MSG()
    {
      this.New_Krit.Text = MSG.Get(MSG_BUT.CREATE_KRIT);
      this.New_Tab.Text = MSG.Get(MSG_BUT.CREATE_KEYTAB);

      base.Load_MSG();
    }
    /// <summary>
    /// Owner must be a DlgKrit; does nothing unless MainApp.Run, and each call adds the handlers
    /// again, so call it once.
    /// </summary>
    public void Set_Functions()
    {
      if(!MainApp.Run) return;

      New_Krit.Click += new EventHandler(((DlgKrit) this.Owner).New_Krit);
      New_Tab.Click += new EventHandler(((DlgKrit) this.Owner).New_Tab);
    }
  }
}
