/*
 * Tests LanguageManager against a temporary folder of text files that the constructor writes and
 * Dispose deletes. Each test gets its own folder, since xUnit builds a new instance for each.
 * Languages.txt lists languages 1 and 4 after a comment line, and each Texts.<number>.txt holds
 * tab-separated id and text lines. The tests check text lookup and its fallbacks, the
 * LanguageChanged event, data labels that follow the current language, and languages taken from
 * the text files alone.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using System.IO;
using MILATIA.Globalization;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class LanguageManagerTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps this folder apart from those of other instances.
        /// </summary>
        readonly string _Folder = Path.Combine(Path.GetTempPath(), "lm-" + Guid.NewGuid().ToString("N"));

        public LanguageManagerTests()
        {
            Directory.CreateDirectory(_Folder);
            File.WriteAllText(Path.Combine(_Folder, "Languages.txt"), "# nr\tname\tcode page\n1\tDeutsch\t1252\n4\tEnglish\t1252\n");
            // The text of 596 holds a backslash followed by n, which GetText must turn into a real
            // line break.
            File.WriteAllText(Path.Combine(_Folder, "Texts.1.txt"), "595\tSpeichern fehlgeschlagen\n596\tFehler\\nZeile 2\n");
            File.WriteAllText(Path.Combine(_Folder, "Texts.4.txt"), "595\tSaving failed\n");
        }

        public void Dispose()
        {
            Directory.Delete(_Folder, true);
        }

        [Fact]
        public void TextsFollowTheLanguageSwitchAndFallBack()
        {
            // With no language set, texts come from language 1.
            var lm = new LanguageManager(_Folder);
            Assert.Equal("Speichern fehlgeschlagen", lm.GetText(595));
            Assert.Equal("Fehler\nZeile 2", lm.GetText(596));

            Language raised = null;
            // The handler records the language passed when Language is set.
            lm.LanguageChanged += l => raised = l;
            lm.Language = lm.GetLanguageBySprNr(4);

            Assert.Equal((short)4, raised.SprachNr);
            Assert.Equal("Saving failed", lm.GetText(595));
            Assert.Equal("Fehler\nZeile 2", lm.GetText(596)); // missing in English: default language
            Assert.Equal("#10073", lm.GetText(10073));        // missing everywhere
            // Both listed languages are expected, 1 and then 4.
            Assert.Equal(new short[] { 1, 4 }, lm.GetAllAllowedLanguages().ConvertAll(l => l.SprachNr).ToArray());
        }

        [Fact]
        public void DataLabelsFollowTheLanguageSwitch()
        {
            var lm = new LanguageManager(_Folder);
            // This type has labels for language 1 and the neutral 255, but none for 4.
            var type = new AdrType { LanguageManager = lm, SprBez = new Dictionary<short, string> { { 1, "Rechnung" }, { 255, "Invoice" } } };
            Assert.Equal("Rechnung", type.Bez);
            lm.Language = lm.GetLanguageBySprNr(4);
            Assert.Equal("Invoice", type.Bez); // no English label: the neutral one (255)
        }

        [Fact]
        public void WithoutLanguagesFileTheTextFilesGiveTheLanguages()
        {
            File.Delete(Path.Combine(_Folder, "Languages.txt"));
            var lm = new LanguageManager(_Folder);
            // The two text files, Texts.1 and Texts.4, yield the two languages.
            Assert.Equal(2, lm.GetAllAllowedLanguages().Count);
            Assert.Equal("Speichern fehlgeschlagen", lm.GetText(595));
        }
    }
}
