using System;
using System.Data;
using System.Runtime.Serialization;

namespace MILATIA.Web.Services.BackTypes
{
    /// <summary>
    /// Typed DataSet of the repair-time (AW) basket. Its schema is not in the repository, so the
    /// tables travel with the inline schema that DataSet writes.
    /// </summary>
    [Serializable]
    public class VAW_Basket : DataSet
    {
        public VAW_Basket()
        {
            DataSetName = "VAW_Basket";
        }

        protected VAW_Basket(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
