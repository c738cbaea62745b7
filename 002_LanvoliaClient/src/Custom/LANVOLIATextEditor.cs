using System;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinEditors;

namespace Lanvolia.Client.Custom
{
    /// <summary>
    /// A <see cref="UltraTextEditor"/> with Style (<see cref="LANVOLIA.Customization.Functions.StyleManager"/>) changed on Create from DM.
    /// </summary>
    public class LANVOLIATextEditor : UltraTextEditor
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public LANVOLIATextEditor()
      {
         AutoSize = false;
      }

      /// <summary>
      /// Regular Expression; text that matches it is removed from the input.
      /// </summary>
      public string RegExp
      {
         get { return _RegExpValue; }
         // The pattern is compiled once here, and an invalid pattern throws from this setter.
         set
         {
            if (value != null)
            {
               _RegExp = new Regex(value);
            }
            _RegExpValue = value;
         }
      }

      #region Constructors, Initialize, Overridden

      /// <summary>
      /// Overridden. 
      /// Applies <see cref="LANVOLIA.Customization.Functions.StyleManager"/> on <see cref="UltraTextEditor"/>.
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

      #region Event-Handler

      protected override void OnValueChanged(EventArgs e)
      {
         if (_RegExp != null)
         {
            // Assigning Text can move the caret, so its position is captured first.
            int selectionStart = SelectionStart;
            string myOldText = Text;
            Text = _RegExp.Replace(myOldText, "");
            // If stripping moved the caret back, it is placed one before the old position, for
            // example "ab#" with pattern "#" and caret 3 gives "ab" with caret 2.
            if (selectionStart > SelectionStart)
            {
               SelectionStart = selectionStart - 1;
               SelectionLength = 0;
            }

            // FireValueChanged runs only for text the pattern left unchanged.
            if (Text == myOldText)
            {
               FireValueChanged(e);
            }
         }
         base.OnValueChanged(e);
      }

      #endregion

      #region private fields

      private Regex _RegExp;
      private string _RegExpValue;

      #endregion
   }
}
