using System;
using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// komprimierter Benutzer
    /// </summary>
    [Serializable]
    public class OutUserCompact : BaseUser
    {
        /// <summary>
        /// Short user form built on BaseUser; order info and filter appear as display names, not
        /// ids.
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
        /// Holds a looked-up name, so it cannot be sent back where an order info id is expected.
        /// </summary>
        private string _OrderInfoName;
        /// <summary>
        /// Gets and Sets the OrderInfoName.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: OrderInfoNr, Typ: Char(99), lookup: UserPossibleOrderInfo, link: value</remarks>
        public string OrderInfoName
        {
            get { return _OrderInfoName; }
            set { _OrderInfoName = value; }
        }

        /// <summary>
        /// Like OrderInfoName, this is the name from the filter lookup and not FLTNR.
        /// </summary>
        private string _FilterName;
        /// <summary>
        /// Gets and Sets the FilterName.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: FilterNr, Typ: Char(99), lookup: UserPossibleFilter, link: value</remarks>
        public string FilterName
        {
            get { return _FilterName; }
            set { _FilterName = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUserCompact
        /// </summary>
        public OutUserCompact()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUserCompact mittels Werte
        /// </summary>
        public OutUserCompact(long UserId, 
                                string Username, 
                                short ShowPartsCatalog, 
                                short ShowRepairTimes, 
                                short ShowServiceData, 
                                short ShowTechnicalData, 
                                short ShowPrices, 
                                string OrderInfoName, 
                                string FilterName, 
                                string CustomerId, 
                                short Active, 
                                string ExternalMemo)
        {
            // Only the listed members are set; every other base member keeps its default.
            _UserId=UserId;
            _Username=Username;
            _ShowPartsCatalog=ShowPartsCatalog;
            _ShowRepairTimes=ShowRepairTimes;
            _ShowServiceData=ShowServiceData;
            _ShowTechnicalData=ShowTechnicalData;
            _ShowPrices=ShowPrices;
            _OrderInfoName=OrderInfoName;
            _FilterName=FilterName;
            _CustomerId=CustomerId;
            _Active=Active;
            _ExternalMemo=ExternalMemo;
        }

    }
}
