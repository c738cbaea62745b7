/*
 * Master data base that adds a plain, overridable Bez label to the generic ID.
 */
using System.Xml.Serialization;
using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class MasterDataBaseWithoutBez<T> : MasterDataBase<T>
    {
        public virtual string Bez { get; set; }
    }
}
