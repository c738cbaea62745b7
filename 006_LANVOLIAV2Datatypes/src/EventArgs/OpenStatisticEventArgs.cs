/*
 * Event data carrying a list of Customer objects, an optional IKndNr number and a Trader. Every
 * property is settable, and none is set by default.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;

namespace LANVOLIA.V2.Datatypes.EventArgs
{
    public class OpenStatisticEventArgs
    : System.EventArgs
    {
        #region Properties

        public List<Customer> Customer { get; set; }

        public int? IKndNr { get; set; }

        public Trader Trader { get; set; }
        #endregion
    }
}
