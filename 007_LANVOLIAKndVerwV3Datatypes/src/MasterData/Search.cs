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
        [System.NonSerialized]
        private Dictionary<string, SearchColumn> columns;

        // The columns by their ID (COLUMN0 ... COLUMN9), as 005's customer search reads them.
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, SearchColumn> Columns
        {
            get { return this.columns; }
            set { this.columns = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SearchColumn[] ColumnsArray
        {
            get
            {
                if (this.columns == null || this.columns.Count == 0)
                    return null;
                SearchColumn[] result = new SearchColumn[this.columns.Count];
                this.columns.Values.CopyTo(result, 0);
                return result;
            }
            set
            {
                this.columns = new Dictionary<string, SearchColumn>();
                if (value != null)
                    foreach (SearchColumn column in value)
                        this.columns[column.ID] = column;
            }
        }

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
