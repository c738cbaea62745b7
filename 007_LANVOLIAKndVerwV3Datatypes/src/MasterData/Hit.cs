/*
 * A dated count with an optional Label, plus a comparer that orders hits by Date, with null hits
 * first.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class Hit
    {
        /// <summary>
        /// Label is kept out of XML serialization, so only Count and Date travel that way.
        /// </summary>
        [XmlIgnore]
        public string Label { get; set; }
        public int Count { get; set; }
        public DateTime Date { get; set; }
    }

    public class HitComparer : IComparer<Hit>
    {
        public int Compare(Hit x, Hit y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                else
                    return x.Date.CompareTo(y.Date);
            }
        }
    }
}
