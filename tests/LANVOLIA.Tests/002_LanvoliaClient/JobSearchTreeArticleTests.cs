/*
 * Exercises the article level of the search-tree dialog: the right-hand article and criterion
 * searches, the key-value grid, and the tree's Trans, Trans_Krit and Sort handlers. Each test runs
 * through RunShown, which wraps JobSearchTreeEditTests.Run and first links the two search panels
 * and the key grid to the dialog. The test then walks to a node with Tree and Child, selects it,
 * arms any dialog answer and calls a handler. Checks read both the tree nodes and the service
 * tables of the affected place, such as tree 2 node 2 for Oil service or tree 1 node 4 for
 * Filters.
 */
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
    /// The articles of a search tree in DlgTreeParts: the articles a tree misses; articles found on
    /// the right added to a node, or shown in the tree; criterion values added to an
    /// article; translations from the tree; a node's articles sorted.
    /// </summary>
    [Collection("DataModule settings file")]
    public class JobSearchTreeArticleTests : IClassFixture<ProgramFixture>
    {
        /// <summary>DlgTreeParts as DlgTreeParts.Show leaves it: the right-hand searches and the key grid owned by it.</summary>
        private static void RunShown(Action<DlgTreeParts> job)
        {
            // The owners are assigned before the job runs, so every handler the test calls already
            // finds the dialog set as owner.
            Run(dialog =>
            {
                dialog.Search_GenArt.Grid_Owner = dialog;
                dialog.Search_Krit.Grid_Owner = dialog;
                dialog.Grid_Keys.Owner = dialog;
                job(dialog);
            });
        }

        /// <summary>
        /// Reads the grid's bound DataTable rather than its rows, so rows hidden by a grid filter
        /// are still counted. Convert.ToDecimal copes with any numeric column type.
        /// </summary>
        private static decimal[] Numbers(UltraGrid grid, string column)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[column])).ToArray();
        }

        private static void Search(Search search, string name)
        {
            // The Controls indexer searches only direct children, so Txt_Bez and But_Search must
            // sit directly on the search panel.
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
                // The tree node is both selected and made ActiveNode before the missing-articles
                // handler runs with its dialog's Search press armed.
                dialog.TreeParts.ActiveNode = tree;
                Modal.Answer<SearchMissingGenArtsDialog>(d => Modal.Field<Button>(d, "But_Search").PerformClick());

                dialog.TreeParts.OpenSearchMissingGenericArticlesDialog(null, EventArgs.Empty);

                // Delivered in the catalogue's data version by its suppliers (7 to 10), not in the tree (which holds 9).
                decimal[] missing = Numbers(dialog.Search_GenArt.Grid_GenArts, "genartnr");
                Assert.Contains(10m, missing);
                Assert.DoesNotContain(9m, missing);
            });
        }

        [Fact]
        public void ArticlesFoundOnTheRightAreAddedToTheSelectedNode()
        {
            RunShown(dialog =>
            {
                // Oil service is node 2 of tree 2, the node whose references are read back below.
                UltraTreeNode oil = Child(Child(Tree(dialog, "North service tree"), "Service parts"), "Oil service");
                oil.Selected = true;
                dialog.TreeParts.ActiveNode = oil;
                Grid_Search_GenArt grid = dialog.Search_GenArt.Grid_GenArts;
                // The right-hand search finds every article, also those not yet in the tree.
                Search(dialog.Search_GenArt, "brake disc*");
                // Article 8 is found by its number; the cell is unboxed straight to decimal, so
                // genartnr must be a decimal column.
                grid.Rows.Single(r => (decimal)r.Cells["genartnr"].Value == 8).Selected = true;

                // CM_Grid_Search_GenArt (mode 2) "Add".
                grid.Add_TreeRef(null, EventArgs.Empty);

                // The tree keeps its articles in name order (Sort_Child_GenArt_ABC).
                Assert.Equal(new[] { "Brake disc", "Oil filter", "Service kit" }, oil.Nodes.Cast<UltraTreeNode>().Select(n => n.Text.Trim().Split(new[] { ' ' }, 2)[1]).ToArray());
                // The node texts compared above start with the article number, which the split on
                // the first space drops. The add must also be saved for tree 2 node 2, and the
                // search row flagged IN_TREE.
                Assert.Contains(8m, Services.Tree_Parts.Get_TreeRef(2, 2, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["genartnr"])));
                Assert.True((bool)grid.Rows.Single(r => (decimal)r.Cells["genartnr"].Value == 8).Cells["IN_TREE"].Value);
            });
        }

        [Fact]
        public void AnArticleFoundOnTheRightIsShownInTheTree()
        {
            RunShown(dialog =>
            {
                UltraTreeNode tree = Tree(dialog, "Car parts");
                tree.Selected = true;
                Grid_Search_GenArt grid = dialog.Search_GenArt.Grid_GenArts;
                Search(dialog.Search_GenArt, "brake disc*");
                // Unlike Add, Show is driven by the grid's ActiveRow, and the tree node is only
                // selected, not made active.
                grid.ActiveRow = grid.Rows.Single(r => (decimal)r.Cells["genartnr"].Value == 8);

                // CM_Grid_Search_GenArt (mode 2) "Show".
                grid.Show_Tree_GenArt(null, EventArgs.Empty);

                // Article 8 sits under Brake system and then Brake discs. Show must expand that
                // node and make its only article bold.
                UltraTreeNode discs = tree.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Brake system").Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Brake discs");
                Assert.True(discs.Expanded);
                Assert.Equal(DefaultableBoolean.True, Assert.Single(discs.Nodes.Cast<UltraTreeNode>()).Override.NodeAppearance.FontData.Bold);
            });
        }

        [Fact]
        public void CriterionValuesFoundOnTheRightAreAddedToTheSelectedArticle()
        {
            RunShown(dialog =>
            {
                UltraTreeNode article = Child(Child(Child(Tree(dialog, "North service tree"), "Service parts"), "Oil service"), "Oil filter");
                article.Selected = true;
                dialog.TreeParts.ActiveNode = article;
                dialog.TC_Search.SelectedTab = dialog.TCP_Search_Krit.Tab;
                Search(dialog.Search_Krit, "filter*");
                Grid_Search_Krit krits = dialog.Search_Krit.Grid_Krits;
                krits.ActiveRow = krits.Rows.Single(r => (string)r.Cells["bez"].Value == "Filter design");
                // A double click on the criterion lists its key values in the "key values" tab (Grid_KeyVal mode 2).
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(krits, new object[] { EventArgs.Empty });
                dialog.Grid_Keys.Rows.Single(r => (string)r.Cells["bez"].Value == "Cartridge").Selected = true;

                // CM_Grid_KeyVal (mode 2) "Add".
                dialog.Grid_Keys.Add_TreeRef_Krit(null, EventArgs.Empty);

                Assert.Equal(new[] { "Filter design: Cartridge" }, article.Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray());
                // Oil filter is article 9 in tree 2 node 2, and Cartridge is stored as key value
                // 1.
                Assert.Equal(new[] { "1" }, Services.Tree_Parts.Get_TreeRef_Krit(2, 2, 0, 9, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["kritval"]).ToArray());
                // The key values offered are those the article does not have yet.
                Assert.Equal(new[] { "Screw-on filter" }, dialog.Grid_Keys.Rows.Where(r => !r.IsFilteredOut).Select(r => (string)r.Cells["bez"].Value).ToArray());
            });
        }

        /// <summary>
        /// Each level on the way to Brake pad set is expanded by Child, so its criterion nodes are
        /// reachable.
        /// </summary>
        private static UltraTreeNode PadSet(DlgTreeParts dialog)
        {
            return Child(Child(Child(Tree(dialog, "Car parts"), "Brake system"), "Brake pads"), "Brake pad set");
        }

        [Fact]
        public void AnArticleIsTranslatedFromTheTree()
        {
            RunShown(dialog =>
            {
                UltraTreeNode article = Child(Child(Tree(dialog, "Car parts"), "Filters"), "Air filter");
                article.Selected = true;
                JobQuickStartGroupEditTests.Translate("Air cleaner");

                dialog.TreeParts.Trans(null, EventArgs.Empty);

                // Air filter is article 10 in Filters (tree 1 node 4). Its text ends with the
                // number and name, so after the rename it must end with 10 Air cleaner.
                Assert.EndsWith("10 Air cleaner", article.Text);
                Assert.Contains(Services.Tree_Parts.Get_TreeRef(1, 4, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>(), r => (string)r["bez"] == "Air cleaner");
            });
        }

        [Fact]
        public void ACriterionValueIsTranslatedFromTheTree()
        {
            RunShown(dialog =>
            {
                UltraTreeNode value = Child(PadSet(dialog), "Rear axle");
                value.Selected = true;
                JobQuickStartGroupEditTests.Translate("Back axle");

                // CM_Tree_Parts "Translate key value" (the same handler as "Translate").
                dialog.TreeParts.Trans(null, EventArgs.Empty);

                // A criterion node reads as criterion, colon, key value, so only the part after
                // the colon changes.
                Assert.EndsWith(": Back axle", value.Text);
                // bez_key holds the key value's name for article 7 at tree 1 node 2.
                Assert.Contains(Services.Tree_Parts.Get_TreeRef_Krit(1, 2, 0, 7, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>(), r => (string)r["bez_key"] == "Back axle");
            });
        }

        [Fact]
        public void ACriterionIsTranslatedFromTheTreeForAllItsValues()
        {
            RunShown(dialog =>
            {
                UltraTreeNode article = PadSet(dialog);
                // Nodes[0] is one value of the criterion. Trans_Krit renames the criterion itself,
                // so every value node of the article must change, not only the selected one.
                article.Nodes[0].Selected = true;
                JobQuickStartGroupEditTests.Translate("Mounting side");

                dialog.TreeParts.Trans_Krit(null, EventArgs.Empty);

                Assert.All(article.Nodes.Cast<UltraTreeNode>(), n => Assert.StartsWith("Mounting side: ", n.Text));
                // Every stored row of article 7 must carry the new criterion name in bez_krit, not
                // only one of them.
                Assert.All(Services.Tree_Parts.Get_TreeRef_Krit(1, 2, 0, 7, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>(), r => Assert.Equal("Mounting side", r["bez_krit"]));
            });
        }

        [Fact]
        public void ANodesArticlesAreSortedByHand()
        {
            RunShown(dialog =>
            {
                Child(Tree(dialog, "Car parts"), "Filters").Selected = true;
                // DlgSort (mode 2) opens with the first article (9) selected; it moves down.
                Modal.Answer<DlgSort>(d =>
                {
                    // Moving article 9 down one step puts it after 10, so node 4's saved order
                    // reads 10, 9.
                    d.But_Down.PerformClick();
                    Modal.Field<Button>(d, "But_Save").PerformClick();
                });

                dialog.TreeParts.Sort(null, EventArgs.Empty);

                Assert.Equal(new[] { 10m, 9m }, Services.Tree_Parts.Get_TreeRef(1, 4, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["genartnr"])).ToArray());
            });
        }
    }
}
