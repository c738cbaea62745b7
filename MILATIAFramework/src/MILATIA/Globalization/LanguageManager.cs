// The texts come from plain UTF-8 text files in the program's folder (or the folder given to the
// constructor):
//
//   Languages.txt          one language per line:  SprachNr TAB Bez TAB WindowsCodePage [TAB icon file]
//                          (the icon file, e.g. a 16x16 PNG, is relative to the same folder)
//   Texts.<SprachNr>.txt   one text per line:      id TAB text
//                          (in the text, \n stands for a line break, \t for a tab, \\ for a backslash)
//
// Empty lines and lines starting with '#' are skipped in both. The first language in
// Languages.txt is the default: a text missing in the current language is taken from it, and a
// text missing there too is shown as "#<id>". Without Languages.txt, every Texts.<n>.txt file
// present gives a language n (named n, code page 1252).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace MILATIA.Globalization
{
    /// <summary>
    /// Translates numeric text IDs into the current user-interface language and tells the
    /// controls when that language changes.
    /// </summary>
    public class LanguageManager
    {
        public const string LanguagesFileName = "Languages.txt";
        public const string TextsFilePrefix = "Texts.";

        readonly string _Folder;
        readonly List<Language> _Languages = new List<Language>();
        readonly Dictionary<short, Dictionary<int, string>> _Texts = new Dictionary<short, Dictionary<int, string>>();
        Language _Language;

        /// <summary>
        /// Raised after the user-interface language was changed.
        /// </summary>
        public event LanguageChangedDelegate LanguageChanged;

        /// <summary>
        /// Reads the languages from the program's folder.
        /// </summary>
        public LanguageManager()
            : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        /// <summary>
        /// Reads the languages from <paramref name="folder"/>.
        /// </summary>
        public LanguageManager(string folder)
        {
            _Folder = folder;
            LoadLanguages();
            if (_Languages.Count > 0)
                _Language = _Languages[0];
        }

        /// <summary>
        /// The current user-interface language; setting another one raises LanguageChanged.
        /// </summary>
        public Language Language
        {
            get { return _Language; }
            set
            {
                if (ReferenceEquals(_Language, value))
                    return;
                _Language = value;
                LanguageChangedDelegate handler = LanguageChanged;
                if (handler != null)
                    handler(value);
            }
        }

        /// <summary>
        /// The text with <paramref name="id"/> in the current language.
        /// </summary>
        public string GetText(int id)
        {
            string text;
            if (_Language != null && GetTexts(_Language.SprachNr).TryGetValue(id, out text))
                return text;
            if (_Languages.Count > 0 && GetTexts(_Languages[0].SprachNr).TryGetValue(id, out text))
                return text;
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The language with number <paramref name="sprNr"/>, or null when there is none.
        /// </summary>
        public Language GetLanguageBySprNr(short sprNr)
        {
            foreach (Language language in _Languages)
            {
                if (language.SprachNr == sprNr)
                    return language;
            }
            return null;
        }

        /// <summary>
        /// Every language the program ships texts for.
        /// </summary>
        public List<Language> GetAllAllowedLanguages()
        {
            return new List<Language>(_Languages);
        }

        void LoadLanguages()
        {
            string file = Path.Combine(_Folder, LanguagesFileName);
            if (File.Exists(file))
            {
                foreach (string[] fields in ReadLines(file, 4))
                {
                    if (fields.Length < 3)
                        continue;
                    Language language = new Language
                    {
                        SprachNr = short.Parse(fields[0].Trim(), CultureInfo.InvariantCulture),
                        Bez = fields[1].Trim(),
                        WindowsCodePage = int.Parse(fields[2].Trim(), CultureInfo.InvariantCulture),
                    };
                    if (fields.Length > 3 && fields[3].Trim().Length > 0)
                    {
                        string icon = Path.Combine(_Folder, fields[3].Trim());
                        if (File.Exists(icon))
                            language.Icon = new Bitmap(icon);
                    }
                    _Languages.Add(language);
                }
                return;
            }
            if (!Directory.Exists(_Folder))
                return;
            List<short> numbers = new List<short>();
            foreach (string path in Directory.GetFiles(_Folder, TextsFilePrefix + "*.txt"))
            {
                string name = Path.GetFileNameWithoutExtension(path);
                short sprNr;
                if (short.TryParse(name.Substring(TextsFilePrefix.Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out sprNr))
                    numbers.Add(sprNr);
            }
            numbers.Sort();
            foreach (short sprNr in numbers)
            {
                _Languages.Add(new Language { SprachNr = sprNr, Bez = sprNr.ToString(CultureInfo.InvariantCulture), WindowsCodePage = 1252 });
            }
        }

        Dictionary<int, string> GetTexts(short sprNr)
        {
            lock (_Texts)
            {
                Dictionary<int, string> texts;
                if (_Texts.TryGetValue(sprNr, out texts))
                    return texts;
                texts = new Dictionary<int, string>();
                string file = Path.Combine(_Folder, TextsFilePrefix + sprNr.ToString(CultureInfo.InvariantCulture) + ".txt");
                if (File.Exists(file))
                {
                    foreach (string[] fields in ReadLines(file, 2))
                    {
                        int id;
                        if (fields.Length < 2 || !int.TryParse(fields[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                            continue;
                        texts[id] = Unescape(fields[1]);
                    }
                }
                _Texts[sprNr] = texts;
                return texts;
            }
        }

        static IEnumerable<string[]> ReadLines(string file, int count)
        {
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                    continue;
                yield return line.Split(new[] { '\t' }, count);
            }
        }

        static string Unescape(string text)
        {
            if (text.IndexOf('\\') < 0)
                return text;
            StringBuilder sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    switch (next)
                    {
                        case 'n': sb.Append('\n'); break;
                        case 't': sb.Append('\t'); break;
                        case '\\': sb.Append('\\'); break;
                        default: sb.Append(c).Append(next); break;
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
