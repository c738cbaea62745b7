/*
 * Input model for creating a user: extends BaseUserExtended, whose protected backing fields it
 * fills, with an initial Password. The full constructor writes those inherited fields directly
 * rather than through their properties.
 */
using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V30.InTypes
{
	/// <summary>
	/// Input-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_AddUser"/>
	/// </summary>
    public class InUser : BaseUserExtended
	{
        /// <summary>
        /// Protected, so subclasses can set the password field directly as well as through the
        /// property.
        /// </summary>
        protected string _Password;
        /// <summary>
        /// initital password for the user
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        #region constructors

        /// <summary>
        /// Leaves every field at its default, null strings and zero shorts; a public parameterless
        /// constructor is what XML serialization needs to rebuild the object.
        /// </summary>
        public InUser()
	    {
        }

        /// <summary>
        /// Arguments map one-to-one onto inherited fields; the short? ids may be null, while the
        /// Show flags are plain shorts.
        /// </summary>
        public InUser(string LastName, string FirstName, string Street, string PostOfficeBox, string ZipCode, string City, string Country, string eMail, string Username, string CustomerId, string Phone, short ShowPartsCatalog, short ShowRepairTimes, short ShowServiceData, short ShowTechnicalData, short ShowPrices, short? OrderInfoId, string VendorId, short? FilterId, short? DistributorCatalogId, string ExternalMemo, string Password)
	    {
            this._LastName = LastName;
            this._FirstName = FirstName;
            this._Street = Street;
            this._PostOfficeBox = PostOfficeBox;
            this._ZipCode = ZipCode;
            this._City = City;
            this._Country = Country;
            this._eMail = eMail;
            this._Username = Username;
            this._CustomerId = CustomerId;
            this._Phone = Phone;
            this._ShowPartsCatalog = ShowPartsCatalog;
            this._ShowRepairTimes = ShowRepairTimes;
            this._ShowServiceData = ShowServiceData;
            this._ShowTechnicalData = ShowTechnicalData;
            this._ShowPrices = ShowPrices;
            this._OrderInfoId = OrderInfoId;
            // The VendorId parameter is stored in the inherited _SupplierId field; the two names
            // refer to the same value.
            this._SupplierId = VendorId;
            this._FilterId = FilterId;
            this._DistributorCatalogId = DistributorCatalogId;
            this._ExternalMemo = ExternalMemo;
            this._Password = Password;
        }
        #endregion
    }
}
