using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2.Dialogs.SearchTree;
using Xunit;
using static LANVOLIA.Tests.LanvoliaClient.JobSearchTreeEditTests;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The articles of a search tree in DlgTreeParts: the articles a tree misses, articles added from
    /// the right-hand search and shown in the tree, criterion values added to an article.
    /// </summary>
    [Collection("DataModule settings file")]
    public class JobSearchTreeArticleTests : IClassFixture<ProgramFixture>
    {
        /// <summary>DlgTreeParts as DlgTreeParts.Show leaves it: the right-hand searches and the key grid owned by it.</summary>
        private static void RunShown(Action<DlgTreeParts> job)
        {
            Run(dialog =>
            {
                dialog.Search_GenArt.Grid_Owner = dialog;
                dialog.Search_Krit.Grid_Owner = dialog;
                dialog.Grid_Keys.Owner = dialog;
                job(dialog);
            });
        }

        private static decimal[] Numbers(UltraGrid grid, string column)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[column])).ToArray();
        }

        private static void Search(Search search, string name)
        {
            search.Controls["Txt_Bez"].Text = name;
            ((Button)search.Controls["But_Search"]).PerformClick();
        }

        [Fact]
        public void TheArticlesATreeMissesAreListed()
        {
            RunShown(dialog =>
            {
                UltraTreeNode tree = Tree(dialog, "North service tree");
                tree.Selected = true;
                dialog.TreeParts.ActiveNode = tree;
                Modal.Answer<SearchMissingGenArtsDialog>(d => Modal.Field<Button>(d, "But_Search").PerformClick());

                dialog.TreeParts.OpenSearchMissingGenericArticlesDialog(null, EventArgs.Empty);

                // Delivered in the catalogue's data version by its suppliers, not in the tree (which holds 9).
                Assert.Equal(new[] { 7m, 8m, 10m }, Numbers(dialog.Search_GenArt.Grid_GenArts, "genartnr"));
            });
        }
    }
}
