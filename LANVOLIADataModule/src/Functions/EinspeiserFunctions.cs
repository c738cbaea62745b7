using System.Collections.Generic;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.KndVerw;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Data suppliers (Einspeiser) and their assignment to catalogues.</summary>
  public class EinspeiserFunctions
  {
    private readonly DataModule _DataModule;
    private List<OldKndVerwKeyDefinition> _ExtraDataKeys;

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

    public EinspeiserInfo GetEinspInfo(short lid, int id)
    {
      return Connection.Value(Service.GetEinspInfo(lid, id));
    }

    public EinspeiserExtraData GetEinspExtraData(short lid, int id)
    {
      return Connection.Value(Service.GetEinspExtraData(lid, id));
    }

    /// <summary>Saves a data supplier; gives its number, or -2 when the match code is taken and -1 on any other error.</summary>
    public int SaveEinspInfo(EinspeiserInfo info)
    {
      Result<int> result = Service.SaveEinspInfo(info);
      return result.Code == EError.None ? result.Value : ErrorNumber(result);
    }

    /// <summary>Saves the extra data of a data supplier; 0 when saved, -1 on an error.</summary>
    public int SaveEinspExtraData(short lid, int id, EinspeiserExtraData extraData)
    {
      Result<int> result = Service.SaveEinspExtraData(lid, id, extraData);
      return result.Code == EError.None ? result.Value : ErrorNumber(result);
    }

    public bool SaveEinspKID(short lid, int id, List<short> kids)
    {
      return Connection.Success(Service.SaveEinspKID(lid, id, kids));
    }

    /// <summary>
    /// Adds a data supplier read from an import (with its manufacturer number, when known); gives
    /// its number, or -2 when number or match code are taken and -1 on any other error.
    /// </summary>
    public short ImportEinsp(EinspeiserInfo info, int? herNr)
    {
      Result<short> result = Service.ImportEinsp(info, herNr);
      return result.Code == EError.None ? result.Value : (short)ErrorNumber(result);
    }

    /// <summary>The old interface's error numbers: -2 for a duplicate, -1 for any other error.</summary>
    private static int ErrorNumber(IResult result)
    {
      return result.Code == EError.Duplicate || result.Code == EError.DBDuplicateKey ? -2 : -1;
    }

    public void AssignEinspToKID(short lid, int id, short kid)
    {
      Connection.Value(Service.AssignEinspToKID(lid, id, kid));
    }

    /// <summary>The data suppliers of the current catalogue.</summary>
    public List<AssignEinspeiser> GetKIDEinsps()
    {
      return Connection.Value(Service.GetKIDEinsps(_DataModule.Settings.KID));
    }

    /// <summary>The key definitions of the data suppliers' extra data, loaded on first use.</summary>
    public List<OldKndVerwKeyDefinition> ExtraDataKeys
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
