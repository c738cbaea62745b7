/*
 * Builds two tree controls without their dialogs: Tree_QS for tree 1's quick starts, and
 * Prop_HandFltGenArt for filter 1 in version 2. The second page's assembly-group tree is found
 * inside one of its panels. Each test first checks node texts loaded from the server. It then
 * checks how the control reacts: a node rename reaching the quick-start entry, or a group
 * selection filling the article grid.
 */
using System.Linq;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Custom;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The quick starts of a search tree (DlgTreeParts) and the assembly groups of a trade filter (DlgHandFlt).</summary>
    [Collection("DataModule settings file")]
    public class SearchTreePanelTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void QuickStartsShowTheirNodesAndFollowANodeRename()
        {
            Tree_QS tree = new Tree_QS { TreeID = 1 };
            tree.Load_QS();

            UltraTreeNode qs = tree.Nodes[0];
            Assert.Equal(new[] { "Brake pads", "Brake discs" }, qs.Nodes.Select(n => n.Text).ToArray());

            // Node 3 is the second quick-start entry, Brake discs; Set_Node_Bez must rename that
            // entry in place.
            tree.Set_Node_Bez(3, "Discs");
            Assert.Equal("Discs", qs.Nodes[1].Text);
        }

        [Fact]
        public void ATradeFiltersAssemblyGroupListsItsGenericArticles()
        {
            Prop_HandFltGenArt page = new Prop_HandFltGenArt();
            // Version and filter id are set before Load_Data so the page loads filter 1's groups
            // for version 2.
            page.SelectedTradeFilterVersion = 2;
            page.FltID = 1;
            page.Load_Data();

            Tree_HandFlt tree = page.Controls.OfType<System.Windows.Forms.Panel>().SelectMany(p => p.Controls.OfType<Tree_HandFlt>()).Single();
            Assert.Equal(new[] { "Brake system", "Filters" }, tree.Nodes.Select(n => n.Text).ToArray());

            // Selecting Brake system fills the article grid with its articles, 7 and 8. The ids
            // are sorted before comparing, so the grid's order is not checked.
            tree.Nodes[0].Selected = true;
            System.Data.DataTable shown = (System.Data.DataTable)page.Search_GenArt.Grid_GenArts.DataSource;
            Assert.Equal(new[] { 7m, 8m }, shown.Rows.Cast<System.Data.DataRow>().Select(r => (decimal)r["genartnr"]).OrderBy(n => n).ToArray());
        }
    }
}
