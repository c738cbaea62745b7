using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.Response
{
    /// <summary>
    /// Result class which returns error objects and especially a value.
    /// </summary>
    /// <typeparam name="TOutType">The type of the out type.</typeparam>
    public class Result<TOutType> : Interfaces.IResult
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public TOutType Value { get; set; }
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public MILATIA.Enums.EError Code { get; set; }
        /// <summary>
        /// Gets or sets the log ID.
        /// </summary>
        /// <value>
        /// The log ID.
        /// </value>
        public int LogId { get; set; }
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }
    }
}
