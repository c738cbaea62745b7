using System;

namespace WebServiceCommon.Classes.Request
{
    /// <summary>
    /// Base of every request sent to the web services.
    /// </summary>
    [Serializable]
    public class RequestData
    {
        public RequestData()
        {
        }
    }
}
