/*
 * Checks which text ID ErrorMessages picks for each save error. The IDs are read from the "#id"
 * answers of a LanguageManager whose text folder does not exist. The connection error appends "
 * (ONLINE)" to its text. NoChanges has no message and gives null.
 */
using LANVOLIA.V2.Datatypes;
using MILATIA.Enums;
using MILATIA.Globalization;
using Xunit;

namespace LANVOLIA.Tests.Datatypes
{
    public class ErrorMessagesTests
    {
        [Fact]
        public void EachSaveConflictHasItsOwnTextAndOtherCodesNone()
        {
            // Without text files the manager answers "#id", which shows the text number chosen.
            var texts = new LanguageManager(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-such-texts"));
            Assert.Equal("#670", ErrorMessages.GetErrorMessageByID(texts, EError.DBConcurrency));
            Assert.Equal("#669", ErrorMessages.GetErrorMessageByID(texts, EError.DBDuplicateKey));
            Assert.Equal("#675", ErrorMessages.GetErrorMessageByID(texts, EError.DBInvalidObject));
            Assert.Equal("#594", ErrorMessages.GetErrorMessageByID(texts, EError.Duplicate));
            Assert.Equal("#595 (ONLINE)", ErrorMessages.GetErrorMessageByID(texts, EError.ConnectionError));
            Assert.Null(ErrorMessages.GetErrorMessageByID(texts, EError.NoChanges));
        }
    }
}
