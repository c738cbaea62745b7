/*
 * Provides the shared harness for the search-tree dialog tests and covers tree-level edits: new
 * and copied trees, deletes at tree, article and criterion level, and the graphical-child-nodes
 * flag. Run opens DlgTreeParts through JobCriteriaTests.Open, loads the trees and passes the
 * dialog to a job, disposing it afterwards. Tree and Child find nodes by their text and expand
 * them on the way; other test classes import both statically. One test also opens the catalogue
 * management dialog to check how the new trees are assigned.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2.Dialogs.Katalog;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Katalog;
using LANVOLIA.V2.Datatypes.MasterData;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Search trees (DlgTreeParts with Tree_Parts): a new tree, a copied tree, delete a tree, an article or a criterion, graphical child nodes.</summary>
    [Collection("DataModule settings file")]
    public class JobSearchTreeEditTests : IClassFixture<ProgramFixture>
    {
        internal static void Run(Action<DlgTreeParts> job)
        {
            // The dialog is disposed when the job returns, so checks on its nodes must be made
            // inside the job.
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                // As OnCreateControl does when the program runs (MainApp.Run).
                dialog.TreeParts.Load_Trees();
                job(dialog);
            }
        }

        /// <summary>The child of a tree entry whose text holds the name, expanded.</summary>
        internal static UltraTreeNode Child(UltraTreeNode parent, string name)
        {
            // Matching uses Contains because article nodes carry a number before the name, as in
            // 10 Air filter. Single throws when no child, or more than one, holds the name.
            UltraTreeNode node = parent.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains(name));
            node.Expanded = true;
            return node;
        }

        internal static UltraTreeNode Tree(DlgTreeParts dialog, string name)
        {
            // Top-level tree nodes are matched on their exact text, unlike Child.
            UltraTreeNode node = dialog.TreeParts.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == name);
            node.Expanded = true;
            return node;
        }

        private static string[] Trees(decimal lid)
        {
            // Names of the trees for licensee lid, read with the user's licensee, KID and data
            // language.
            return Services.Tree_Parts.Get_Trees(lid, User.LID, User.KID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]).ToArray();
        }

        [Fact]
        public void ANewTreeIsCreatedForTheUsersLicensee()
        {
            Run(dialog =>
            {
                Modal.Answer<DlgCreateTreeParts>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Truck parts";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });

                dialog.TreeParts.New_Tree(null, EventArgs.Empty);

                Assert.Contains(dialog.TreeParts.Nodes.Cast<UltraTreeNode>(), n => n.Text == "Truck parts");
                // The new tree must show as a top-level node and also be listed for the user's own
                // licensee.
                Assert.Contains("Truck parts", Trees(User.LID));
            });
        }

        // New search trees take the link limit of their type's trees: beside Car parts alone in the
        // catalogue one of them is assigned, and the second is refused.
        [Fact]
        public void ANewTreeIsAssignedToTheCatalogueBesideAnotherOfItsType()
        {
            Run(dialog =>
            {
                // Each pass arms its own answer, because each New_Tree call opens
                // DlgCreateTreeParts again.
                foreach (string name in new[] { "Van parts", "Bus parts" })
                {
                    Modal.Answer<DlgCreateTreeParts>(d =>
                    {
                        Modal.Field<Control>(d, "Txt_Bez").Text = name;
                        Modal.Field<Button>(d, "But_Create").PerformClick();
                    });
                    dialog.TreeParts.New_Tree(null, EventArgs.Empty);
                }
            });
            // The catalogue data is reloaded before the manage dialog is built, so the dialog is
            // created after the trees above were saved.
            Lanvolia.Client.MainApp.DataModule.Functions.Katalog.LoadKIDs(true);
            using (var manage = new DlgKatalogManage(Lanvolia.Client.MainApp.DataModule.Settings.CurrentKID.Deadline))
            {
                manage.Show();
                Application.DoEvents();
                var trees = ClientV2.Ui.Field<CtlKatalogManage_AssignTree>(ClientV2.Ui.Field<CtlKatalogManage_Manage>(manage, "Ctl_Manage"), "Assign_Tree");
                Func<string, MyGrid> grid = name => ClientV2.Ui.Field<MyGrid>(trees, name);
                // Every tree except 1 is unassigned first by double-clicking its row. ToList
                // copies the ids beforehand, because each double click can change trees.Value
                // while it is being walked.
                foreach (short id in trees.Value.Where(i => i != 1).ToList())
                    ClientV2.JobUserDataAndCodesTests.DoubleClick(grid("Grid_Assigned"), r => ((SearchTree)r.ListObject).ID == id);
                // Van parts is assigned without any modal message, while Bus parts raises exactly
                // one. That leaves two trees assigned: tree 1 and Van parts.
                Assert.Empty(ClientV2.JobLoginTests.Modal(() => ClientV2.JobUserDataAndCodesTests.DoubleClick(grid("Grid_UAssigned"), r => ((SearchTree)r.ListObject).Description == "Van parts")));
                Assert.Single(ClientV2.JobLoginTests.Modal(() => ClientV2.JobUserDataAndCodesTests.DoubleClick(grid("Grid_UAssigned"), r => ((SearchTree)r.ListObject).Description == "Bus parts")));
                Assert.Equal(2, trees.Value.Count());
            }
        }

        [Fact]
        public void ACopiedTreeIsSortedAlphabeticallyWhenAsked()
        {
            Run(dialog =>
            {
                Tree(dialog, "Car parts").Selected = true;
                Modal.Answer<DlgCreateTreeParts>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Car parts A-Z";
                    // Copy with a tree selected opens DlgCreateTreeParts for the copy, and
                    // CB_Sort_ABC asks for name order.
                    Modal.Field<CheckBox>(d, "CB_Sort_ABC").Checked = true;
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });

                dialog.TreeParts.Copy(null, EventArgs.Empty);

                UltraTreeNode brakes = Child(Tree(dialog, "Car parts A-Z"), "Brake system");
                // The source keeps pads before discs; the copy is sorted by name through all levels.
                Assert.Equal(new[] { "Brake discs", "Brake pads" }, brakes.Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray());
            });
        }

        [Fact]
        public void ADeletedTreeIsGone()
        {
            Run(dialog =>
            {
                Tree(dialog, "North service tree").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                dialog.TreeParts.Delete(null, EventArgs.Empty);

                Assert.DoesNotContain(dialog.TreeParts.Nodes.Cast<UltraTreeNode>(), n => n.Text == "North service tree");
                // The tree must be gone from the control and from the licensee's tree list in the
                // service.
                Assert.DoesNotContain("North service tree", Trees(User.LID));
            });
        }

        [Fact]
        public void ADeletedArticleLeavesItsNode()
        {
            Run(dialog =>
            {
                UltraTreeNode filters = Child(Tree(dialog, "Car parts"), "Filters");
                Child(filters, "Oil filter").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                dialog.TreeParts.Delete(null, EventArgs.Empty);

                Assert.EndsWith("Air filter", Assert.Single(filters.Nodes.Cast<UltraTreeNode>()).Text);
                // Only article 10, Air filter, remains stored under tree 1 node 4.
                Assert.Equal(new[] { 10m }, Services.Tree_Parts.Get_TreeRef(1, 4, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["genartnr"])).ToArray());
            });
        }

        [Fact]
        public void ADeletedCriterionValueLeavesItsArticle()
        {
            Run(dialog =>
            {
                UltraTreeNode article = Child(Child(Child(Tree(dialog, "Car parts"), "Brake system"), "Brake pads"), "Brake pad set");
                Child(article, "Front axle").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                dialog.TreeParts.Delete(null, EventArgs.Empty);

                Assert.Equal(new[] { "Fitting position: Rear axle" }, article.Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray());
                // Front axle stands for value V and Rear axle for H, so deleting Front axle leaves
                // only H for article 7.
                Assert.Equal(new[] { "H" }, Services.Tree_Parts.Get_TreeRef_Krit(1, 2, 0, 7, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["kritval"]).ToArray());
            });
        }

        [Fact]
        public void ANodeIsMarkedAsHavingGraphicalChildNodes()
        {
            Run(dialog =>
            {
                UltraTreeNode brakes = Child(Tree(dialog, "Car parts"), "Brake system");
                brakes.Selected = true;

                // The menu entry's handler (CM_Tree_Parts.Set_Functions wires it; it is internal).
                typeof(Lanvolia.Client.Custom.Tree_Parts).GetMethod("ToggleHasGraphicalChildNodes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dialog.TreeParts, new object[] { null, EventArgs.Empty });

                // The camera icon shows the flag on screen, and Brake system (node 1 of tree 1)
                // must also store has_graphical_child_nodes as true.
                Assert.Contains(dialog.TreeParts.cameraIcon, brakes.LeftImages.Cast<object>());
                DataRow row = Services.Tree_Parts.Get_Nodes(1, 0, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["node"]) == 1);
                Assert.True(Convert.ToBoolean(row["has_graphical_child_nodes"]));
            });
        }

        [Fact]
        public void ADeletedTreesNodeNamesDoNotComeBackInTheNextTree()
        {
            Run(dialog =>
            {
                Modal.Answer<DlgCreateTreeParts>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Scratch tree";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });
                dialog.TreeParts.New_Tree(null, EventArgs.Empty);
                Tree(dialog, "Scratch tree").Selected = true;
                Modal.Answer<DlgCreateTreePartsNode>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Scratch node";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });
                dialog.TreeParts.New_Node(null, EventArgs.Empty);
                Modal.AnswerMessageBox(DialogResult.Yes);
                // The scratch tree is created, given one node and deleted again, with the
                // confirmation answered Yes.
                dialog.TreeParts.Delete(null, EventArgs.Empty);

                // The copy takes the deleted tree's id and node ids.
                Tree(dialog, "Car parts").Selected = true;
                Modal.Answer<DlgCreateTreeParts>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Car parts again";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });
                dialog.TreeParts.Copy(null, EventArgs.Empty);

                // Only Car parts' two top-level nodes may appear in the copy; a leftover Scratch
                // node would appear in this list.
                Assert.Equal(new[] { "Brake system", "Filters" }, Tree(dialog, "Car parts again").Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray());
            });
        }
    }
}
