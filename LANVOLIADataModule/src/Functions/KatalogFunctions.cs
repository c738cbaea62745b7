using System.Collections.Generic;
using System.Linq;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.MasterData;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Licensees and catalogues, and what is assigned to a catalogue. Calls without a
  /// catalogue use the one of the settings.</summary>
  public class KatalogFunctions
  {
    private readonly DataModule _DataModule;
    private Dictionary<short, TecDocClientIDDetail> _TecDocClientIDDetails;

    internal KatalogFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.CatalogService Service
    {
      get { return _DataModule.Functions.Connection.Catalog; }
    }

    private short KID
    {
      get { return _DataModule.Settings.KID; }
    }

    /// <summary>The licensees by ID; null until loaded.</summary>
    public Dictionary<short, Licensee> LIDs { get; private set; }

    /// <summary>The catalogues by ID; null until loaded.</summary>
    public Dictionary<short, Catalog> KIDs { get; private set; }

    public void LoadLIDs(bool reload)
    {
      if (LIDs != null && !reload)
        return;
      Dictionary<short, Licensee> lids = new Dictionary<short, Licensee>();
      foreach (Licensee licensee in Connection.Value(Service.GetLIDs()))
      {
        // The icon does not travel (no image of a licensee is known): a blank one stands in.
        licensee.Icon = licensee.Icon ?? new System.Drawing.Bitmap(16, 16);
        lids[licensee.ID] = licensee;
      }
      LIDs = lids;
    }

    public void LoadKIDs(bool reload)
    {
      if (KIDs != null && !reload)
        return;
      Dictionary<short, Catalog> kids = new Dictionary<short, Catalog>();
      foreach (Catalog catalog in Connection.Value(Service.GetKIDs()))
        kids[catalog.ID] = catalog;
      KIDs = kids;
    }

    internal void Clear()
    {
      LIDs = null;
      KIDs = null;
      _TecDocClientIDDetails = null;
    }

    public List<short> GetSprs()
    {
      return GetSprs(KID);
    }

    public List<short> GetSprs(short kid)
    {
      return Connection.Value(Service.GetSprs(kid));
    }

    public List<short> GetTrees()
    {
      return Connection.Value(Service.GetTrees(KID));
    }

    public List<AssignEinspeiser> GetEinspsAssigned()
    {
      return GetEinspsAssigned(_DataModule.Settings.CurrentLID.VersionData, KID);
    }

    public List<AssignEinspeiser> GetEinspsAssigned(short version, short kid)
    {
      return Connection.Value(Service.GetEinspsAssigned(version, kid));
    }

    public List<AssignEinspeiser> GetEinspsExclude()
    {
      return Connection.Value(Service.GetEinspsExclude(KID));
    }

    public bool SetTrees(List<short> trees)
    {
      return Connection.Success(Service.SetTrees(KID, trees));
    }

    public bool SetSprs(List<short> languages)
    {
      return Connection.Success(Service.SetSprs(KID, languages));
    }

    public bool SetEinsps(List<AssignEinspeiser> assigned, List<AssignEinspeiser> excluded)
    {
      return Connection.Success(Service.SetEinsps(KID, assigned, excluded));
    }

    // The server answers SaveKID and SaveLID only with true or false: the saved list is read again,
    // and a new entry (ID -1) takes the number the server gave it, the one not listed before.
    public bool SaveKID(Catalog catalog)
    {
      LoadKIDs(false);
      List<short> known = KIDs.Keys.ToList();
      if (!Connection.Success(Service.SaveKID(catalog)))
        return false;
      LoadKIDs(true);
      if (catalog.ID < 0)
        catalog.ID = KIDs.Keys.Except(known).Max();
      return true;
    }

    public bool SaveKIDParams(Catalog catalog)
    {
      return Connection.Success(Service.SaveKIDParams(catalog));
    }

    public bool SaveLID(Licensee licensee)
    {
      LoadLIDs(false);
      List<short> known = LIDs.Keys.ToList();
      if (!Connection.Success(Service.SaveLID(licensee)))
        return false;
      LoadLIDs(true);
      if (licensee.ID < 0)
        licensee.ID = LIDs.Keys.Except(known).Max();
      return true;
    }

    /// <summary>The data-supplier client ID of a licensee as text; empty when it has none.</summary>
    public string GetTecDocClientID(short lid)
    {
      if (_TecDocClientIDDetails == null)
        _TecDocClientIDDetails = Connection.Value(Service.GetLIDTecDocClientIDDetails(new GetLIDTecDocClientIDDetailsRequest())).TecDocClientIDDetails;
      TecDocClientIDDetail detail;
      return _TecDocClientIDDetails.TryGetValue(lid, out detail) ? detail.TecDocClientID.ToString() : string.Empty;
    }
  }
}
