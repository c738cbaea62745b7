/*
 * Context menu for a Tree_Parts with thirteen entries covering tree and node creation, deletion,
 * copy and paste, sorting, translation, color settings, a graphical child node toggle, and the
 * dialogs behind Export and GetMissingGenArts. Entries are added in display order, which differs
 * from field order, and all start hidden. Captions come from the message table; Set_Functions
 * forwards clicks to the owner.
 */
using System;
using System.Windows.Forms;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Menu
{
  public class CM_Tree_Parts : LANVOLIAContextMenu
  {
    /// <summary>
    /// The only mode Set_Functions wires: the menu of a Tree_Parts.
    /// </summary>
    public class MODES
    {
      public const short TREE = 1;
    }
    public MenuItem New_Tree = new MenuItem();
    public MenuItem New_Node = new MenuItem();
    public MenuItem Delete = new MenuItem();
    public MenuItem Copy = new MenuItem();
    public MenuItem Paste = new MenuItem();
    public MenuItem Sort = new MenuItem();
    public MenuItem Trans = new MenuItem();
    public MenuItem Trans_Krit = new MenuItem();
    public MenuItem Trans_KeyVal = new MenuItem();
    public MenuItem Change_Col = new MenuItem();
    public MenuItem Export = new MenuItem();
    public MenuItem GetMissingGenArts = new MenuItem();
    public MenuItem ToggleHasGraphicalChildNodes = new MenuItem();

    /// <summary>
    /// Field initializers run before the base constructor, so the Load_MSG it calls already finds
    /// these items; but its HideAll ran on an empty menu, hence the second call after the items are
    /// added.
    /// </summary>
    public CM_Tree_Parts()
    {
      this.MenuItems.Add(this.New_Tree);
      this.MenuItems.Add(this.New_Node);
      // Shown third, right after the creation entries, though declared last.
      this.MenuItems.Add(this.ToggleHasGraphicalChildNodes);
      this.MenuItems.Add(this.Delete);
      this.MenuItems.Add(this.Copy);
      this.MenuItems.Add(this.Paste);
      this.MenuItems.Add(this.Sort);
      this.MenuItems.Add(this.Trans);
      this.MenuItems.Add(this.Trans_Krit);
      this.MenuItems.Add(this.Trans_KeyVal);
      this.MenuItems.Add(this.Change_Col);
      this.MenuItems.Add(this.Export);
      this.MenuItems.Add(this.GetMissingGenArts);

      this.HideAll();
    }
    protected override void Load_MSG()
    {
      New_Tree.Text = MSG.Get(MSG_BUT.CREATE_TREE);
      New_Node.Text = MSG.Get(MSG_BUT.CREATE_NODE);
      Delete.Text = MSG.Get(MSG_BUT.DELETE);
      Copy.Text = MSG.Get(MSG_BUT.COPY);
      Paste.Text = MSG.Get(MSG_BUT.PASTE);
      Sort.Text = MSG.Get(MSG_BUT.SORT);
      Trans.Text = MSG.Get(MSG_BUT.TRANSLATE);
      Trans_Krit.Text = MSG.Get(MSG_BUT.TRANSLATE_KRIT);
      Trans_KeyVal.Text = MSG.Get(MSG_BUT.TRANSLATE_KEYVAL);
      Change_Col.Text = MSG.Get(MSG_BUT.COLOR_SETTINGS);
      // These two captions use numeric text ids directly through the decimal overload of MSG.Get.
      Export.Text = MSG.Get(634m);
      this.GetMissingGenArts.Text = MSG.Get(1092m);
      this.ToggleHasGraphicalChildNodes.Text = MSG.Get(MSG_LAB.GRAPHICAL_CHILD_NODES);

      base.Load_MSG();
    }
    /// <summary>
    /// Only MODES.TREE wires handlers, and only while MainApp.Run; Owner must be a Tree_Parts, or
    /// the first cast throws. Each call subscribes again, so a repeated call makes every click run
    /// its handler twice.
    /// </summary>
    public void Set_Functions()
    {
      if(!MainApp.Run) return;

      if(this.Mode == MODES.TREE)
      {
        New_Tree.Click += new EventHandler(((Tree_Parts) this.Owner).New_Tree);
        New_Node.Click += new EventHandler(((Tree_Parts) this.Owner).New_Node);
        Delete.Click += new EventHandler(((Tree_Parts) this.Owner).Delete);
        Copy.Click += new EventHandler(((Tree_Parts) this.Owner).Copy);
        Paste.Click += new EventHandler(((Tree_Parts) this.Owner).Paste);
        Sort.Click += new EventHandler(((Tree_Parts) this.Owner).Sort);
        Trans.Click += new EventHandler(((Tree_Parts) this.Owner).Trans);
        Trans_Krit.Click += new EventHandler(((Tree_Parts) this.Owner).Trans_Krit);
        Trans_KeyVal.Click += new EventHandler(((Tree_Parts) this.Owner).Trans);
        Change_Col.Click += new EventHandler(((Tree_Parts) this.Owner).Change_Col);
        Export.Click += new EventHandler(((Tree_Parts) this.Owner).OpenExportDialog);
        GetMissingGenArts.Click += new EventHandler(((Tree_Parts) this.Owner).OpenSearchMissingGenericArticlesDialog);
        this.ToggleHasGraphicalChildNodes.Click += new EventHandler(((Tree_Parts) this.Owner).ToggleHasGraphicalChildNodes);
      }
    }
  }
}
