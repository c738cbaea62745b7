/*
 * A serializable reply that pairs a list of key definitions, null until set, with an int error
 * code.
 */
using System;
using System.Collections.Generic;
namespace LANVOLIA.Datatypes.KndVerw.BackTypes
{
    [Serializable]
    public class get_back_keydefinitions
    {
        public List<OldKndVerwKeyDefinition> return_value = null;
        public int error_code;
    }
}//end namespace
