/*
 * Copies a node from Car parts and pastes it into North service tree, once as a whole article and
 * once as a single criterion value. Each test selects the source, calls Copy, deselects it,
 * selects the target and checks that CheckForPaste accepts the selection. It then calls Paste and
 * compares the target's nodes with the stored criterion values. Values returns the kritval column
 * for one tree, node and article, sorted so the comparison does not depend on row order.
 */
using System;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;
using static LANVOLIA.Tests.LanvoliaClient.JobSearchTreeEditTests;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Search trees (DlgTreeParts): an article and a criterion value copied from one tree and pasted into the licensee's own.</summary>
    [Collection("DataModule settings file")]
    public class JobSearchTreeClipboardTests : IClassFixture<ProgramFixture>
    {
        private static UltraTreeNode PadSet(DlgTreeParts dialog)
        {
            return Child(Child(Child(Tree(dialog, "Car parts"), "Brake system"), "Brake pads"), "Brake pad set");
        }

        private static UltraTreeNode OilService(DlgTreeParts dialog)
        {
            return Child(Child(Tree(dialog, "North service tree"), "Service parts"), "Oil service");
        }

        private static string[] Values(decimal tree, decimal node, decimal gaNr)
        {
            return Services.Tree_Parts.Get_TreeRef_Krit(tree, node, 0, gaNr, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["kritval"]).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void ACopiedArticleIsPastedWithItsCriteria()
        {
            Run(dialog =>
            {
                UltraTreeNode padSet = PadSet(dialog);
                padSet.Selected = true;
                dialog.TreeParts.Copy(null, EventArgs.Empty);
                // The source is deselected, so SelectedNodes, which is handed to CheckForPaste,
                // holds only the target.
                padSet.Selected = false;
                UltraTreeNode oil = OilService(dialog);
                oil.Selected = true;
                Assert.True(dialog.TreeParts.CheckForPaste(dialog.TreeParts.SelectedNodes));

                dialog.TreeParts.Paste(null, EventArgs.Empty);

                // Brake pad set joins Oil service in name order, after its number prefix has been
                // split off.
                Assert.Equal(new[] { "Brake pad set", "Oil filter", "Service kit" }, oil.Nodes.Cast<UltraTreeNode>().Select(n => n.Text.Trim().Split(new[] { ' ' }, 2)[1]).ToArray());
                // Article 7 arrives in tree 2 node 2 with both of its values, H and V.
                Assert.Equal(new[] { "H", "V" }, Values(2, 2, 7));
            });
        }

        [Fact]
        public void ACopiedCriterionValueIsPastedOnAnotherArticle()
        {
            Run(dialog =>
            {
                UltraTreeNode front = Child(PadSet(dialog), "Front axle");
                front.Selected = true;
                dialog.TreeParts.Copy(null, EventArgs.Empty);
                front.Selected = false;
                UltraTreeNode oilFilter = Child(OilService(dialog), "Oil filter");
                oilFilter.Selected = true;
                Assert.True(dialog.TreeParts.CheckForPaste(dialog.TreeParts.SelectedNodes));

                dialog.TreeParts.Paste(null, EventArgs.Empty);

                // Front axle's value V now belongs to article 9, Oil filter. The new node shows
                // the criterion name, Fitting position, before the value.
                Assert.Equal(new[] { "V" }, Values(2, 2, 9));
                Assert.Contains(oilFilter.Nodes.Cast<UltraTreeNode>(), n => n.Text == "Fitting position: Front axle");
            });
        }
    }
}
