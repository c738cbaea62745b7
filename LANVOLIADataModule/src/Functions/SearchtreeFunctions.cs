/*
 * Wraps catalog-service calls for search trees and trade filters. Each method builds a request
 * from its arguments and sends it through Connection.Catalog; all but GetLicenseeTrees unwrap the
 * result with Connection.Value. GetMissingGenericArticlesOld also turns the returned
 * generic-article list into a one-table DataSet with a fixed column layout. Nothing is cached
 * between calls.
 */
using System.Collections.Generic;
using System.Data;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Request.MasterData.Searchtree.GetLicenseeTrees;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.V2.Datatypes.Response.MasterData;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Search trees: the trees of a licensee, export, missing generic articles.</summary>
  public class SearchtreeFunctions
  {
    private readonly DataModule _DataModule;

    internal SearchtreeFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.CatalogService Service
    {
      // Unlike the customer-management functions, this opens no session; it uses the catalog proxy
      // as the connection holds it.
      get { return _DataModule.Functions.Connection.Catalog; }
    }

    public Result<List<SearchTree>> GetLicenseeTrees(short dataVersion, short licensee, short language)
    {
      // Returns the Result unchanged, so the caller checks its error code; the other methods
      // unwrap with Connection.Value.
      return Service.GetLicenseeTrees(new GetLicenseeTreesRequest_V1 { DataVersion = dataVersion, Licensee = licensee, Language = language });
    }

    /// <summary>
    /// The generic articles of the data version that the tree lacks, as the table "genarts" in the
    /// columns of the old generic-article search (master-data articles: licensee 0). The grid that
    /// shows them adds FILTER and IN_TREE itself.
    /// </summary>
    public DataSet GetMissingGenericArticlesOld(short lid, short language, short version, short kid, short subVersion, short tree, short masterDataVersion)
    {
      GetMissingGenericArticlesRequest request = new GetMissingGenericArticlesRequest
      {
        LicenseeID = lid, LanguageID = language, VersionID = version, CatalogID = kid,
        SubVersionID = subVersion, TreeID = tree, MasterDataVersionID = masterDataVersion
      };
      // Only the MissingGenericArticles list of the response is used.
      List<GenericArticle> articles = Connection.Value(Service.GetMissingGenericArticles(request)).MissingGenericArticles;

      // The column order must match the order of the values in Rows.Add below, because rows are
      // added by position.
      DataTable table = new DataTable("genarts");
      table.Columns.Add("LID", typeof(decimal));
      table.Columns.Add("GENARTNR", typeof(decimal));
      table.Columns.Add("ASS_LID", typeof(decimal));
      table.Columns.Add("BEZ", typeof(string));
      table.Columns.Add("PKW", typeof(bool));
      table.Columns.Add("NKW", typeof(bool));
      table.Columns.Add("MOT", typeof(bool));
      table.Columns.Add("UNI", typeof(bool));
      table.Columns.Add("ACHSE", typeof(bool));
      table.Columns.Add("MOTORRAD", typeof(bool));
      table.Columns.Add("BAUGRU", typeof(string));
      table.Columns.Add("MUST_EXP", typeof(bool));
      // A null list still returns the table, just empty. For each article, LID and ASS_LID are 0,
      // MOTORRAD and MUST_EXP are false, and the ID becomes a decimal; for example, an article
      // with ID 123 gives GENARTNR 123 and LID 0.
      if (articles != null)
        foreach (GenericArticle article in articles)
          table.Rows.Add(0m, (decimal)article.ID, 0m, article.Description, article.IsPC, article.IsCV, article.IsEngine, article.IsUniversal, article.IsAxle, false, article.AssemblyGroupDescription, false);
      DataSet dataSet = new DataSet();
      dataSet.Tables.Add(table);
      return dataSet;
    }

    public GetSearchTreeForExportResponse GetSearchTreeForExport(short language, short lid, int node, short tree, short version)
    {
      GetSearchTreeForExportRequest request = new GetSearchTreeForExportRequest
      {
        LanguageID = language, DescriptionLicenseeID = lid, SearchTreeNodeID = node, SearchTreeID = tree, VersionID = version
      };
      // Returns the whole response rather than one part of it, unlike the trade-filter calls
      // below.
      return Connection.Value(Service.GetSearchTreeForExport(request));
    }

    /// <summary>Switches the "has graphical children" mark of a tree (node null) or node.</summary>
    public void ToggleHasGraphicalChildren(short tree, int? node, bool hasGraphicalChildNodes)
    {
      // The returned value is not used; the call is made for its effect on the server.
      Connection.Value(Service.ToggleHasGraphicalChildren(new ToggleHasGraphicalChildrenRequest { TreeID = tree, NodeID = node, HasGraphicalChildNodes = hasGraphicalChildNodes }));
    }
  }

  /// <summary>Trade filters.</summary>
  public class TradeFilterFunctions
  {
    private readonly DataModule _DataModule;

    internal TradeFilterFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    public List<MasterDataVersion> GetTradeFilterVersions(int filterID)
    {
      // Passes on only the FilterVersions list of the response.
      return Connection.Value(_DataModule.Functions.Connection.Catalog.GetTradeFilterVersions(new V2.Datatypes.Request.TradeFilter.GetTradeFilterVersionsRequest { FilterID = filterID })).FilterVersions;
    }

    /// <summary>Copies the contents of one trade filter version into another filter's version; true when the server did it.</summary>
    public bool CopyTradeFilter(int sourceFilterID, short sourceVersionID, int targetFilterID, short targetVersionID, bool restoreDefaultValues)
    {
      var request = new V2.Datatypes.Request.TradeFilter.CopyTradeFilterRequest
      {
        SourceTradeFilterID = sourceFilterID, SourceVersionID = sourceVersionID, TargetTradeFilterID = targetFilterID, TargetVersionID = targetVersionID,
        RestoreDefaultValues = restoreDefaultValues
      };
      return Connection.Value(_DataModule.Functions.Connection.Catalog.CopyTradeFilter(request)).Success;
    }
  }
}
