/*
 * Holds nine values: catalog id and name, username, password and customer id, plus LfdNr, IKndNr,
 * ExtSysId and SecToken. Three constructors fill growing subsets of these, and any member a
 * constructor skips keeps its default until a property sets it.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutCatalogsForUser
    {
        private int _catalogId;
        private string _username;
        private string _password;
        private string _customerId;
        private string _catalogName;
        private short _lfdnr;
        private int _ikndnr;
        private int _extSysId;
        private string _secToken;

        /// <summary>
        /// Property names use PascalCase while the fields are lower case, so XmlSerializer writes
        /// the property names, such as LfdNr and IKndNr.
        /// </summary>
        public string SecToken { get => _secToken; set => _secToken = value; }
        public int ExtSysId { get => _extSysId; set => _extSysId = value; }
        public short LfdNr { get => _lfdnr; set => _lfdnr = value; }
        public int IKndNr { get => _ikndnr; set => _ikndnr = value; }
        public int CatalogId { get => _catalogId; set => _catalogId = value; }
        public string Username { get => _username; set => _username = value; }
        public string Password { get => _password; set => _password = value; }
        public string CatalogName { get => _catalogName; set => _catalogName = value; }
        public string CustomerId { get => _customerId; set => _customerId = value; }
        /// <summary>
        /// Sets five values; LfdNr, IKndNr and ExtSysId stay 0 and SecToken stays null.
        /// </summary>
        public OutCatalogsForUser(int catalogId, string username, string password, string catalogName, string customerId)
        {
            this._catalogId = catalogId;
            this._username = username;
            this._password = password;
            this._catalogName = catalogName;
            this._customerId = customerId;
        }
        /// <summary>
        /// Same as the five-argument form plus LfdNr, IKndNr and ExtSysId; SecToken stays null.
        /// </summary>
        public OutCatalogsForUser(int catalogId, string username, string password, string catalogName,
            string customerId, short LfdNr, int IKndNr, int ExtSysId)
        {
            this._catalogId = catalogId;
            this._username = username;
            this._password = password;
            this._catalogName = catalogName;
            this._customerId = customerId;
            this._lfdnr = LfdNr;
            this._ikndnr = IKndNr;
            this._extSysId = ExtSysId;
        }
        /// <summary>
        /// Sets all nine values. It repeats the assignments of the eight-argument form instead of
        /// chaining to it, so a new field must be added to each constructor separately.
        /// </summary>
        public OutCatalogsForUser(int catalogId, string username, string password, string catalogName,
            string customerId, short LfdNr, int IKndNr, int ExtSysId, string secToken)
        {
            this._catalogId = catalogId;
            this._username = username;
            this._password = password;
            this._catalogName = catalogName;
            this._customerId = customerId;
            this._lfdnr = LfdNr;
            this._ikndnr = IKndNr;
            this._extSysId = ExtSysId;
            this._secToken = secToken;
        }

        public OutCatalogsForUser() {}
    }
}
