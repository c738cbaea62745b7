namespace LANVOLIA.V2.Datatypes.Enums
{
    /// <summary>
    /// Gibt an welche Statistik abgfragt werden soll
    /// </summary>
    public enum EStatisticState
    {
        /// <summary>
        /// TraderStatistic
        /// </summary>
        TraderStatistic = 0,
        /// <summary>
        /// CustomerStatistic
        /// </summary>
        CustomerStatistic = 1,
        /// <summary>
        /// CustomerUserStatistic
        /// </summary>
        CustomerUserStatistic = 2,
        // Used by the clients; not in the first list: the catalogue statistic lists the
        // traders (DlgKndVerwStatistics knows only the three states above).
        Catalogue = TraderStatistic,
        ByCustomerUser = CustomerUserStatistic,
        // Names 005 uses for the members above.
        Trader = TraderStatistic,
        Customer = CustomerStatistic,
        CustomerUser = CustomerUserStatistic,
    }
}
