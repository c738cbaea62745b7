using MILATIA.Globalization;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.V2.Datatypes.Interfaces
{
    /// <summary>
    /// Interface für LanguageTextIDs im aktiven Dictionary vorhanden sind
    /// </summary>
    public interface ILanguageManagerDescription : ILanguageManager
    {
        /// <summary>
        /// ID des langen Textfeldes
        /// </summary>
        short TextID { get; set; }

        /// <summary>
        /// lange Text von SettingsManager.LanguageManager.GetDescription
        /// </summary>
        string Description { get; }

    }
}
