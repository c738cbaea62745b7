namespace LANVOLIA.V2.Datatypes.Response.Intern.SendError
{
    /// <summary>
    /// Response class for SendError
    /// </summary>
    [System.Serializable]
    public class SendErrorResponse_V1
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SendErrorResponse_V1"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }
    }
}
