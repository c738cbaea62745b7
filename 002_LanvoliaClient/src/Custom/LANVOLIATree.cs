using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Lanvolia.Client.Custom
{
   /// <summary>
   /// A <see cref="UltraTree"/> with Style (<see cref="LANVOLIA.Customization.Functions.StyleManager"/>) changed on Create from DM.
   /// </summary>
   [LanvoliaTree]
   public class LANVOLIATree : UltraTree
   {
      /// <summary>
      /// My Owner - needed by DM, to get the current instance of active tree.
      /// </summary>
      public IWin32Window Owner;

      /// <summary>
      /// Boolean-Value to indicate the EditedMode.
      /// It should changed to false in LeaveEdit in all other cases, to prevent the kickback at click the save button.
      /// </summary>
      public bool EditMode;

      #region Constructors, Initialize, Overridden

      /// <summary>
      /// Overridden. 
      /// Applies <see cref="LANVOLIA.Customization.Functions.StyleManager"/> on <see cref="UltraTree"/>.
      /// </summary>
      protected override void OnCreateControl()
      {
         base.OnCreateControl();
         if (MainApp.DataModule != null)
         {
            MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
         }
      }
      #endregion

      #region Mouse Wheel Überladung

      /// <summary>
      /// Mouse
      /// </summary>
      protected override void OnMouseEnter(EventArgs e)
      {
         base.OnMouseEnter(e);
         // While the pointer is over this tree it is the application's ScrollControl, and leaving
         // clears that again.
         MainApp.ScrollControl = this;
      }

      protected override void OnMouseLeave(EventArgs e)
      {
         base.OnMouseLeave(e);
         MainApp.ScrollControl = null;
      }

      /// <summary>
      /// This is an external entry point that focuses the tree and scrolls it without the
      /// ScrollControl check.
      /// </summary>
      public void OnMyMouseWheel(MouseEventArgs e)
      {
         Focus();
         base.OnMouseWheel(e);
      }

      protected override void OnMouseWheel(MouseEventArgs e)
      {
         // Wheel input is handled only while the pointer is over this tree, so a focused tree
         // elsewhere does not scroll.
         if (MainApp.ScrollControl == this)
         {
            base.OnMouseWheel(e);
         }
      }

      #endregion
   }
}
