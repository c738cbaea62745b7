/*
 * Serializable request payload derived from RequestData whose only own field is a short
 * LanguageID; it has no behavior of its own.
 */
using System;
using LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData
{
    [Serializable]
    public class GetMasterDataRequest : RequestData
    {
        public short LanguageID { get; set; }
    }
}
