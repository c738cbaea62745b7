/*
 * Serializable request payload that adds no fields or behavior to RequestData.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetDbParams
{
    [Serializable]
    public class GetSyncSchemaTypeRequest : RequestData
    {
    }
}
