/*
 * Response holding a customer's users in a dictionary keyed by each user's LfdNr. The dictionary
 * is hidden from all serializers and travels as CustomerUsersArray, which copies the values out on
 * read and rebuilds the dictionary on write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUser;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerUsers
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="V3.Extern.Datatypes.Request.Customer.GetCustomerUsers.GetCustomerUsersRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerUsers_V1
    {
        /// <summary>
        /// Liste mit den Kundeninformationen
        /// </summary>
        [NonSerialized]
        private Dictionary<short, CustomerUser_V1> _CustomerUsers;

        /// <summary>
        /// Liste mit den Kundeninformationen
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<short, CustomerUser_V1> CustomerUsers { get { return _CustomerUsers; } set { _CustomerUsers = value; } }

        /// <summary>
        /// Liste mit den Personen des Kunden
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUser_V1[] CustomerUsersArray
        {
            get
            {
                // A null dictionary and an empty one both read as null.
                if (_CustomerUsers != null && _CustomerUsers.Count > 0)
                {
                    CustomerUser_V1[] _CustomerUsers_Array = new CustomerUser_V1[_CustomerUsers.Count];
                    Int32 _CustomerUsers_Loop = 0;

                    foreach (CustomerUser_V1 _Value in _CustomerUsers.Values)
                    {
                        _CustomerUsers_Array[_CustomerUsers_Loop++] = _Value;
                    }

                    return _CustomerUsers_Array;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // A write always starts from a new dictionary, so earlier users are dropped, and
                // null or empty input leaves it empty rather than null.
                _CustomerUsers = new Dictionary<short, CustomerUser_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUser_V1 _Value in value)
                    {
                        // LfdNr is nullable, so a user without one makes .Value throw
                        // InvalidOperationException, and two users with the same LfdNr make Add
                        // throw ArgumentException; either way the dictionary built so far stays
                        // partly filled.
                        _CustomerUsers.Add(_Value.LfdNr.Value, _Value);
                    }
                }
            }
        }
    }
}
