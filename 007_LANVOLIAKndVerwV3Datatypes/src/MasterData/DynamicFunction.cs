/*
 * String-keyed master data that holds its sub-functions in a dictionary keyed by each
 * sub-function's ID. Binary serialization skips the dictionary (NonSerialized) and so does XML
 * (XmlIgnore), so SubFunctionsArray is the form that travels. XmlSerializer reads and writes that
 * property directly, while the OnSerializing and OnDeserialized hooks copy it into and out of
 * subFunctionsSerialized for binary serialization.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class DynamicFunction : MasterDataBaseWithoutBez<string>
    {
        /// <summary>
        /// Left out of binary serialization; an array copy is serialized in its place.
        /// </summary>
        [System.NonSerialized()]
        private Dictionary<string, DynamicFunctionSub> subFunctions;
        /// <summary>
        /// Array copy of the sub-functions carried by binary serialization.
        /// </summary>
        private DynamicFunctionSub[] subFunctionsSerialized;

        [System.Runtime.Serialization.OnSerializing]
        private void OnSerializingSubFunctions(System.Runtime.Serialization.StreamingContext context)
        {
            this.subFunctionsSerialized = this.SubFunctionsArray;
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedSubFunctions(System.Runtime.Serialization.StreamingContext context)
        {
            if (this.subFunctionsSerialized != null)
            {
                this.SubFunctionsArray = this.subFunctionsSerialized;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, DynamicFunctionSub> SubFunctions
        {
            get
            {
                return this.subFunctions;
            }
            set
            {
                this.subFunctions = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DynamicFunctionSub[] SubFunctionsArray
        {
            get
            {
                // Null and empty dictionaries both give null, so after a binary round trip an
                // empty dictionary comes back as null, because the deserialize hook then leaves
                // the field untouched.
                if ((this.subFunctions != null) && (this.subFunctions.Count > 0))
                {
                    // A new array is filled with the same item references in the dictionary's
                    // enumeration order; replacing slots in it does not change the dictionary.
                    DynamicFunctionSub[] _list = new DynamicFunctionSub[this.subFunctions.Count];
                    int i = 0;
                    foreach (DynamicFunctionSub _subFunction in this.subFunctions.Values)
                    {
                        _list[i++] = _subFunction;
                    }
                    return _list;
                }
                return null;
            }
            set
            {
                // The setter always replaces the dictionary, so null or an empty array leaves an
                // empty, non-null dictionary; Add throws on a repeated or null ID.
                this.subFunctions = new Dictionary<string, DynamicFunctionSub>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (DynamicFunctionSub _subFunction in value)
                    {
                        this.subFunctions.Add(_subFunction.ID, _subFunction);
                    }
                }
            }
        }
    }
}
