/*
 * Parses argument arrays with Arguments.GetArguments and checks the results, including a round
 * trip: ToString's output goes through Split and is parsed again, so the values must come back
 * unchanged. That round trip only holds if ToString quotes and escapes values the way Split undoes
 * them.
 */
using System.Collections.Generic;
using System.Text;
using LANVOLIA.DataModule;
using Xunit;

namespace LANVOLIA.Tests.LANVOLIADataModule
{
  public class ArgumentsTests
  {
    [Fact]
    public void ToStringRoundTripsThroughTheCommandLine()
    {
      // The password holds a space, embedded quotes and a trailing backslash, the cases quoting
      // must handle; the '-' prefix with ':' is accepted alongside '/' with '='.
      Arguments arguments = Arguments.GetArguments(new[] { "/Username=anna", "-password:se cret \"x\" \\", "/CatalogID=101", "/NoUpdate", "/Autostart", "/DevMode" });
      Assert.Equal("se cret \"x\" \\", arguments.Password);

      Arguments again = Arguments.GetArguments(Split(arguments.ToString()));

      Assert.Equal("anna", again.Username);
      Assert.Equal(arguments.Password, again.Password);
      Assert.Equal((short?)101, again.CatalogID);
      Assert.True(again.NoUpdate && again.Auostart && again.DevMode);
      Assert.False(again.OnlyUpdate || again.ShowErrMsg);
    }

    [Fact]
    public void BadCatalogIDAndFlagOffAreRead()
    {
      // A non-numeric CatalogID is read as null, and '=false' turns a flag off instead of on.
      Arguments arguments = Arguments.GetArguments(new[] { "/CatalogID=x", "/NoUpdate=false", "plain", "/ShowErrMsg" });
      Assert.Null(arguments.CatalogID);
      Assert.False(arguments.NoUpdate);
      Assert.True(arguments.ShowErrMsg);
    }

    // The command line as the started process gets it (Windows rules, which Mono follows).
    private static string[] Split(string commandLine)
    {
      List<string> args = new List<string>();
      StringBuilder current = new StringBuilder();
      bool quoted = false, any = false;
      for (int i = 0; i < commandLine.Length; i++)
      {
        char c = commandLine[i];
        if (c == '\\')
        {
          int n = 0;
          while (i < commandLine.Length && commandLine[i] == '\\') { n++; i++; }
          // Backslashes matter only before a quote: 2n of them give n backslashes and toggle
          // quoting, 2n+1 give n plus a literal quote, so three backslashes then a quote yield one
          // backslash and a quote. Otherwise they are kept as written and i steps back so the loop
          // reads the next character again.
          if (i < commandLine.Length && commandLine[i] == '"')
          {
            current.Append('\\', n / 2);
            if (n % 2 == 1) current.Append('"'); else quoted = !quoted;
          }
          else { current.Append('\\', n); i--; }
          any = true;
        }
        else if (c == '"') { quoted = !quoted; any = true; }
        else if (c == ' ' && !quoted) { if (any) args.Add(current.ToString()); current.Clear(); any = false; }
        else { current.Append(c); any = true; }
      }
      // A token counts once any character or quote was seen, so a bare "" yields an empty argument
      // while runs of spaces yield none.
      if (any) args.Add(current.ToString());
      return args.ToArray();
    }
  }
}
