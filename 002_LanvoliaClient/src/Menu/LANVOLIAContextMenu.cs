/*
 * Base context menu that loads captions through the overridable Load_MSG and hides every entry on
 * construction; Owner and Mode are left for subclasses to use.
 */
using System.Windows.Forms;

namespace Lanvolia.Client.Menu
{
  public class LANVOLIAContextMenu : ContextMenu
  {
    public IWin32Window Owner;
    public short Mode = -1;
    public LANVOLIAContextMenu()
    {
      this.Load_MSG();
      this.HideAll();
    }
    public virtual void HideAll()
    {
      foreach(MenuItem s in this.MenuItems)
                s.Visible = false;
    }
    protected virtual void Load_MSG()
    {
    }
  }
}
