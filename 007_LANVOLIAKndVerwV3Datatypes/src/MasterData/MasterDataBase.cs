/*
 * Generic root of the master data types, holding only a settable ID of type T.
 */
using System;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class MasterDataBase<T>
    {
       T _ID;
       public T ID { get { return _ID; } set { _ID = value; } }
    }
}
