/*
 * Base UserControl that gives derived controls EditMode and Owner properties and a Load_MSG hook
 * that runs when the control is created, before styling.
 */
using System;
using System.Windows.Forms;

namespace Lanvolia.Client.Custom
{
    public class LANVOLIAControl : UserControl
    {
        #region Eigenschaften
        public virtual Boolean EditMode { get; set; }
        public virtual IWin32Window Owner { get; set; }
        #endregion

        #region Konstruktor
        public LANVOLIAControl()
        {
           
        }
        #endregion

        #region Überschriebene Funktionen
        protected override void OnCreateControl()
        {
            // Runs before base.OnCreateControl, which for a UserControl raises Load. Overrides can
            // therefore set texts before Load handlers run.
            Load_MSG();
            base.OnCreateControl();
            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
        }
        #endregion

        /// <summary>
        /// Empty by default. Derived controls override it to fill in their texts.
        /// </summary>
        protected virtual void Load_MSG()
        {
        }

    }
}
