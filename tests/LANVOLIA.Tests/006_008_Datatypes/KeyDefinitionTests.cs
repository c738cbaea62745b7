/*
 * Checks how KeyDefinition turns typed values into the text stored in a KeyValue and back, and how
 * CheckValue applies the minimum length. Key() builds a definition with ID 42, the chosen type and
 * the chosen minimum length.
 */
using System;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using Xunit;

namespace LANVOLIA.Tests.Datatypes
{
    public class KeyDefinitionTests
    {
        static KeyDefinition Key(EKeyType type, short lengthMin = 0)
        {
            return new KeyDefinition { ID = 42, KeyType = type, LengthMin = lengthMin };
        }

        [Fact]
        public void ValuesAreStoredInTheirTextFormAndReadBack()
        {
            KeyValue flag = Key(EKeyType.KT_LOGICAL).ConvertValueToKeyValue(true);
            Assert.Equal(42, flag.Key);
            // Logical values are stored as "1" and "0".
            Assert.Equal("1", flag.Value);
            Assert.Equal(false, Key(EKeyType.KT_LOGICAL).ConvertKeyValueToValue(new KeyValue { Value = "0" }));

            KeyValue date = Key(EKeyType.KT_DATE).ConvertValueToKeyValue(new DateTime(2020, 12, 24));
            // Dates are stored as day.month.year, with a two-digit day and month and a four-digit
            // year.
            Assert.Equal("24.12.2020", date.Value);
            Assert.Equal(new DateTime(2020, 12, 24), Key(EKeyType.KT_DATE).ConvertKeyValueToValue(date));

            // Reading a memo widens each bare "\n" line break to "\r\n".
            Assert.Equal("a\r\nb", Key(EKeyType.KT_MEMO).ConvertKeyValueToValue(new KeyValue { Value = "a\nb" }));
            Assert.Equal(false, Key(EKeyType.KT_LOGICAL).NullValue);
            Assert.Null(Key(EKeyType.KT_STRING).NullValue);
        }

        [Fact]
        public void NumbersAreStoredAsTextToo()
        {
            Assert.Equal("17", Key(EKeyType.KT_INTEGER).ConvertValueToKeyValue(17).Value);
            // 17 becomes "17", which is two characters and so meets the minimum length of 2.
            Assert.True(Key(EKeyType.KT_INTEGER, 2).CheckValue(17));
        }

        [Fact]
        public void MinimumLengthIsCheckedOnTheTrimmedText()
        {
            KeyDefinition key = Key(EKeyType.KT_STRING, 3);
            // "ab  " trims to "ab", two characters, which is below the minimum of 3 even though
            // the untrimmed text has four characters.
            Assert.False(key.CheckValue("ab  "));
            Assert.True(key.CheckValue("abc"));
            // Null fails a minimum of 3 but passes when no minimum is set.
            Assert.False(key.CheckValue(null));
            Assert.True(Key(EKeyType.KT_STRING).CheckValue(null));
        }
    }
}
