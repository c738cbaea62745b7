using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    [Serializable]
    public class Customer
    {
        public string UUser { get; set; }
        public DateTime UDate { get; set; }
        public DateTime CDate { get; set; }

        public Boolean Deleted { get; set; }

        public List<CustomerUser> Users { get; set; }

        public string Memo { get; set; }

        public String CustomerNo { get; set; }

        public int Trader { get; set; } //Kundennummer
        /// <summary>
        /// Null is allowed; per the note it otherwise matches the Trader value.
        /// </summary>
        public int? IKndNr { get; set; } //iKndNr bei Erweiterungen, Ansonsten wie Trader.KeyValueTrader

        /// <summary>
        /// Kennung ob das Produkt erworben wurde. Wenn true >> Endkunde, wenn false >> Kostenlos
        /// </summary>
        public Boolean IsMainClient { get; set; }

        /// <summary>
        /// iKndNr des Produktpartners als Erwerber des Produktes, wenn es sich nicht um das k28 incasso-Produkt handelt
        /// </summary>
        public int? MainClientIKndNr { get; set; }

        /// <summary>
        /// Returns the first user whose LfdNr matches; null when Users is null, empty or has no
        /// match.
        /// </summary>
        public CustomerUser GetUser(short lfdNr)
        {
            if (this.Users != null && this.Users.Count > 0)
                foreach (CustomerUser user in this.Users)
                    if (user.LfdNr == lfdNr)
                        return user;

            return null;
        }
    }

    /// <summary>
    /// Flat row for search lists; COLUMN0 to COLUMN9 carry display text whose meaning depends on
    /// the search.
    /// </summary>
    [Serializable]
    public class CustomerSearchResult
    {
        public Boolean Intern { get; set; }
        /// <summary>
        /// Deckt sich mit dem Trader
        /// </summary>
        public int Trader { get; set; }
        /// <summary>
        /// Deckt sich mit dem Benutzer
        /// </summary>
        public short? LfdNr { get; set; }
        public string UUser { get; set; }
        public DateTime UDate { get; set; }
        public DateTime CDate { get; set; }

        public List<short> ModuleMains { get; set; }

        public string COLUMN9 { get; set; }
        public string COLUMN8 { get; set; }
        public string COLUMN7 { get; set; }
        public string COLUMN6 { get; set; }
        public string COLUMN5 { get; set; }
        public string COLUMN4 { get; set; }
        public string COLUMN3 { get; set; }
        public string COLUMN2 { get; set; }
        public string COLUMN1 { get; set; }
        public string COLUMN0 { get; set; }

        /// <summary>
        /// iKndNr bei Erweiterungen
        /// </summary>
        public int IKndNr { get; set; }

        public int MainClientIKndNr { get; set; }
    }
}
