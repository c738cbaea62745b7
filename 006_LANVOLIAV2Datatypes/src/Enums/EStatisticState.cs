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
        // Used by the clients; not in the first list.
        Catalogue = 3,
        ByCustomerUser = 4,
        // Names 005 uses for the members above.
        Trader = TraderStatistic,
        Customer = CustomerStatistic,
        CustomerUser = CustomerUserStatistic,
    }
}
