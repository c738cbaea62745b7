/*
 * Result of saving customer users: the validation errors, plus user summaries in a dictionary
 * keyed by LfdNr. XML and JSON skip the dictionary. CustomerUsersArray carries the same users
 * instead: it flattens the values when read and rebuilds the dictionary when a deserializer
 * assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserShortInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserValidationError;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SetCustomerUsers
{
    [Serializable]
    public class SetCustomerUsers_V1
    {
        [NonSerialized]
        private Dictionary<Int16, CustomerUserShortInfo_V1> _CustomerUsers;

        public List<CustomerUserValidationError_V1> ValidationErrors { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, CustomerUserShortInfo_V1> CustomerUsers
        {
            get
            {
                return this._CustomerUsers;
            }
            set
            {
                this._CustomerUsers = value;
            }
        }

        /// <summary>
        /// Array view used by the serializers. Get returns a new array in the dictionary's
        /// enumeration order, or null when the dictionary is null or empty.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserShortInfo_V1[] CustomerUsersArray
        {
            get
            {
                if (_CustomerUsers != null && _CustomerUsers.Count > 0)
                {
                    CustomerUserShortInfo_V1[] tmp = new CustomerUserShortInfo_V1[_CustomerUsers.Count];
                    Int32 i = 0;

                    foreach (CustomerUserShortInfo_V1 cus in _CustomerUsers.Values)
                    {
                        tmp[i++] = cus;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // Set always starts a fresh dictionary, so null or an empty array leaves an empty
                // dictionary rather than null. A repeated LfdNr makes Add throw, leaving only the
                // users added before it.
                _CustomerUsers = new Dictionary<Int16, CustomerUserShortInfo_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (var item in value)
                    {
                        _CustomerUsers.Add(item.LfdNr, item);
                    }
                }
            }
        }
    }
}
