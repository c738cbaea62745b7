/*
 * Grid for editing one text per language. Only a row's BEZ cell can become active, and each row
 * shows its language icon. The row for the user's data language is highlighted light blue.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Lanvolia.Client;
    using System.Drawing;
    using System.Windows.Forms;

    public class Grid_Trans : LANVOLIAGrid
    {
        protected override void OnBeforeCellActivate(CancelableCellEventArgs e)
        {
            // Activating any other cell is cancelled and redirected to BEZ of the same row, which
            // then enters edit mode.
            if (e.Cell != e.Cell.Row.Cells["BEZ"])
            {
                e.Cancel = true;
                e.Cell.Row.Cells["BEZ"].Activate();
                base.Focus();
                this.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
            base.OnBeforeCellActivate(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            base.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            base.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns.Add("IMG_SPR", "");
            e.Layout.Bands[0].Columns["IMG_SPR"].DataType = typeof(Bitmap);
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.Bands[0].Columns["SPRNR"].Hidden = true;
            e.Layout.Bands[0].Columns["SUBSTSPR"].Hidden = true;
            e.Layout.Bands[0].Columns["SPRACHE"].Header.VisiblePosition = 0;
            // Set after SPRACHE's, so the icon ends up leftmost with SPRACHE next to it.
            e.Layout.Bands[0].Columns["IMG_SPR"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["BEZ"].MaxLength = 60;
            base.OnInitializeLayout(e);
            // Computed after base.OnInitializeLayout so the other widths are settled, and BEZ
            // fills the rest. Example: width 400, icon 30 and SPRACHE 100 give BEZ 268.
            e.Layout.Bands[0].Columns["BEZ"].Width = ((base.Width - e.Layout.Bands[0].Columns["IMG_SPR"].Width) - e.Layout.Bands[0].Columns["SPRACHE"].Width) - 2;
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                // A missing language or an unexpected cell type leaves the icon empty; the
                // highlight below still runs.
                e.Row.Cells["IMG_SPR"].Value = MainApp.DataModule.Functions.DataCache.CurrentTecDocDataLanguages[(short) ((decimal) e.Row.Cells["sprnr"].Value)].Icon;
            }
            catch
            {
            }
            if ((decimal) e.Row.Cells["SPRNR"].Value == Lanvolia.Client.Globals.User.Sprache_Data)
            {
                e.Row.Appearance.BackColor = Color.LightBlue;
            }
            base.OnInitializeRow(e);
        }
    }
}
