/*
 * Carries a user's data as service input. It builds on BaseUserExtended, which holds the profile
 * fields, and adds only a password. The value constructor fills every inherited field plus the
 * password in one call. The parameterless constructor leaves the fields at their defaults: null
 * strings, zero shorts and null nullable ids.
 */
using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Benutzer
    /// </summary>
    public class InUser : BaseUserExtended
    {
        /// <summary>
        /// The field is protected, so derived input types such as InUserUpdate can reach it as well
        /// as the property.
        /// </summary>
        protected string _Password;
        /// <value>Wert</value>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InUser
        /// </summary>
        public InUser()
        { }
        /// <summary>
        /// Initialisierung der Klasse InUser mittels Werte
        /// </summary>
        public InUser(string LastName, 
                                string FirstName, 
                                string Street, 
                                string PostOfficeBox, 
                                string ZipCode, 
                                string City, 
                                string Country, 
                                string eMail, 
                                string Username, 
                                string CustomerId, 
                                string Phone, 
                                short ShowPartsCatalog, 
                                short ShowRepairTimes, 
                                short ShowServiceData, 
                                short ShowTechnicalData, 
                                short ShowPrices, 
                                short? OrderInfoId, 
                                string VendorId, 
                                short? FilterId, 
                                short? DistributorCatalogId, 
                                string ExternalMemo, 
                                string Password)
        {
            // The constructor assigns the inherited backing fields directly instead of going
            // through their properties, so any logic in the property setters is skipped here.
            _LastName=LastName;
            _FirstName=FirstName;
            _Street=Street;
            _PostOfficeBox=PostOfficeBox;
            _ZipCode=ZipCode;
            _City=City;
            _Country=Country;
            _eMail=eMail;
            _Username=Username;
            _CustomerId=CustomerId;
            _Phone=Phone;
            _ShowPartsCatalog=ShowPartsCatalog;
            _ShowRepairTimes=ShowRepairTimes;
            _ShowServiceData=ShowServiceData;
            _ShowTechnicalData=ShowTechnicalData;
            _ShowPrices=ShowPrices;
            _OrderInfoId=OrderInfoId;
            // The VendorId parameter is stored in the SupplierId field; the names differ, but they
            // are the same value.
            _SupplierId=VendorId;
            _FilterId=FilterId;
            _DistributorCatalogId=DistributorCatalogId;
            _ExternalMemo=ExternalMemo;
            _Password=Password;
        }

    }
}
