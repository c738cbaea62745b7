using Infragistics.Win.UltraWinTabControl;

namespace Lanvolia.Client.Custom
{
   /// <summary>
   /// A <see cref="UltraTabControl"/> with Style (<see cref="LANVOLIA.Customization.Functions.StyleManager"/>) changed on Create from DM.
   /// </summary>
   public class LANVOLIATabControl : UltraTabControl
   {
      /// <summary>
      /// Overridden. 
      /// Applies <see cref="LANVOLIA.Customization.Functions.StyleManager"/> on <see cref="UltraTabControl"/>.
      /// </summary>
      protected override void OnCreateControl()
      {
         base.OnCreateControl();
         // The style is applied only when MainApp.DataModule is set; otherwise the control keeps
         // the library defaults.
         if (MainApp.DataModule != null)
         {
            MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
         }
      }
   }
}
