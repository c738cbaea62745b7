namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// class for the ToggleHasGraphicalChildren response
    /// </summary>
    public class ToggleHasGraphicalChildrenResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ToggleHasGraphicalChildrenResponse"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }
    }
}
