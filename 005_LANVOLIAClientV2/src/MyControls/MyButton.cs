using MILATIA.Security;
using MILATIA.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
using System.Drawing;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.MyControls
{
    /// <summary>
    /// Button, von dem alle Buttons des Clients erben.
    /// ACHTUNG: Es erbt von einem UltraButton, das USERBUTTON nicht beinhaltet! Siehe http://www.infragistics.com/NetAdvantage/help/WinForms/default.htm?page=DataPresenter/sm_DP_Masters_vs_Local_Styles.html
    /// </summary>
    public class MyButton : ManagedUltraButton
    {
        public MyButton()
            : base()
        {
            this.DataModule = MainAppTemp.Me.DataModule;
            // Without the right the button is hidden; with it the button is enabled.
            this.RightsFailedAction = ERightsAction.Visible;
            this.RightsOkayAction = ERightsAction.Enabled;
            this.AutoSize = false; //muss immer auf false sein. Else: Layoutbug wenn Text == null; Buttonsize erbt dann nicht das new Size
        }

        protected LANVOLIA.DataModule.DataModule DataModule { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Detaches the language and rights handlers so the managers do not keep the disposed
            // button alive.
            if (this.LanguageManager != null)
            {
                this.LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (this.RightsManager != null)
            {
                this.RightsManager.RightsChanged -= RightsChanged;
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

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // A focused button gets a frame in the hot-track border color. The rectangle is shrunk
            // by 1 because DrawRectangle draws one pixel past its width and height.
            if (this.Focused)
            {
                Rectangle loc = pe.ClipRectangle;
                Pen p = new Pen(this.HotTrackAppearance.BorderColor);
                pe.Graphics.DrawRectangle(p, loc.X, loc.Y, loc.Width - 1, loc.Height - 1);
            }
        }
    }
}
