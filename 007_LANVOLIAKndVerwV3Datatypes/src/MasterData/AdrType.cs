/*
 * Short-keyed master data with language-dependent labels and no fields of its own, plus a comparer
 * that orders AdrType items by their resolved Bez, with null items sorting before any non-null
 * item.
 */
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class AdrType : MasterDataBaseWithBez<short>
    {

    }

    public class AdrTypeComparer : IComparer<AdrType>
    {
        public int Compare(AdrType x, AdrType y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                else
                {
                    // Pairs where either item lacks a LanguageManager compare as equal, so only
                    // fully set-up items are ordered, by a culture-sensitive string.Compare of
                    // their Bez.
                    if ((x.LanguageManager != null) && (y.LanguageManager != null))
                        return string.Compare(x.Bez, y.Bez);
                    else
                        return 0;
                }
            }
        }
    }
}
