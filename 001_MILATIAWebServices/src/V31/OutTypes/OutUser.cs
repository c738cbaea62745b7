/*
 * Returns user records from the service as a serializable object. It holds the BaseUserExtended
 * profile plus the numeric id, a hit counter, three timestamps and the active flag. Callers either
 * use the parameterless constructor and set the properties, or pass all values positionally to the
 * value constructor. That constructor writes every backing field directly.
 */
using System;
using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Benutzer
    /// </summary>
    [Serializable]
    public class OutUser : BaseUserExtended
    {
        /// <summary>
        /// This is the user key from the UserCode column, stored as a long like InUserUpdate.UserId
        /// so that ids can pass between the two types without conversion.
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
        /// The Hits counter is taken as given; nothing in this class increments or checks it.
        /// </summary>
        private int _Hits;
        /// <summary>
        /// Gets and Sets the Hits.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: Hits, Typ: INTEGER</remarks>
        public int Hits
        {
            get { return _Hits; }
            set { _Hits = value; }
        }

        /// <summary>
        /// The creation timestamp stays a string of up to 99 characters and is never parsed here.
        /// Callers that need a date must parse it themselves and must handle null or empty values.
        /// </summary>
        private string _CreateDate;
        /// <summary>
        /// Gets and Sets the CreateDate.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: CreateDate, Typ: CHAR(99)</remarks>
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// The update timestamp is also stored as text, with the same parsing burden on the caller
        /// as CreateDate.
        /// </summary>
        private string _UpdateDate;
        /// <summary>
        /// Gets and Sets the UpdateDate.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: UpdateDate, Typ: CHAR(99)</remarks>
        public string UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        /// <summary>
        /// The last login time is likewise stored as text, and nothing here parses or checks it.
        /// </summary>
        private string _LoginDate;
        /// <summary>
        /// Gets and Sets the LoginDate.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: LoginDate, Typ: CHAR(99)</remarks>
        public string LoginDate
        {
            get { return _LoginDate; }
            set { _LoginDate = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUser
        /// </summary>
        public OutUser()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUser mittels Werte
        /// </summary>
        public OutUser(long UserId, 
                                string LastName, 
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
                                int Hits, 
                                short ShowPartsCatalog, 
                                short ShowRepairTimes, 
                                short ShowServiceData, 
                                short ShowTechnicalData, 
                                short ShowPrices, 
                                Nullable<short> OrderInfoNr, 
                                string CreateDate, 
                                string UpdateDate, 
                                string LoginDate, 
                                string VendorId, 
                                Nullable<short> FilterId, 
                                Nullable<short> DistributorCatalogId, 
                                short Active, 
                                string ExternalMemo)
        {
            // The assignment order differs from the parameter list, where Hits follows Phone and
            // the date strings sit between OrderInfoNr and VendorId. Positional callers must
            // follow the parameter order, not the order of these lines.
            _UserId=UserId;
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
            _Hits=Hits;
            _ShowPartsCatalog=ShowPartsCatalog;
            _ShowRepairTimes=ShowRepairTimes;
            _ShowServiceData=ShowServiceData;
            _ShowTechnicalData=ShowTechnicalData;
            _ShowPrices=ShowPrices;
            // The OrderInfoNr parameter fills the inherited _OrderInfoId field; the name differs,
            // but the value is the same.
            _OrderInfoId=OrderInfoNr;
            _CreateDate=CreateDate;
            _UpdateDate=UpdateDate;
            _LoginDate=LoginDate;
            // As in InUser, VendorId is stored in the SupplierId field.
            _SupplierId=VendorId;
            _FilterId=FilterId;
            _DistributorCatalogId=DistributorCatalogId;
            // Active is set only here; the input types' constructors take no active flag, so it
            // appears only in this output.
            _Active=Active;
            _ExternalMemo=ExternalMemo;
        }

    }
}
