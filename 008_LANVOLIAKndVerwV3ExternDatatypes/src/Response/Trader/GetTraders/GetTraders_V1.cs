/*
 * Lists traders in a dictionary keyed by TraderID. The dictionary is hidden from XML and JSON.
 * TradersArray carries the same traders on the wire and rebuilds the dictionary when a
 * deserializer assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.Trader;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Trader.GetTraders
{
    [Serializable]
    public class GetTraders_V1
    {
        [NonSerialized]
        private Dictionary<Int32, Trader_V1> _Traders;

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int32, Trader_V1> Traders
        {
            get
            {
                return this._Traders;
            }
            set
            {
                this._Traders = value;
            }
        }

        /// <summary>
        /// Get copies the values into a new array in enumeration order, or returns null for a null
        /// or empty dictionary.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public Trader_V1[] TradersArray
        {
            get
            {
                if (_Traders != null && _Traders.Count > 0)
                {
                    Trader_V1[] tmp = new Trader_V1[_Traders.Count];
                    Int32 i = 0;

                    foreach (Trader_V1 trader in _Traders.Values)
                    {
                        tmp[i++] = trader;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // Replaced before the loop, so a duplicate TraderID throws with the dictionary
                // holding only the traders added so far.
                _Traders = new Dictionary<Int32, Trader_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (Trader_V1 trader in value)
                    {
                        _Traders.Add(trader.TraderID, trader);
                    }
                }
            }
        }
    }
}
