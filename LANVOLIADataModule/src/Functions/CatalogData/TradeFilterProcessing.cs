using System.Collections.Generic;
using System.IO;
using LANVOLIA.Enum;
using LANVOLIA.V2.Datatypes.Request.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;

namespace LANVOLIA.DataModule.Functions.CatalogData
{
  /// <summary>Writes the contents of a trade filter version as lines of ";"-separated values.</summary>
  public class TradeFilterProcessing
  {
    private readonly DataModule _DataModule;

    internal TradeFilterProcessing(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>
    /// One line per entry: the data supplier (and before it the generic article for a
    /// data-supplier/generic-article filter), then the category (A, B, C) when asked for.
    /// </summary>
    public void ExportData(short versionID, int tradeFilterID, EFilterType filterType, TextWriter writer, EFilterCategories filterCategory, bool exportCategory, EExportIDFormat idFormat)
    {
      GetTradeFilterExportRequest request = new GetTradeFilterExportRequest { FilterType = (int)filterType, TradeFilterID = tradeFilterID, VersionID = versionID };
      List<TradeFilterExportData> rows = Connection.Value(_DataModule.Functions.Connection.Catalog.GetTradeFilterExport(request)).TradeFilterExportData;
      if (rows == null)
        return;

      foreach (TradeFilterExportData row in rows)
      {
        string line = GetDataSupplier(row, idFormat);
        if (filterType == EFilterType.DataSupplierGenericArticle)
          line = GetGenericArticle(row, idFormat) + ";" + line;
        if (exportCategory && filterCategory != EFilterCategories.None)
          line += ";" + GetCategory(row.Prioritization, filterCategory);
        writer.WriteLine(line);
      }
      writer.Flush();
    }

    private static string GetDataSupplier(TradeFilterExportData row, EExportIDFormat idFormat)
    {
      switch (idFormat)
      {
        case EExportIDFormat.TecDocWithLID:
          return row.UniqueDataSupplierIdentifier;
        case EExportIDFormat.MixedMode:
          // Suppliers of an APOLLO pool go by their APOLLO ID.
          return row.ApolloDataSupplierPoolID != 0 ? row.ApolloDataSupplierID.ToString() : row.DataSupplierID.ToString();
        default:
          return row.DataSupplierID.ToString();
      }
    }

    private static string GetGenericArticle(TradeFilterExportData row, EExportIDFormat idFormat)
    {
      switch (idFormat)
      {
        case EExportIDFormat.TecDocWithLID:
          return row.GenericArticleLID + ";" + row.GenericArticleNumber;
        case EExportIDFormat.MixedMode:
          return row.ApolloGenericArticlePoolID != 0 ? row.ApolloGenericArticleID.ToString() : row.GenericArticleNumber.ToString();
        default:
          return row.GenericArticleNumber.ToString();
      }
    }

    /// <summary>Priority 1 is A; with AB everything else is B, with ABC priority 2 is B and the rest C.</summary>
    internal static string GetCategory(int prioritization, EFilterCategories filterCategory)
    {
      if (prioritization <= 1)
        return "A";
      if (filterCategory == EFilterCategories.AB || prioritization == 2)
        return "B";
      return "C";
    }
  }
}
