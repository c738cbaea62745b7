/*
 * Serializable RequestData payload with no fields of its own.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetLANVOLIAUsers
{
    [Serializable]
    public class GetLANVOLIAUsersRequest_V1 : RequestData
    {
     
    }
}
