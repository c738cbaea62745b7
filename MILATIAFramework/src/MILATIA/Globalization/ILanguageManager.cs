namespace MILATIA.Globalization
{
    /// <summary>
    /// Raised when the user-interface language changes.
    /// </summary>
    public delegate void LanguageChangedDelegate(Language language);

    /// <summary>
    /// An object that carries a language manager, so that it can translate its own texts.
    /// </summary>
    public interface ILanguageManager
    {
        LanguageManager LanguageManager { get; set; }
    }
}
