using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V30.OutTypes
{
    ///<summary>
    /// Class that represents an application user.
    ///</summary>
    ///<remarks>
    /// NOTE: This classes provide a pure, mutable, serializable representation of 
    /// data. Whenever you need to access properties or be created
    /// automatically by PetaPoco, do not put unnecessary logic and keep them "pure". 
    ///</remarks>
    [System.Serializable]
    public class OutUserCompact : BaseUser
    {
        /// <summary>
        /// A parameterless constructor is needed so the serializer and the data mapper can create
        /// instances.
        /// </summary>
        public OutUserCompact() { }
        private long _UserId;
        /// <summary>
        /// id of the user
        /// </summary>
        public long UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Holds the descriptive text only. The numeric id stays in the full user type.
        /// </summary>
        private string _OrderInfoName;
        /// <summary>
        /// Function text of the order info field, description of the OrderInfoNr.
        /// (e.g. "Vehicle StockNo.")
        /// </summary>
        public string OrderInfoName
        {
            get { return _OrderInfoName; }
            set { _OrderInfoName = value; }
        }

        private string _FilterName;
        /// <summary>
        /// Name of the filter.
        /// (e.g. "Demo Filter")
        /// </summary>
        public string FilterName
        {
            get { return _FilterName; }
            set { _FilterName = value; }
        }
        #region constructors


        /// <summary>
        /// Carries only the display names of the order info and the filter, not their ids. It is a
        /// reduced view and cannot be used to update a user.
        /// </summary>
        public OutUserCompact(long UserId, string Username, short ShowPartsCatalog, short ShowRepairTimes, short ShowServiceData, short ShowTechnicalData, short ShowPrices, string OrderInfoName, string FilterName, string CustomerId, short Active, string ExternalMemo)
        {
            _UserId = UserId;
            _Username = Username;
            _ShowPartsCatalog = ShowPartsCatalog;
            _ShowRepairTimes = ShowRepairTimes;
            _ShowServiceData = ShowServiceData;
            _ShowTechnicalData = ShowTechnicalData;
            _ShowPrices = ShowPrices;
            _OrderInfoName = OrderInfoName;
            _FilterName = FilterName;
            _CustomerId = CustomerId;
            _Active = Active;
            _ExternalMemo = ExternalMemo;
        }

        #endregion
    }
}
