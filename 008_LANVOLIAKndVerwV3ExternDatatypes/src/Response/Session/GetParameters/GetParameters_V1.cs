/*
 * Returns session parameters as a dictionary keyed by each parameter's name. XML and JSON skip the
 * dictionary and carry ParametersArray instead. That property flattens the values when read and
 * rebuilds the dictionary, keyed by Parameter, when assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.GetParameters
{
    [Serializable]
    public class GetParameters_V1
    {
        [NonSerialized]
        private Dictionary<System.String, SessionParameter_V1> _Parameters;

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<System.String, SessionParameter_V1> Parameters
        {
            get
            {
                return this._Parameters;
            }
            set
            {
                this._Parameters = value;
            }
        }

        /// <summary>
        /// Get yields a new array on each call, or null rather than an empty array when there are
        /// no parameters.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public SessionParameter_V1[] ParametersArray
        {
            get
            {
                if (_Parameters != null && _Parameters.Count > 0)
                {
                    SessionParameter_V1[] tmp = new SessionParameter_V1[_Parameters.Count];
                    Int32 i = 0;

                    foreach (SessionParameter_V1 parameter in _Parameters.Values)
                    {
                        tmp[i++] = parameter;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // Always replaced, so null input leaves an empty dictionary. A duplicate name or a
                // null Parameter makes Add throw.
                _Parameters = new Dictionary<System.String, SessionParameter_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (var item in value)
                    {
                        _Parameters.Add(item.Parameter, item);
                    }
                }
            }
        }
    }
}
