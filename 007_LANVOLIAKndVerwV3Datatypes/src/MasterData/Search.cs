using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    /// <summary>
    /// A customer search: its columns, the column it sorts by, whether it runs over all traders,
    /// and whether it needs an extra search text.
    /// </summary>
    [System.Serializable]
    public class Search : MasterDataBaseWithBez<short>
    {
        public List<SearchColumn> Columns { get; set; }
        public bool MultiTrader { get; set; }
        public string SortColumn { get; set; }
        public bool AdditionalSearch { get; set; }
    }

    /// <summary>
    /// One column of a search result (ID "COLUMN0" to "COLUMN9").
    /// </summary>
    [System.Serializable]
    public class SearchColumn : MasterDataBaseWithBez<string>
    {
        public string ColumnKey { get; set; }
        public bool Filter { get; set; }
        public short ResultColumn { get; set; }
        public short SortNr { get; set; }
    }

    public class SearchColumnComparer : IComparer<SearchColumn>
    {
        public int Compare(SearchColumn x, SearchColumn y)
        {
            if (x == null)
                return y == null ? 0 : -1;
            if (y == null)
                return 1;
            return x.SortNr.CompareTo(y.SortNr);
        }
    }

    /// <summary>
    /// How a result column is shown (Style names the grid column style).
    /// </summary>
    [System.Serializable]
    public class ResultColumn : MasterDataBaseWithBez<short>
    {
        public string Style { get; set; }
    }
}
