using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.V2.Datatypes.Delegates
{
    /// <summary>
    /// Übergibt Informationen über den aktuell aktiven DataSupplier und GenArt (falls selektiert)
    /// </summary>
    public delegate void SearchMissingGenericArticlesHandler(MissingGenericArticleSearchInfo missingGenericArticleSearchInfo);
}
