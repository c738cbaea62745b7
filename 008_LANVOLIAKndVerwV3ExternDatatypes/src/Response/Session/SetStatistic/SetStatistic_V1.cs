/*
 * Two results for saving a statistic: V1 returns a success flag, V2 returns the statistic ID.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetStatistic
{
    [Serializable]
    public class SetStatistic_V1
    {
        public Boolean Success { get; set; }
    }

    [Serializable]
    public class SetStatistic_V2
    {
        public string StatisticID { get; set; }
    }
}
