/*
 * Adds a password-reset button column to the key grid, shown only when at least one key definition
 * is a password. Layout places the button at the hidden "but_pwd" column's position and shows it
 * in edit mode; row initialization gives the password row its button style, image and tooltip. The
 * cell is enabled only while PasswordResetAction is set. Clicking it in customer mode runs that
 * action.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Linq;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    internal class Grid_Keys_PasswordReset : Grid_Keys
    {
        private Action _passwordResetAction;

        public Action PasswordResetAction
        {
            get => _passwordResetAction;
            // Assigning the action also re-enables or disables the password row's button at once,
            // so rows already initialized follow the new value.
            set
            {
                _passwordResetAction = value;
                UpdateResetButtonActivation(value != null);
            }
        }

        protected override void OnClickCellButton(CellEventArgs e)
        {
            base.OnClickCellButton(e);
            // Only the reset column reacts; the base handler has already run for every button
            // cell, including this one.
            if (this.CustomerMode && e.Cell.Column == e.Cell.Band.Columns["but_pwd_reset"])
            {
                // The row enters edit mode before the action runs.
                PerformAction(UltraGridAction.EnterEditMode);
                PasswordResetAction();
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // The column is added before the base layout pass, so it already exists in the band
            // when this method configures it below.
            e.Layout.Bands[0].Columns.Add("but_pwd_reset", "");

            base.OnInitializeLayout(e);

            e.Layout.Bands[0].Columns["but_pwd"].Hidden = true;
            if (this.EditMode)
            {
                int highestPosition = e.Layout.Bands[0].Columns["but_pwd"].Header.VisiblePosition;

                // A position of 0 falls back to one past the highest visible position; with
                // positions 0, 3 and 5 the button goes to 6.
                if (highestPosition == 0)
                {
                    highestPosition = GetHighestCellPosition(e.Layout.Bands[0].Columns) + 1;
                }

                if (this.KeyDefinitions.Any(kd => kd.KeyType == EKeyType.Password))
                {
                    e.Layout.Bands[0].Columns["but_pwd_reset"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                    e.Layout.Bands[0].Columns["but_pwd_reset"].CellActivation = Activation.ActivateOnly;
                    e.Layout.Bands[0].Columns["but_pwd_reset"].CellClickAction = CellClickAction.Edit;
                    e.Layout.Bands[0].Columns["but_pwd_reset"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                    e.Layout.Bands[0].Columns["but_pwd_reset"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                    e.Layout.Bands[0].Columns["but_pwd_reset"].Header.VisiblePosition = highestPosition;

                    e.Layout.Bands[0].Columns["but_pwd_reset"].Hidden = false;
                    // The button column has a fixed width of 22.
                    SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_pwd_reset"], 22);
                }
            }
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // The row is cast to KeyDefinition, so every bound row must be one; only password rows
            // in value, edit and customer mode get a button.
            if (this.ShowValue && ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)e.Row.ListObject).KeyType == LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EKeyType.Password && this.EditMode && CustomerMode)
            {
                e.Row.Cells["but_pwd_reset"].Style = ColumnStyle.Button;
                e.Row.Cells["but_pwd_reset"].ButtonAppearance.Image = Properties.Resources.ResetBlueButton;
                e.Row.Cells["but_pwd_reset"].Activation = this.PasswordResetAction == null ? Activation.Disabled : Activation.ActivateOnly;
                e.Row.Cells["but_pwd_reset"].ToolTipText = this.LanguageManager.GetText(1349);
            }
        }

        /// <summary>
        /// Non-column entries or missing headers count as position 0, and an empty collection also
        /// yields 0 through FirstOrDefault.
        /// </summary>
        private static int GetHighestCellPosition(ColumnsCollection columns)
        {
            return ((object[])columns.All)
                .Select(column => (column as UltraGridColumn)?.Header?.VisiblePosition ?? 0)
                .OrderByDescending(position => position)
                .FirstOrDefault();
        }

        private void UpdateResetButtonActivation(bool activate)
        {
            // First throws if no row is a password key, so the action should only be set once such
            // a row is bound; only the first password row is updated.
            UltraGridRow passwordRow = this.Rows.First(row => ((KeyDefinition)row.ListObject).KeyType == EKeyType.Password);
            passwordRow.Cells["but_pwd_reset"].Activation = activate ? Activation.ActivateOnly : Activation.Disabled;
            passwordRow.Update();
        }
    }
}
