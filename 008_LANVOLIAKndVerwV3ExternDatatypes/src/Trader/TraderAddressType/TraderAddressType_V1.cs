/*
 * Describes one trader address type: its ID, its description, whether it is required, and an edit
 * mode number.
 */
using System;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderAddressType
{
    [Serializable]
    public class TraderAddressType_V1
    {
        public Int16 AddressTypeID { get; set; }

        public String Description { get; set; }

        public Boolean Required { get; set; }

        public Int16 EditMode { get; set; }

    }
}
