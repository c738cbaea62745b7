/*
 * Carries a pair of short values, KHERNR and BASIS, as a serializable data object.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable()]
	public class OutAWDOCBaseValue
	{
        private short _KHERNR;
        private short _BASE;

        public short KHERNR { get => _KHERNR; set => _KHERNR = value; }
        /// <summary>
        /// Published as BASIS although the field and the constructor parameter are named BASE.
        /// </summary>
        public short BASIS { get => _BASE; set => _BASE = value; }
        public OutAWDOCBaseValue()  {}
        public OutAWDOCBaseValue(short KHERNR, short BASE)
        { 
            _KHERNR= KHERNR;
            _BASE = BASE;
        }
    }
}
