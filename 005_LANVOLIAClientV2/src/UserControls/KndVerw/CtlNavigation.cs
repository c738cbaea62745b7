/*
 * Navigation explorer bar that, once created, removes all margins, expansion indicators, tooltips
 * and the default context menu, blocks dragging of items and groups, and uses 24×24 small images.
 */
using Infragistics.Win.UltraWinExplorerBar;
using LANVOLIA.Client.V2.MyControls;
using System.Drawing;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    internal class CtlNavigation : MyExplorerBar
    {
        protected override void OnCreateControl()
        {
            // The base runs first, so the settings below are applied on top of its own creation
            // setup.
            base.OnCreateControl();

            AnimationEnabled = false;

            Margins.Top = 0;
            Margins.Bottom = 0;
            Margins.Left = 0;
            Margins.Right = 0;

            GroupSettings.ItemAreaInnerMargins.Top = 0;
            GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            GroupSettings.ItemAreaInnerMargins.Left = 0;
            GroupSettings.ItemAreaInnerMargins.Right = 0;

            GroupSettings.ItemAreaOuterMargins.Top = 0;
            GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            GroupSettings.ItemAreaOuterMargins.Left = 0;
            GroupSettings.ItemAreaOuterMargins.Right = 0;

            // Groups lose their expand/collapse arrow.
            GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;

            ShowDefaultContextMenu = false;
            ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            ItemSettings.AllowDragMove = ItemDragStyle.None;
            ItemSettings.AllowDragCopy = ItemDragStyle.None;
            GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            // Small item images are drawn at 24×24 pixels.
            ImageSizeSmall = new Size(24, 24);
        }
    }
}
