// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on.

using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;

namespace MILATIA.Windows.Forms
{
    /// <summary>
    /// The logic the Managed* classes share beside ManagedControlState: the managers met last, where a
    /// control finds its managers, and how a rights action is applied.
    /// </summary>
    internal static class ManagedSupport
    {
        /// <summary>The managers met last; a new control starts with them.</summary>
        internal static LanguageManager DefaultLanguageManager;

        internal static RightsManager DefaultRightsManager;

        internal static void Publish(LanguageManager languageManager, RightsManager rightsManager)
        {
            if (languageManager != null) DefaultLanguageManager = languageManager;
            if (rightsManager != null) DefaultRightsManager = rightsManager;
        }

        /// <summary>
        /// Fills missing managers from the nearest managed parent (through menus to their owner), else
        /// from the defaults. A manager that is still the default the control started with counts as
        /// missing, so the parent's managers win over those of an earlier form. A control looks from
        /// its parent on (skipFirst); a menu item passes its owner strip, which counts itself.
        /// </summary>
        internal static void FindManagers(Control control, bool skipFirst, ref LanguageManager languageManager, ref RightsManager rightsManager, LanguageManager startLanguageManager, RightsManager startRightsManager)
        {
            LanguageManager lm = languageManager == startLanguageManager ? null : languageManager;
            RightsManager rm = rightsManager == startRightsManager ? null : rightsManager;
            for (Control c = control; c != null && (lm == null || rm == null); c = ParentOf(c))
            {
                IManagedControl managed = c as IManagedControl;
                if (managed == null || (skipFirst && managed == control)) continue;
                if (lm == null) lm = managed.LanguageManager;
                if (rm == null) rm = managed.RightsManager;
            }
            languageManager = lm ?? languageManager ?? DefaultLanguageManager;
            rightsManager = rm ?? rightsManager ?? DefaultRightsManager;
            Publish(languageManager, rightsManager);
        }

        private static Control ParentOf(Control c)
        {
            ToolStripDropDown dropDown = c as ToolStripDropDown;
            if (dropDown != null && dropDown.OwnerItem != null) return dropDown.OwnerItem.Owner;
            ContextMenuStrip contextMenu = c as ContextMenuStrip;
            if (contextMenu != null && contextMenu.SourceControl != null) return contextMenu.SourceControl;
            return c.Parent;
        }

        /// <summary>
        /// Applies the okay action when the user holds every needed right, else the failed action
        /// (Visible/Enabled as failed action mean hidden/disabled, as okay action shown/enabled). A
        /// control without needed rights is left as it is. ReadOnly makes a control read-only where it
        /// has such a property and disables it otherwise; ShowClean shows it without function.
        /// </summary>
        internal static void ApplyRights(object target, RightsManager rightsManager, List<int> neededRights, ERightsAction failedAction, ERightsAction okayAction)
        {
            if (rightsManager == null || neededRights == null || neededRights.Count == 0) return;
            bool okay = rightsManager.HaveRights(neededRights);
            if (okay)
            {
                // Undo what the failed action did, then apply the okay action.
                switch (RightsActions.Resolve(failedAction, false))
                {
                    case ERightsAction.Hide:
                        SetBool(target, "Visible", true);
                        break;
                    case ERightsAction.Disable:
                    case ERightsAction.ShowClean:
                        SetBool(target, "Enabled", true);
                        break;
                    case ERightsAction.ReadOnly:
                        if (!SetBool(target, "ReadOnly", false)) SetBool(target, "Enabled", true);
                        break;
                }
            }
            switch (RightsActions.Resolve(okay ? okayAction : failedAction, okay))
            {
                case ERightsAction.Hide:
                    SetBool(target, "Visible", false);
                    break;
                case ERightsAction.Show:
                    SetBool(target, "Visible", true);
                    break;
                case ERightsAction.Disable:
                    SetBool(target, "Enabled", false);
                    break;
                case ERightsAction.Enable:
                    SetBool(target, "Enabled", true);
                    break;
                case ERightsAction.ReadOnly:
                    if (!SetBool(target, "ReadOnly", true)) SetBool(target, "Enabled", false);
                    break;
                case ERightsAction.ShowClean:
                    SetBool(target, "Visible", true);
                    SetBool(target, "Enabled", false);
                    break;
            }
        }

        private static bool SetBool(object target, string name, bool value)
        {
            PropertyInfo p = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null);
            if (p == null || !p.CanWrite) return false;
            p.SetValue(target, value, null);
            return true;
        }
    }
}
