/*
 * Int-keyed master data with a Geo flag and a set of modes, held in a dictionary keyed by each
 * mode's ID. Like DynamicFunction, it keeps the dictionary out of both binary and XML
 * serialization. The modes travel as ModesArray, which the serialization hooks copy through the
 * modesArray field for binary formatting.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class FunctionInfo : MasterDataBaseWithoutBez<int>
    {
        [System.NonSerialized()]
        private Dictionary<int, FunctionModeInfo> modes;

        /// <summary>
        /// Binary-serialized form of modes, filled only around serialization.
        /// </summary>
        private FunctionModeInfo[] modesArray;

        [System.Runtime.Serialization.OnSerializing]
        private void OnSerializingModes(System.Runtime.Serialization.StreamingContext context)
        {
            this.modesArray = this.ModesArray;
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedModes(System.Runtime.Serialization.StreamingContext context)
        {
            if (this.modesArray != null)
            {
                this.ModesArray = this.modesArray;
            }
            // Cleared after rebuilding, so the array copy does not stay beside the restored
            // dictionary.
            this.modesArray = null;
        }

        public bool Geo { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<int, FunctionModeInfo> Modes
        {
            get
            {
                return this.modes;
            }
            set
            {
                this.modes = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FunctionModeInfo[] ModesArray
        {
            get
            {
                // Null and empty dictionaries both give null, so a binary round trip returns an
                // empty mode set as a null Modes.
                if ((this.modes != null) && (this.modes.Count > 0))
                {
                    FunctionModeInfo[] _list = new FunctionModeInfo[this.modes.Count];
                    int i = 0;
                    foreach (FunctionModeInfo _subFunction in this.modes.Values)
                    {
                        _list[i++] = _subFunction;
                    }
                    return _list;
                }
                return null;
            }
            set
            {
                // Always replaces the dictionary: null or empty input yields an empty dictionary,
                // and a repeated mode ID makes Add throw.
                this.modes = new Dictionary<int, FunctionModeInfo>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (FunctionModeInfo _subFunction in value)
                    {
                        this.modes.Add(_subFunction.ID, _subFunction);
                    }
                }
            }
        }

    }
}
