/*
 * Keeps master-data versions and data languages from the catalogue service, each in a dictionary
 * keyed by a short ID and fetched on first read. Fetches go through Connection.Value, so a server
 * error comes out as ErrorException and nothing is stored, leaving the next read to fetch again.
 * Clear empties all three caches.
 */
using System.Collections.Generic;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using MILATIA.Globalization;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Master-data versions and the data languages per version, kept once loaded.</summary>
  public class DataCacheFunctions
  {
    private readonly DataModule _DataModule;
    private Dictionary<short, MasterDataVersion> _MasterDataVersions;
    private Dictionary<short, MasterDataVersion> _MasterDataVersionsV2;
    /// <summary>
    /// Keyed by version ID, then by language number; unlike the version dictionaries it is never
    /// set to null, only emptied.
    /// </summary>
    private readonly Dictionary<short, Dictionary<short, Language>> _Languages = new Dictionary<short, Dictionary<short, Language>>();

    internal DataCacheFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.CatalogService Service
    {
      get { return _DataModule.Functions.Connection.Catalog; }
    }

    internal void Clear()
    {
      _MasterDataVersions = null;
      _MasterDataVersionsV2 = null;
      ClearLanguageCache();
    }

    public Dictionary<short, MasterDataVersion> MasterDataVersions
    {
      get
      {
        // A null version list from the server still yields an empty dictionary, which counts as
        // loaded and is not fetched again until Clear.
        if (_MasterDataVersions == null)
          _MasterDataVersions = ToDictionary(Connection.Value(Service.GetVersions()));
        return _MasterDataVersions;
      }
    }

    public Dictionary<short, MasterDataVersion> MasterDataVersionsV2
    {
      get
      {
        if (_MasterDataVersionsV2 == null)
          _MasterDataVersionsV2 = ToDictionary(Connection.Value(Service.GetAllDataVersionsV2(new GetAllDataVersionsV2Request())).ReturnValue);
        return _MasterDataVersionsV2;
      }
    }

    /// <summary>The data languages of the current licensee's data version.</summary>
    public Dictionary<short, Language> CurrentTecDocDataLanguages
    {
      // The version is read from the settings on each access, so after a licensee change this
      // returns the languages of the new licensee's data version.
      get { return GetTecDocDataLanguages(_DataModule.Settings.CurrentLID.VersionData); }
    }

    public Dictionary<short, Language> GetTecDocDataLanguages(short versionID)
    {
      Dictionary<short, Language> languages;
      // A first call for version 5 fetches and stores a dictionary; later calls for 5 return that
      // same instance, so a caller's changes to it stay in the cache.
      if (!_Languages.TryGetValue(versionID, out languages))
      {
        languages = new Dictionary<short, Language>();
        foreach (Language language in Connection.Value(Service.GetTecDocDataLanguages(versionID)))
        {
          // The flag does not travel: a blank icon stands in, as for the licensees.
          language.Icon = language.Icon ?? new System.Drawing.Bitmap(16, 16);
          // Two languages with the same number leave only the later one.
          languages[language.SprachNr] = language;
        }
        _Languages[versionID] = languages;
      }
      return languages;
    }

    public void ClearLanguageCache()
    {
      _Languages.Clear();
    }

    private static Dictionary<short, MasterDataVersion> ToDictionary(List<MasterDataVersion> versions)
    {
      Dictionary<short, MasterDataVersion> dictionary = new Dictionary<short, MasterDataVersion>();
      if (versions != null)
        foreach (MasterDataVersion version in versions)
          dictionary[version.ID] = version;
      return dictionary;
    }
  }
}
