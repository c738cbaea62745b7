namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Response class for CreateImportJob
    /// </summary>
    [System.Serializable]
    public class CreateImportJobResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CreateImportJobResponse"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }
    }
}
