/*
 * Scans the C# sources of the listed projects with regular expressions, without compiling them,
 * and checks that every text id found there has a shipped text. Comments are stripped first.
 * Integer enum members and int or short constants are then gathered into a symbol table. Next, id
 * uses are found in TextID assignments and in GetText, ManagedMessageBox.Show, ShowError and
 * MSG.Get calls, and Resolve turns each argument into values. MSG_* enum members and the seed
 * data's TextID elements are added as ids. The test fails on any unresolved expression outside
 * files removed from the build, on 700 ids or fewer, and on any id the LanguageManager answers
 * with its placeholder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MILATIA.Globalization;
using Xunit;

namespace LANVOLIA.Tests.Client
{
    /// <summary>
    /// The shipped texts (002_LanvoliaClient/Texts) hold a text for every text id the code asks
    /// LanguageManager for: GetText(n), TextID = n (also BezTextID ...), ManagedMessageBox.Show's text
    /// and caption, ErrorMessages.ShowError's head text and MSG.Get(n), with ids given as literals,
    /// enum members, constants or literals assigned to a local before the call; and the text ids of
    /// the stand-in server's seed data.
    /// </summary>
    public class TextsTests
    {
        /// <summary>
        /// Project folders under the repository root whose .cs files and .csproj files are scanned.
        /// </summary>
        static readonly string[] Parts = { "002_LanvoliaClient", "005_LANVOLIAClientV2", "006_LANVOLIAV2Datatypes",
            "007_LANVOLIAKndVerwV3Datatypes", "008_LANVOLIAKndVerwV3ExternDatatypes", "LANVOLIADataModule", "MILATIAWindows" };
        /// <summary>
        /// Hex or decimal digits with an optional m or l suffix. Its one group holds the number
        /// without the suffix; any sign is matched outside it.
        /// </summary>
        const string Num = @"(0x[0-9a-fA-F]+|\d+)[mMlL]?";

        [Fact]
        public void EveryTextIdTheCodeUsesHasAText()
        {
            // Walks up from the test assembly's folder to the first one that holds LANVOLIA.slnx.
            // Past the root, GetDirectoryName returns null and Path.Combine throws, so a missing
            // solution file ends in an exception rather than an endless loop.
            string repo = Path.GetDirectoryName(typeof(TextsTests).Assembly.Location);
            while (!File.Exists(Path.Combine(repo, "LANVOLIA.slnx")))
                repo = Path.GetDirectoryName(repo);
            var lm = new LanguageManager(Path.Combine(repo, "002_LanvoliaClient", "Texts"));
            // Language 4 must be available, the same language the program fixture's settings use
            // for data and app.
            Assert.Contains(lm.GetAllAllowedLanguages(), l => l.SprachNr == 4);

            // Build output under obj folders is skipped. Each file is stored with comments
            // blanked, so commented-out calls are not counted.
            Dictionary<string, string> sources = Parts.SelectMany(p => Directory.GetFiles(Path.Combine(repo, p), "*.cs", SearchOption.AllDirectories))
                .Where(f => !f.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar))
                .ToDictionary(f => f, f => StripComments(File.ReadAllText(f)));
            // Files still left out of the build may name constants nobody has written yet.
            var leftOut = new HashSet<string>(Parts.SelectMany(p => Directory.GetFiles(Path.Combine(repo, p), "*.csproj")
                .SelectMany(proj => Regex.Matches(File.ReadAllText(proj), @"<Compile Remove=""([^""*]+)""").Cast<Match>()
                    .Select(m => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(proj), m.Groups[1].Value.Replace('\\', Path.DirectorySeparatorChar)))))));
            // Keys are "Enum.Member" for enum members and the bare name for constants; a later
            // definition of the same key overwrites an earlier one.
            var symbols = new Dictionary<string, int>();
            foreach (string s in sources.Values)
            {
                // [^{]* skips a base type such as ": short", and the body runs to the first '}'.
                // Only members with an explicit "= number" are recorded, so implicitly numbered
                // members cannot be resolved.
                foreach (Match e in Regex.Matches(s, @"\benum\s+(\w+)[^{]*\{([^}]*)\}"))
                    foreach (Match m in Regex.Matches(e.Groups[2].Value, @"(\w+)\s*=\s*" + Num))
                        symbols[e.Groups[1].Value + "." + m.Groups[1].Value] = Parse(m.Groups[2].Value);
                // Only int and short constants are recorded; constants of other types do not
                // match.
                foreach (Match m in Regex.Matches(s, @"\bconst\s+(?:int|short)\s+(\w+)\s*=\s*" + Num))
                    symbols[m.Groups[1].Value] = Parse(m.Groups[2].Value);
            }

            // Maps each id to the file, enum member or seed file that last named it, for the
            // failure message. It is sorted so that missing ids are reported in ascending order.
            var ids = new SortedDictionary<int, string>();
            var unresolved = new List<string>();
            foreach (KeyValuePair<string, string> file in sources)
            {
                string s = file.Value;
                // Resolve sees only the text before the use, so only assignments to a local that
                // come earlier count. Negative ids and 99999 are dropped. An unresolved expression
                // is reported unless its file is one that a project removes from the build.
                Action<string, int> use = (expr, pos) =>
                {
                    List<int> values = Resolve(expr, s.Substring(0, pos), symbols);
                    if (values == null && !leftOut.Contains(Path.GetFullPath(file.Key)))
                        unresolved.Add(Path.GetFileName(file.Key) + ": " + expr);
                    else if (values != null)
                        foreach (int id in values.Where(v => v >= 0 && v != 99999))
                            ids[id] = Path.GetFileName(file.Key);
                };
                // (?!=) keeps comparisons such as TextID == x out, and the match runs to the next
                // ';'. Property setters that assign null or value, or forward to base.TextID, are
                // skipped.
                foreach (Match m in Regex.Matches(s, @"\b\w*TextID\s*=(?!=)\s*([^;]*);"))
                    if (!Regex.IsMatch(m.Groups[1].Value, @"^(null|value|base\.TextID = value)$"))
                        use(m.Groups[1].Value, m.Index);
                // \s* around the dots lets calls with spaces match. The match ends at '(', so
                // m.Index + m.Length - 1 is the parenthesis handed to Arguments.
                foreach (Match m in Regex.Matches(s, @"\b(GetText|ManagedMessageBox\s*\.\s*Show|ShowError|MSG\s*\.\s*Get)\s*\("))
                {
                    List<string> args = Arguments(s, m.Index + m.Length - 1);
                    string call = Regex.Replace(m.Groups[1].Value, @"\s", "");
                    // Only one-argument GetText calls are checked. The optional leading word also
                    // skips declarations such as GetText(int id), and the listed names mark
                    // arguments that are not literal ids.
                    if (call == "GetText" && args.Count == 1 && !Regex.IsMatch(args[0], @"^(\w+\s+)?(id|textId|captionId|headTextID|TextID|textID\.Value|\(int\) bezNr|_textID)$"))
                        use(args[0], m.Index);
                    else if (call == "ManagedMessageBox.Show" && args.Count == 6 && args[0] != "LanguageManager languageManager")
                    {
                        // For six-argument Show, the third and fourth arguments are the text and
                        // caption ids. The declaration whose first parameter is "LanguageManager
                        // languageManager" is skipped.
                        use(args[2], m.Index);
                        use(args[3], m.Index);
                    }
                    else if (call == "ShowError" && args.Count == 5 && !args[4].StartsWith("int "))
                        use(args[4], m.Index);
                    else if (call == "MSG.Get" && args.Count == 1 && args[0] != "value" && !args[0].StartsWith("(decimal) (short)"))
                        use(args[0], m.Index);
                }
            }
            // The LANVOLIA* controls of 002 take their texts as members of these enums.
            foreach (KeyValuePair<string, int> symbol in symbols.Where(k => Regex.IsMatch(k.Key, @"^MSG_(BUT|DLG|ERR|LAB)\.") && k.Value != 99999))
                ids[symbol.Value] = symbol.Key;

            // Lookup rows of the stand-in server's seed carry their text id (LanguageManagerDescription.TextID).
            foreach (string seed in Directory.GetFiles(Path.Combine(repo, "stubs", "LanvoliaServer", "App_Data"), "*.xml"))
                foreach (Match m in Regex.Matches(File.ReadAllText(seed), @"<TextID>(\d+)</TextID>"))
                    ids[int.Parse(m.Groups[1].Value)] = Path.GetFileName(seed);

            // Unresolved expressions are checked before the texts, so every one the scanner could
            // not read is listed together.
            Assert.True(unresolved.Count == 0, "ids not told: " + string.Join("; ", unresolved));
            // The floor on the count guards against the patterns silently finding almost nothing.
            Assert.True(ids.Count > 700, "too few text ids found: " + ids.Count);
            // The manager answers an unknown id with '#' followed by the id, so getting that
            // string back marks a missing text.
            List<string> missing = ids.Where(i => lm.GetText(i.Key) == "#" + i.Key).Select(i => i.Key + " (" + i.Value + ")").ToList();
            Assert.True(missing.Count == 0, "no text for " + string.Join(", ", missing));
        }

        static int Parse(string n)
        {
            // Num only matches a lower-case "0x" prefix, which Convert.ToInt32 with base 16
            // accepts.
            return n.StartsWith("0x") ? Convert.ToInt32(n, 16) : int.Parse(n);
        }

        /// <summary>The values an id expression stands for, or null when it can't be told.</summary>
        static List<int> Resolve(string expr, string before, Dictionary<string, int> symbols)
        {
            // Whitespace is removed first so that "a . b" and spaced casts compare the same as
            // compact ones.
            string e = Regex.Replace(expr, @"\s+", "");
            // Keeping only the part after the last '=' resolves a chained assignment to its final
            // value.
            e = e.Substring(e.LastIndexOf('=') + 1); // a = b.TextID = 775
            // Casts to int, short or decimal are removed and outer parentheses trimmed, so
            // "(int)(EMsg.X)" becomes "EMsg.X".
            e = Regex.Replace(e, @"\((int|short|decimal)\)", "").Trim('(', ')');
            // Group 1 is the optional minus sign and group 2 is Num's number. For example, "-5"
            // gives -1 * 5 = -5, which the caller then drops as negative.
            Match literal = Regex.Match(e, "^(-?)" + Num + "$");
            if (literal.Success)
                return new List<int> { (literal.Groups[1].Length > 0 ? -1 : 1) * Parse(literal.Groups[2].Value) };
            // A dotted name is tried by its last two parts first, so a qualified "A.B.EMsg.Err"
            // finds "EMsg.Err". Otherwise the last part alone is looked up as a constant.
            string[] parts = e.Split('.');
            int value;
            if (parts.Length >= 2 && symbols.TryGetValue(parts[parts.Length - 2] + "." + parts[parts.Length - 1], out value)
                || symbols.TryGetValue(parts[parts.Length - 1], out value))
                return new List<int> { value };
            // A bare name with no symbol is taken as a local, and every literal assigned to it
            // earlier counts. A local set to 5 in one branch and 6 in another yields both values.
            if (Regex.IsMatch(e, @"^\w+$"))
            {
                // a local: every literal assigned to it before the call
                List<int> values = Regex.Matches(before, @"\b" + e + @"\s*=\s*" + Num + @"\s*;").Cast<Match>().Select(m => Parse(m.Groups[1].Value)).ToList();
                if (values.Count > 0)
                    return values;
            }
            // null tells the caller the expression is unresolved.
            return null;
        }

        /// <summary>The top-level arguments of the call whose '(' is at <paramref name="open"/>.</summary>
        static List<string> Arguments(string s, int open)
        {
            // Splits at commas only at depth 1, so commas inside nested calls, indexers or
            // initializers stay within one argument. The bracket that brings depth back to 0 ends
            // the scan. An empty call "()" yields one empty argument, so its count is 1.
            var args = new List<string>();
            var current = new StringBuilder();
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                char c = s[i];
                // The short-circuit makes only the call's own '(' skipped; inner brackets raise
                // depth and are still copied.
                if ("([{".IndexOf(c) >= 0 && ++depth == 1)
                    continue;
                if (")]}".IndexOf(c) >= 0 && --depth == 0)
                {
                    args.Add(current.ToString().Trim());
                    break;
                }
                if (c == ',' && depth == 1)
                {
                    args.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            return args;
        }

        /// <summary>The source with comments blanked out (strings and chars kept).</summary>
        static string StripComments(string s)
        {
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '/' && i + 1 < s.Length && (s[i + 1] == '/' || s[i + 1] == '*'))
                {
                    int end = s[i + 1] == '/' ? s.IndexOf('\n', i) : s.IndexOf("*/", i + 2) + 2;
                    i = (end <= 1 ? s.Length : end) - 1;
                    sb.Append(' ');
                    continue;
                }
                // String and char literals are copied whole, so "//" inside a string is not taken
                // for a comment. In a normal literal a backslash skips the next character and a
                // newline ends the scan. In a verbatim literal (after '@') a doubled quote is
                // skipped and newlines are allowed.
                if (c == '"' || c == '\'')
                {
                    bool verbatim = i > 0 && s[i - 1] == '@';
                    int j = i + 1;
                    while (j < s.Length && s[j] != c && (verbatim || s[j] != '\n'))
                        j += !verbatim && s[j] == '\\' ? 2 : (verbatim && s[j] == '"' && j + 1 < s.Length && s[j + 1] == '"' ? 2 : 1);
                    sb.Append(s, i, Math.Min(j + 1, s.Length) - i);
                    i = j;
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
