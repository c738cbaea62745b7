namespace LANVOLIA.V2.Datatypes.Response.TradeFilter
{
    /// <summary>
    /// Response class for CopyTradeFilter
    /// </summary>
    [System.Serializable]
    public class CopyTradeFilterResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CopyTradeFilterResponse"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }
    }
}
