/*
 * Extends ManagedUltraExplorerBar. Users cannot drag groups, SetFocusAndScroll focuses the bar
 * only while the mouse is over it, and OnHeightChanged raises the HeightChanged event. Creation
 * applies the data module's style, and disposal detaches the language and rights handlers.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win.UltraWinExplorerBar;

    public class MyExplorerBar : ManagedUltraExplorerBar
    {
        public delegate void HeightChangedEventHandler(object sender, GroupEventArgs e);
        public event HeightChangedEventHandler HeightChanged;

        public MyExplorerBar()
        {
            this.DataModule = MainAppTemp.Me.DataModule;

            Working = false;
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        protected bool Working
        {
            get;
            set;
        }

        /// <summary>
        /// The inner rectangle is converted to screen coordinates and compared with the mouse
        /// position. Focus is taken only when the pointer is strictly inside it; for example, with
        /// X 100 and width 200, any mouse X from 101 to 299 qualifies.
        /// </summary>
        public void SetFocusAndScroll()
        {
            System.Drawing.Rectangle r = UIElement.RectInsideBorders;
            r = RectangleToScreen(r);

            if (r.X < System.Windows.Forms.Control.MousePosition.X)
            {
                if (r.X + r.Width > System.Windows.Forms.Control.MousePosition.X)
                {
                    if (r.Y < System.Windows.Forms.Control.MousePosition.Y)
                    {
                        if (r.Y + r.Height > System.Windows.Forms.Control.MousePosition.Y)
                        {
                            Focus();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (LanguageManager != null)
            {
                LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (RightsManager != null)
            {
                RightsManager.RightsChanged -= RightsChanged;
            }

            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }

        protected override void OnGroupDragging(CancelableGroupEventArgs e)
        {
            // Cancelling every group drag keeps the group order fixed; the base handler is not
            // called.
            e.Cancel = true;
        }

        protected void OnHeightChanged(object sender, GroupEventArgs e)
        {
            // HeightChanged is raised only when a handler is attached, and the given sender and
            // arguments are passed through unchanged.
            if (HeightChanged != null)
            {
                HeightChanged(sender, e);
            }
        }
    }
}
