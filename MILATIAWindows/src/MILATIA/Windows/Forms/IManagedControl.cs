// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on. Shared logic is in ManagedSupport.

using MILATIA.Globalization;
using MILATIA.Security;

namespace MILATIA.Windows.Forms
{
    /// <summary>A control that carries the managers its child controls take when they have none.</summary>
    internal interface IManagedControl
    {
        LanguageManager LanguageManager { get; }

        RightsManager RightsManager { get; }
    }
}
