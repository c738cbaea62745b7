// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on.

using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;

namespace MILATIA.Windows.Forms
{
    /// <summary>
    /// What every Managed* class holds besides its managers, and the logic over it: the text id, the
    /// needed rights, the managers the control started with and the managers it follows. The managers
    /// themselves stay in the control's protected _lManager and _rManager (the client's subclasses set
    /// them), so they are passed in by ref; the control's LanguageChanged and RightsChanged are passed as
    /// delegates, so overrides serve.
    /// </summary>
    internal sealed class ManagedControlState
    {
        private readonly LanguageManager _startLanguageManager = ManagedSupport.DefaultLanguageManager;
        private readonly RightsManager _startRightsManager = ManagedSupport.DefaultRightsManager;
        private LanguageManager _hookedLanguageManager;
        private RightsManager _hookedRightsManager;

        /// <summary>The id of the control's text in the LanguageManager; -1 keeps the text as it is.</summary>
        internal int TextID = -1;

        /// <summary>The rights the user must all hold; an empty list leaves the control as it is.</summary>
        internal readonly List<int> NeededRights = new List<int>();

        /// <summary>Sets the text id and, once the control follows a language manager, applies it at once.</summary>
        internal void SetTextID(int value, LanguageChangedDelegate languageChanged)
        {
            TextID = value;
            if (_hookedLanguageManager != null) languageChanged(_hookedLanguageManager.Language);
        }

        /// <summary>The text for TextID in the current language, or null for no id or no manager.</summary>
        internal string TextFor(LanguageManager languageManager)
        {
            if (languageManager == null || TextID < 0) return null;
            return languageManager.GetText(TextID);
        }

        /// <summary>Applies the okay or failed action to the control, as the user holds NeededRights or not.</summary>
        internal void ApplyRights(object control, RightsManager rightsManager, ERightsAction failedAction, ERightsAction okayAction)
        {
            ManagedSupport.ApplyRights(control, rightsManager, NeededRights, failedAction, okayAction);
        }

        /// <summary>Takes missing managers from the control's nearest managed parent (see ManagedSupport.FindManagers).</summary>
        internal void FindManagers(Control control, ref LanguageManager languageManager, ref RightsManager rightsManager)
        {
            ManagedSupport.FindManagers(control, true, ref languageManager, ref rightsManager, _startLanguageManager, _startRightsManager);
        }

        /// <summary>Once the control's handle is created: takes missing managers from the parents, then follows them.</summary>
        internal void Hook(Control control, ref LanguageManager languageManager, ref RightsManager rightsManager, LanguageChangedDelegate languageChanged, NormDelegate rightsChanged)
        {
            if (!control.IsHandleCreated) return;
            FindManagers(control, ref languageManager, ref rightsManager);
            Follow(languageManager, rightsManager, languageChanged, rightsChanged);
        }

        /// <summary>For a menu item: takes missing managers from its owner strip on, then follows them.</summary>
        internal void HookItem(ToolStrip owner, ref LanguageManager languageManager, ref RightsManager rightsManager, LanguageChangedDelegate languageChanged, NormDelegate rightsChanged)
        {
            ManagedSupport.FindManagers(owner, false, ref languageManager, ref rightsManager, _startLanguageManager, _startRightsManager);
            Follow(languageManager, rightsManager, languageChanged, rightsChanged);
        }

        /// <summary>Follows the changes of managers not followed yet (leaving the ones before) and applies them now.</summary>
        private void Follow(LanguageManager languageManager, RightsManager rightsManager, LanguageChangedDelegate languageChanged, NormDelegate rightsChanged)
        {
            if (languageManager != null && _hookedLanguageManager != languageManager)
            {
                if (_hookedLanguageManager != null) _hookedLanguageManager.LanguageChanged -= languageChanged;
                _hookedLanguageManager = languageManager;
                languageManager.LanguageChanged += languageChanged;
                languageChanged(languageManager.Language);
            }
            if (rightsManager != null && _hookedRightsManager != rightsManager)
            {
                if (_hookedRightsManager != null) _hookedRightsManager.RightsChanged -= rightsChanged;
                _hookedRightsManager = rightsManager;
                rightsManager.RightsChanged += rightsChanged;
                rightsChanged();
            }
        }
    }
}
