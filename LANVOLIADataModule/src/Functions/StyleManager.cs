/*
 * Keeps the shared font and colours as static fields and writes them onto controls, grid rows and
 * columns, status panels and link labels. ApplyStyle is the general pass. It ignores anything that
 * is not a Control, gives every control except a Form the shared font, and colours text and combo
 * boxes by their Enabled state at that moment. Each of the other methods sets only the one or two
 * appearance properties it names. Because none of them clears anything, styles applied one after
 * another add up rather than reset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>
  /// The program's look in one place: fonts and colours of the controls, and the marks for
  /// warnings, new rows and developer-only columns.
  /// </summary>
  public class StyleManager
  {
    /// <summary>
    /// One Font object is assigned to every control styled here, so no control may dispose it
    /// without breaking the others.
    /// </summary>
    public static readonly Font DefaultFont = new Font("Tahoma", 8.25f);
    /// <summary>
    /// Used together with WarningForeColor by warning rows and the beta panel; the
    /// customer-management panel and the warning label take the fore colour alone.
    /// </summary>
    public static readonly Color WarningBackColor = Color.FromArgb(255, 235, 156);
    public static readonly Color WarningForeColor = Color.FromArgb(156, 0, 6);
    public static readonly Color NewRowBackColor = Color.FromArgb(198, 239, 206);
    public static readonly Color DevModeBackColor = Color.FromArgb(221, 235, 247);
    public static readonly Color BorderColor = Color.FromArgb(0, 84, 147);
    public static readonly Color FirstLevelBackColor = Color.FromArgb(214, 226, 240);
    public static readonly Color SecondLevelBackColor = Color.FromArgb(232, 239, 247);
    public static readonly Color ThirdLevelBackColor = Color.FromArgb(244, 247, 251);
    public static readonly Color ExternalSystemBackColor = Color.FromArgb(237, 242, 229);
    public static readonly Color ExternalSystemAddOnBackColor = Color.FromArgb(246, 249, 241);

    private readonly DataModule _DataModule;

    internal StyleManager(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>
    /// The common look of a control (font; the grids, bars and managers keep their colours), or of
    /// a component such as the tabbed-MDI or tool-tip manager, which have nothing to style here.
    /// </summary>
    public void ApplyStyle(object target)
    {
      // The as-cast gives null for components that are not controls, so they return unchanged
      // instead of throwing.
      Control control = target as Control;
      if (control == null)
        return;
      if (!(control is Form))
        control.Font = DefaultFont;
      // Enabled is read once here: a text box disabled later keeps SystemColors.Window until
      // ApplyStyle runs again.
      if (control is TextBoxBase || control is ComboBox)
        control.BackColor = control.Enabled ? SystemColors.Window : SystemColors.Control;
    }

    public void ApplyStyleWarningRow(UltraGridRow row)
    {
      row.Appearance.BackColor = WarningBackColor;
      row.Appearance.ForeColor = WarningForeColor;
    }

    public void ApplyStyleNewRow(UltraGridRow row)
    {
      // Only the back colour changes, so a row first marked as a warning and then as new keeps
      // WarningForeColor as its text colour.
      row.Appearance.BackColor = NewRowBackColor;
    }

    /// <summary>Marks a column that only developers see.</summary>
    public void ApplyStyleDevModeColumn(UltraGridColumn column)
    {
      column.CellAppearance.BackColor = DevModeBackColor;
    }

    public void ApplyStyleBetaWarning(UltraStatusPanel panel)
    {
      panel.Appearance.BackColor = WarningBackColor;
      panel.Appearance.ForeColor = WarningForeColor;
    }

    public void ApplyStyleCustomerManagementWarning(UltraStatusPanel panel)
    {
      panel.Appearance.ForeColor = WarningForeColor;
    }

    public void ApplyStyleBorderLabel(Control label)
    {
      label.BackColor = BorderColor;
      label.ForeColor = Color.White;
    }

    public void ApplyStyleWarningLabel(Control label)
    {
      label.ForeColor = WarningForeColor;
    }

    public void ApplyStylePasswordLinkLabel(LinkLabel label)
    {
      label.LinkColor = BorderColor;
      label.ActiveLinkColor = WarningForeColor;
      label.LinkBehavior = LinkBehavior.HoverUnderline;
    }

    public void ApplyStyleSecondLevelExplorerBar(Control explorerBar, bool transparent)
    {
      // transparent true gives SecondLevelBackColor; false gives FirstLevelBackColor, the same
      // colour as the first level.
      explorerBar.BackColor = transparent ? SecondLevelBackColor : FirstLevelBackColor;
    }

    public void ApplyStyleThirdLevelExplorerBar(Control explorerBar)
    {
      explorerBar.BackColor = ThirdLevelBackColor;
    }

    public void ApplyStyleExternalSystemGroupExplorerBar(Control explorerBar)
    {
      explorerBar.BackColor = ExternalSystemBackColor;
    }

    public void ApplyStyleExternalSystemAddOnGroupExplorerBar(Control explorerBar)
    {
      explorerBar.BackColor = ExternalSystemAddOnBackColor;
    }
  }
}
