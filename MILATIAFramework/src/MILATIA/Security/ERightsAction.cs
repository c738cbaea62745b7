namespace MILATIA.Security
{
    /// <summary>
    /// What a control does when the user lacks (RightsFailedAction) or holds (RightsOkayAction)
    /// the rights it needs. Synonyms share the value of the action they stand for. Visible and
    /// Enabled name a property: as failed action they set it false (hide, disable), as okay action
    /// true (show, enable); <see cref="RightsActions.Resolve"/> turns them into the action.
    /// </summary>
    public enum ERightsAction
    {
        /// <summary>Nothing is changed.</summary>
        None = 0,
        DontChange = None,
        LeaveAsIs = None,

        /// <summary>The control is hidden.</summary>
        Hide = 1,
        Visible_False = Hide,
        ControlInvisible = Hide,
        Remove = Hide,

        /// <summary>The control is shown.</summary>
        Show = 2,

        /// <summary>The control is disabled.</summary>
        Disable = 3,
        Disabled = Disable,
        Deactivate = Disable,
        DisableControl = Disable,

        /// <summary>The control is shown and enabled.</summary>
        Enable = 4,
        Enabled_True = Enable,
        Activate = Enable,
        EnableControl = Enable,
        ControlActive = Enable,
        Full = Enable,

        /// <summary>The control is set read-only.</summary>
        ReadOnly = 5,

        /// <summary>The control stays visible, but its content is emptied.</summary>
        ShowClean = 6,

        /// <summary>The Visible property: false when failed, true when okay.</summary>
        Visible = 7,

        /// <summary>The Enabled property: false when failed, true when okay.</summary>
        Enabled = 8,
    }

    /// <summary>
    /// Turns an ERightsAction into the action to carry out.
    /// </summary>
    public static class RightsActions
    {
        /// <summary>
        /// The action to carry out for <paramref name="action"/>, given whether the rights are held
        /// (okay) or not (failed): Visible gives Hide or Show, Enabled gives Disable or Enable;
        /// every other value is returned as it is.
        /// </summary>
        public static ERightsAction Resolve(ERightsAction action, bool okay)
        {
            switch (action)
            {
                case ERightsAction.Visible:
                    return okay ? ERightsAction.Show : ERightsAction.Hide;
                case ERightsAction.Enabled:
                    return okay ? ERightsAction.Enable : ERightsAction.Disable;
                default:
                    return action;
            }
        }
    }
}
