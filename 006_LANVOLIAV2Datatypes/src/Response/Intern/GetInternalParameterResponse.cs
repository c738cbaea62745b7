using LANVOLIA.V2.Datatypes.Intern;
using System.Collections.Generic;
using System.ComponentModel;
using Enums = MILATIA.Enums;
using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.Response.Intern
{
    /// <summary>
    /// Class fit for representing the GetInternalParameterResponse.
    /// </summary>
    [System.Serializable]
    public class GetInternalParameterResponse
    {
        /// <summary>
        /// Initializes new instance of the <see cref="GetInternalParameterResponse"/> class.
        /// </summary>
        public GetInternalParameterResponse() { }
        /// <summary>
        /// Collection containing internal parameters.
        /// </summary>
        [System.NonSerialized]
        Dictionary<string, InternalParameter> parameter = null;
        /// <summary>
        /// Collection containing internal parameters.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, InternalParameter> Parameter
        {
            set
            {
                this.parameter = value;
            }
            get
            {
                return parameter;
            }
        }
        /// <summary>
        /// Gets or sets the parameter array.
        /// </summary>
        /// <value>
        /// The parameter array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public InternalParameter[] ParameterArray
        {
            get
            {
                // An empty or null dictionary gives null rather than an empty array.
                if (parameter != null && parameter.Count > 0)
                {
                    int i = 0;
                    var parameters = new InternalParameter[parameter.Count];
                    foreach (var param in parameter.Values)
                        parameters[i++] = param;
                    return parameters;
                }
                return null;
            }
            set
            {
                // Always replaces the dictionary, so a null or empty array leaves it empty. A
                // duplicate Key makes Add throw.
                parameter = new Dictionary<string, InternalParameter>();
                if (value != null && value.Length > 0)
                    foreach (var param in value)
                        parameter.Add(param.Key, param);
            }
        }
    }
}
