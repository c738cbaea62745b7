/*
 * Runs the criterion and generic-article search controls on their own, without a dialog. Each test
 * sets the search fields, clicks But_Search and reads the DataTable bound to the result grid.
 * Found turns one column of that table into strings in table order, so the expected arrays also
 * fix the order.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Custom;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The searches of DlgKrit and DlgGenArt: by name with '*', and by number range.</summary>
    [Collection("DataModule settings file")]
    public class SearchTests : IClassFixture<ProgramFixture>
    {
        private static string[] Found(UltraGrid grid, string column)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void CriteriaAreFoundByName()
        {
            Search_Krit search = new Search_Krit { Mode_Search = 1, Mode_React = -1 };
            // '*' acts as a wildcard, and the lower-case input still finds "Fitting position", so
            // the match ignores case.
            search.Controls["Txt_Bez"].Text = "fitting*";
            ((Button)search.Controls["But_Search"]).PerformClick();

            Assert.Equal(new[] { "Fitting position" }, Found(search.Grid_Krits, "bez"));
        }

        [Fact]
        public void GenericArticlesAreFoundByNumberRange()
        {
            Search_GenArt search = new Search_GenArt { Mode_Search = 1, Mode_React = -1 };
            ((UltraNumericEditor)search.Controls["Txt_No_From"]).Value = 7m;
            ((UltraNumericEditor)search.Controls["Txt_No_To"]).Value = 9m;
            ((Button)search.Controls["But_Search"]).PerformClick();

            // Both bounds are inclusive: 7 to 9 yields the three articles 7, 8 and 9.
            Assert.Equal(new[] { "7", "8", "9" }, Found(search.Grid_GenArts, "genartnr"));
        }
    }
}
