/*
 * Extends the user input with a UserId, so one object carries the full profile, the password and
 * the numeric user key. The value constructor fills the inherited data through the public
 * properties rather than the backing fields. It then stores the id in this class's own field.
 */
using System;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Benutzer
    /// </summary>
    public class InUserUpdate : InUser
    {
        /// <summary>
        /// The key is held as a long, which covers the INTEGER UserCode column named in the remark.
        /// </summary>
        private long _UserId;
        /// <summary>
        /// Gets and Sets the UserId.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: UserCode, Typ: INTEGER</remarks>
        public long UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InUserUpdate
        /// </summary>
        public InUserUpdate()
        { }
        /// <summary>
        /// Initialisierung der Klasse InUserUpdate mittels Werte
        /// </summary>
        public InUserUpdate(string LastName, 
                                string FirstName, 
                                string Street, 
                                string PostOfficeBox, 
                                string ZipCode, 
                                string City, 
                                string Country, 
                                string eMail, 
                                string Username, 
                                string CustomerNr, 
                                string Phone, 
                                short ShowPartsCatalog, 
                                short ShowRepairTimes, 
                                short ShowServiceData, 
                                short ShowTechnicalData, 
                                short ShowPrices, 
                                Nullable<short> OrderInfoNr, 
                                string VendorNr, 
                                Nullable<short> FilterNr, 
                                Nullable<short> DistributorCatalogNr, 
                                string ExternalMemo, 
                                string Password, 
                                long UserId)
        {
            // The implicit InUser parameterless constructor has already run, so these property
            // assignments overwrite default values. Unlike InUser's constructor, they pass through
            // the property setters.
            this.LastName=LastName;
            this.FirstName=FirstName;
            this.Street=Street;
            this.PostOfficeBox=PostOfficeBox;
            this.ZipCode=ZipCode;
            this.City=City;
            this.Country=Country;
            this.eMail=eMail;
            this.Username=Username;
            // Several parameters keep older names than the properties they fill: CustomerNr goes
            // to CustomerId, OrderInfoNr to OrderInfoId, VendorNr to SupplierId, FilterNr to
            // FilterId and DistributorCatalogNr to DistributorCatalogId.
            this.CustomerId=CustomerNr;
            this.Phone=Phone;
            this.ShowPartsCatalog=ShowPartsCatalog;
            this.ShowRepairTimes=ShowRepairTimes;
            this.ShowServiceData=ShowServiceData;
            this.ShowTechnicalData=ShowTechnicalData;
            this.ShowPrices=ShowPrices;
            this.OrderInfoId=OrderInfoNr;
            this.SupplierId=VendorNr;
            this.FilterId=FilterNr;
            this.DistributorCatalogId=DistributorCatalogNr;
            this.ExternalMemo=ExternalMemo;
            this.Password=Password;
            // UserId has no property of the same name in the base types, so its own backing field
            // is written directly.
            _UserId=UserId;
        }

    }
}
