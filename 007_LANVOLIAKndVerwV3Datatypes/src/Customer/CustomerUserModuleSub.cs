/*
 * Serializable data holder that extends CustomerUserModuleBase with a call counter, an optional
 * maximum, an optional last-reset time and a list of excluded module-main numbers.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    [Serializable]
    public class CustomerUserModuleSub : CustomerUserModuleBase
    {
        public short FunctionCallCount { get; set; }
        /// <summary>
        /// Nullable, so an unset maximum is distinct from a maximum of zero.
        /// </summary>
        public short? MaxFunctionCall { get; set; }
        public DateTime? LastFunctionReset { get; set; }
        public List<short> ExcludedModuleMains { get; set; }
    }
}
