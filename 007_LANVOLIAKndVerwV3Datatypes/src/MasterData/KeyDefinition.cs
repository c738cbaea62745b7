/*
 * Describes one typed key: its KeyType, edit and key mode, length bounds, pattern, default and
 * sort number, plus dynamic values keyed by ID. ConvertValueToKeyValue and ConvertKeyValueToValue
 * move a value between its typed form and KeyValue text, with the rule chosen by KeyType.
 * CheckValue applies LengthMin to that converted text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using System.Globalization;
using MILATIA.Globalization;
using System.ComponentModel;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class KeyDefinition : MasterDataBaseWithBez<short>
    {
        /// <summary>
        /// Not marked NonSerialized, so binary serialization carries this dictionary directly; XML
        /// uses DynamicValuesArray instead.
        /// </summary>
        private Dictionary<string, DynamicFunctionValue> dynamicValues;
        public string Default { get; set; }
        [XmlIgnore] 
        public Dictionary<string, DynamicFunctionValue> DynamicValues
        {
            get
            {
                return this.dynamicValues;
            }
            set
            {
                this.dynamicValues = value;
            }
        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DynamicFunctionValue[] DynamicValuesArray
        {
            get
            {
                // Null and empty dictionaries both give null; otherwise the result is a new array
                // holding the same value objects.
                if ((this.dynamicValues != null) && (this.dynamicValues.Count > 0))
                {
                    DynamicFunctionValue[] _list = new DynamicFunctionValue[this.dynamicValues.Count];
                    int i = 0;
                    foreach (DynamicFunctionValue _value in this.dynamicValues.Values)
                    {
                        _list[i++] = _value;
                    }
                    return _list;
                }
                return null;
            }
            set
            {
                // Always replaces the dictionary, so null input leaves it empty rather than null;
                // a repeated or null ID makes Add throw.
                this.dynamicValues = new Dictionary<string, DynamicFunctionValue>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (DynamicFunctionValue _value in value)
                    {
                        this.dynamicValues.Add(_value.ID, _value);
                    }
                }
            }
        }

        public EEditMode EditMode { get; set; }

        public bool Generate { get; set; }
        public EKeyMode KeyMode { get; set; }

        public EKeyType KeyType { get; set; }

        public short LengthMax { get; set; }

        public short LengthMin { get; set; }

        public object NullValue
        {
            get
            {
              
                // Logical keys read as false when empty, and every other type as null.
                if (this.KeyType == EKeyType.KT_LOGICAL)
                    return false;
                else
                    return null;

            }
        }
        public string RegExp { get; set; }
        public short SortNr { get; set; }

        public bool CheckValue(object valueObject)
        {
            // With LengthMin at 0 or below every input passes, null included.
            if (this.LengthMin > 0)
            {
                // Length is measured on the converted text: "  ab " trims to "ab", which fails
                // LengthMin 3, and a logical value is always "0" or "1", one character long.
                KeyValue _valueObject = this.ConvertValueToKeyValue(valueObject);
                if (_valueObject != null)
                {
                    switch (this.KeyType)
                    {
                        case EKeyType.KT_CHAR:
                        case EKeyType.KT_LOGICAL:
                        case EKeyType.KT_DATE:
                        case EKeyType.KT_INTEGER:
                        case EKeyType.KT_STRING:
                        case EKeyType.KT_MEMO:
                            return _valueObject.Value.Length >= this.LengthMin;
                    }
                }
            }
            else
            {
                return true;
            }

            // Reached for a null value or for a KeyType outside the listed cases.
            return false;
        }

        public object ConvertKeyValueToValue(KeyValue keyValueObject)
        {
           object _retval = null;
           switch (this.KeyType)
           {
               case EKeyType.KT_LOGICAL:
                   {
                       // The stored text is parsed as a 16-bit number, so "1" gives true and "0"
                       // gives false; a null Value reads as 0 and so as false.
                       _retval = Convert.ToBoolean(Convert.ToInt16(keyValueObject.Value));
                       break;
                   }
               case EKeyType.KT_CHAR:
               case EKeyType.KT_MEMO:
               case EKeyType.KT_INTEGER:
               case EKeyType.KT_STRING:
                   {
                       // A bare \n becomes \r\n; a null Value leaves the result null.
                       if (keyValueObject.Value != null)
                           _retval = keyValueObject.Value.Replace("\n", "\r\n");
                       break;
                   }
               case EKeyType.KT_DATE:
                   {
                       // Expects day.month.year, as written by ConvertValueToKeyValue; a null
                       // Value or fewer than three parts throws.
                       string[] _dateParts = keyValueObject.Value.Split('.');
                       _retval = new DateTime(Convert.ToInt32(_dateParts[2]), Convert.ToInt32(_dateParts[1]), Convert.ToInt32(_dateParts[0]));
                       break;
                   }
           }
           // Types not listed in the switch return null.
           return _retval;
        }
        public KeyValue ConvertValueToKeyValue(object valueObject)
        {
            // A null input returns null for any KeyType.
            if (valueObject != null)
            {
                switch (this.KeyType)
                {
                    case EKeyType.KT_LOGICAL:
                        // Any value Convert.ToBoolean accepts is stored as "1" or "0", so true and
                        // any nonzero number both become "1".
                        return new KeyValue()
                        {
                            Key = this.ID,
                            Value = Convert.ToInt32(Convert.ToBoolean(valueObject)).ToString()
                        };
                    case EKeyType.KT_CHAR:
                    case EKeyType.KT_INTEGER:
                    case EKeyType.KT_STRING:
                    case EKeyType.KT_MEMO:
                        // Text types are stored trimmed of leading and trailing whitespace.
                        return new KeyValue()
                        {
                            Key = this.ID,
                            Value = valueObject.ToString().Trim()
                        };
                    case EKeyType.KT_DATE:
                        // Strings are parsed under de-DE culture rules and written as dd.MM.yyyy,
                        // the form ConvertKeyValueToValue splits back into day, month and year.
                        return new KeyValue()
                        {
                            Key = this.ID,
                            Value = Convert.ToDateTime(valueObject, new CultureInfo("de-DE")).ToString("dd.MM.yyyy")
                        };
                }
            }

            return null;
        }
    }
}
