/*
 * Update request that reuses every InUser field and adds the UserId of the record to change.
 * Unlike the InUser constructor, this one assigns through the public properties, so any logic in
 * the base setters runs.
 */
namespace MILATIA.Web.Services.V30.InTypes
{
	/// <summary>
	/// Input-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_UpdateUser"/>
	/// </summary>
    public class InUserUpdate : InUser
	{
        /// <summary>
        /// Defaults to zero, the long default, until set; nothing here checks it.
        /// </summary>
        private long _UserId;
        /// <summary>
        /// id of the user
        /// </summary>
        public long UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        #region constructors

        /// <summary>
        /// Parameterless form leaves UserId at zero and every inherited field at its default.
        /// </summary>
        public InUserUpdate()
	    {
        }

        /// <summary>
        /// Several parameters carry Nr names but land in Id properties: CustomerNr goes to
        /// CustomerId, OrderInfoNr to OrderInfoId, FilterNr to FilterId, DistributorCatalogNr to
        /// DistributorCatalogId, and VendorNr to SupplierId.
        /// </summary>
        public InUserUpdate(string LastName, string FirstName, string Street, string PostOfficeBox, string ZipCode, string City, string Country, string eMail, string Username, string CustomerNr, string Phone, short ShowPartsCatalog, short ShowRepairTimes, short ShowServiceData, short ShowTechnicalData, short ShowPrices, short? OrderInfoNr, string VendorNr, short? FilterNr, short? DistributorCatalogNr, string ExternalMemo, string Password, long UserId)
	    {
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.Street = Street;
            this.PostOfficeBox = PostOfficeBox;
            this.ZipCode = ZipCode;
            this.City = City;
            this.Country = Country;
            this.eMail = eMail;
            this.Username = Username;
            CustomerId = CustomerNr;
            this.Phone = Phone;
            this.ShowPartsCatalog = ShowPartsCatalog;
            this.ShowRepairTimes = ShowRepairTimes;
            this.ShowServiceData = ShowServiceData;
            this.ShowTechnicalData = ShowTechnicalData;
            this.ShowPrices = ShowPrices;
            OrderInfoId = OrderInfoNr;
            SupplierId = VendorNr;
            FilterId = FilterNr;
            DistributorCatalogId = DistributorCatalogNr;
            this.ExternalMemo = ExternalMemo;
            this.Password = Password;
            // Only UserId is written to its field directly, since it is the one field declared in
            // this class.
            this._UserId = UserId;
        }
        #endregion
    }
}
