using System;
using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// An online system trade data are loaded into, with the time windows in which it loads.
    /// </summary>
    [Serializable]
    public class OnlineSystem
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public List<OnlineSystemTimeSpan> TimeSpans { get; set; }
        // The data version the system runs (005's OnlineSystemsReleaseGrid shows its text), whether
        // it is an internal system, and whether its database takes mixed-mode IDs.
        public short Version { get; set; }
        public short SubVersion { get; set; }
        public bool Internal { get; set; }
        public bool IsMixedModeDataBase { get; set; }
    }

    /// <summary>
    /// One loading window of an online system, from StartMinute to EndMinute (minutes after
    /// midnight).
    /// </summary>
    [Serializable]
    public class OnlineSystemTimeSpan
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int StartMinute { get; set; }
        public int EndMinute { get; set; }

        public override string ToString()
        {
            return this.Description;
        }
    }
}
