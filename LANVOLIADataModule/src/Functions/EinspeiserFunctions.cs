using System.Collections.Generic;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.MasterData;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Data suppliers (Einspeiser) and their assignment to catalogues.</summary>
  public class EinspeiserFunctions
  {
    private readonly DataModule _DataModule;
    private List<KeyDefinition> _ExtraDataKeys;

    internal EinspeiserFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.CatalogService Service
    {
      get { return _DataModule.Functions.Connection.Catalog; }
    }

    internal void Clear()
    {
      _ExtraDataKeys = null;
    }

    public EinspeiserInfo GetEinspInfo(short lid, short id)
    {
      return Connection.Value(Service.GetEinspInfo(lid, id));
    }

    public EinspeiserExtraData GetEinspExtraData(short lid, short id)
    {
      return Connection.Value(Service.GetEinspExtraData(lid, id));
    }

    /// <summary>Saves a data supplier; gives its ID (new for a new one).</summary>
    public short SaveEinspInfo(EinspeiserInfo info)
    {
      return Connection.Value(Service.SaveEinspInfo(info));
    }

    public int SaveEinspExtraData(short lid, short id, EinspeiserExtraData extraData)
    {
      return Connection.Value(Service.SaveEinspExtraData(lid, id, extraData));
    }

    public bool SaveEinspKID(short lid, short id, List<short> kids)
    {
      return Connection.Value(Service.SaveEinspKID(lid, id, kids));
    }

    /// <summary>Imports a data supplier (under the given ID when one is given); gives its ID.</summary>
    public short ImportEinsp(EinspeiserInfo info, int? id)
    {
      return Connection.Value(Service.ImportEinsp(info, id));
    }

    public void AssignEinspToKID(short lid, short id, short kid)
    {
      Connection.Value(Service.AssignEinspToKID(lid, id, kid));
    }

    /// <summary>The data suppliers of the current catalogue.</summary>
    public List<AssignEinspeiser> GetKIDEinsps()
    {
      return Connection.Value(Service.GetKIDEinsps(_DataModule.Settings.KID));
    }

    /// <summary>The key definitions of the data suppliers' extra data, loaded on first use.</summary>
    public List<KeyDefinition> ExtraDataKeys
    {
      get { return _ExtraDataKeys ?? (_ExtraDataKeys = Connection.Value(Service.GetExtraDataKeys())); }
    }

    public List<DataSupplierGenericArticle> GetDataSupplierGenericArticles(short dataSupplierID, short dataSupplierLicenseeID, short subVersionID, short versionID)
    {
      GetDataSupplierGenericArticlesRequest request = new GetDataSupplierGenericArticlesRequest
      {
        DataSupplierID = dataSupplierID,
        DataSupplierLicenseeID = dataSupplierLicenseeID,
        SubVersionID = subVersionID,
        VersionID = versionID,
        LanguageID = _DataModule.Settings.SprNrData,
        DescriptionLicenseeID = _DataModule.Settings.LID,
      };
      return Connection.Value(Service.GetDataSupplierGenericArticles(request)).GenericArticles;
    }
  }
}
