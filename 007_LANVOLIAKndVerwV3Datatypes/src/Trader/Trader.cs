/*
 * Holds the list data of a trader, while its heavier TraderDetail is fetched on demand through a
 * delegate that the caller supplies. The delegate takes the trader's ID, so ID must be set before
 * Detail is first read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Datatypes.Trader.Delegates;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// A trader as the trader list shows it. The detail is loaded on first read through
    /// LoadDetail when none was set.
    /// </summary>
    [Serializable]
    public class Trader
    {
        /// <summary>
        /// Binary serialization skips this field, but XmlSerializer still writes the Detail
        /// property, whose getter runs LoadDetail first if a loader is set.
        /// </summary>
        [NonSerialized]
        private TraderDetail detail;

        public int ID { get; set; }
        public string Bez { get; set; }
        public short CatalogID { get; set; }
        public string CatalogBez { get; set; }
        public long? Changeset { get; set; }
        public bool Deleted { get; set; }
        public bool ExpressCode { get; set; }
        public bool IsAdminTrader { get; set; }
        public bool IsCopied { get; set; }
        public bool IsDeactivatedForEditOnThisDb { get; set; }
        public bool MainClientMode { get; set; }
        public List<short> ModuleMains { get; set; }

        /// <summary>
        /// A delegate cannot travel, so after any deserialization the loader is null and Detail
        /// yields only what was set directly.
        /// </summary>
        [XmlIgnore]
        [NonSerialized]
        public TraderLoadDetailDelegate LoadDetail;

        public TraderDetail Detail
        {
            get
            {
                // A null result from the loader is not kept, so every later read calls the loader
                // again until it returns a detail.
                if (this.detail == null && this.LoadDetail != null)
                    this.detail = this.LoadDetail(this.ID);
                return this.detail;
            }
            set { this.detail = value; }
        }

        public override string ToString()
        {
            return this.Bez;
        }
    }
}
