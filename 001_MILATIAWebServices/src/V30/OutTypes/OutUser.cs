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
    public class OutUser : BaseUserExtended
    {
        private long _UserId;
        /// <summary>
        /// id of the user
        /// </summary>
        public long UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private int _Hits;
        /// <summary>
        /// Number of hits from this user
        /// </summary>
        public int Hits
        {
            get { return _Hits; }
            set { _Hits = value; }
        }

        /// <summary>
        /// Dates travel as text in dd.MM.yyyy form, so sorting or comparing them as strings does
        /// not follow calendar order.
        /// </summary>
        private string _CreateDate;
        /// <summary>
        /// The date the user was created. Use dd.MM.yyyy [hh:mi:ss] (e.g. 22.01.2012 16:10:45 for 22nd January 2012)
        /// </summary>
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        private string _UpdateDate;
        /// <summary>
        /// The date the user was updated. Use dd.MM.yyyy [hh:mi:ss] (e.g. 22.01.2012 16:10:45 for 22nd January 2012)
        /// </summary>
        public string UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        private string _LoginDate;
        /// <summary>
        /// The date the user has last logged in. Use dd.MM.yyyy [hh:mi:ss] (e.g. 22.01.2012 16:10:45 for 22nd January 2012)
        /// </summary>
        public string LoginDate
        {
            get { return _LoginDate; }
            set { _LoginDate = value; }
        }
        #region constructors


        /// <summary>
        /// A parameterless constructor is needed for XML serialization and for automatic creation
        /// by the data mapper.
        /// </summary>
        public OutUser() { }

        /// <summary>
        /// Fills the protected fields of the base class directly, so any setter logic in the base
        /// is skipped. The parameter named OrderInfoNr lands in the order info id and VendorId
        /// lands in the supplier id.
        /// </summary>
        public OutUser(long UserId, string LastName, string FirstName, string Street, string PostOfficeBox, string ZipCode, string City, string Country, string eMail, string Username, string CustomerId, string Phone, int Hits, short ShowPartsCatalog, short ShowRepairTimes, short ShowServiceData, short ShowTechnicalData, short ShowPrices, short? OrderInfoNr, string CreateDate, string UpdateDate, string LoginDate, string VendorId, short? FilterId, short? DistributorCatalogId, short Active, string ExternalMemo)
        {
            _UserId = UserId;
            _LastName = LastName;
            _FirstName = FirstName;
            _Street = Street;
            _PostOfficeBox = PostOfficeBox;
            _ZipCode = ZipCode;
            _City = City;
            _Country = Country;
            _eMail = eMail;
            _Username = Username;
            _CustomerId = CustomerId;
            _Phone = Phone;
            _Hits = Hits;
            _ShowPartsCatalog = ShowPartsCatalog;
            _ShowRepairTimes = ShowRepairTimes;
            _ShowServiceData = ShowServiceData;
            _ShowTechnicalData = ShowTechnicalData;
            _ShowPrices = ShowPrices;
            // The parameter name differs from the field name. Callers matching by name must pass
            // OrderInfoNr.
            _OrderInfoId = OrderInfoNr;
            _CreateDate = CreateDate;
            _UpdateDate = UpdateDate;
            _LoginDate = LoginDate;
            // The vendor id becomes the supplier id. The two names refer to the same value.
            _SupplierId = VendorId;
            _FilterId = FilterId;
            _DistributorCatalogId = DistributorCatalogId;
            _Active = Active;
            _ExternalMemo = ExternalMemo;
        }

        #endregion
    }
}
