/*
 * Drives the search-tree dialog DlgTreeParts through its tree's handlers. Each test opens the
 * dialog with JobCriteriaTests.Open and loads its trees. It then selects a node under the "Car
 * parts" tree and calls one handler (New_Node, Delete, Trans, Copy and Paste, or Sort) directly,
 * with a null sender. A handler that opens a modal window waits on that window's message loop, so
 * Modal.Answer is armed before the call; its timer finds the window, fills it in and clicks it.
 * Results are checked on the tree nodes and, in four of the five tests, against what
 * Services.Tree_Parts.Get_Nodes returns from the server.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Answers the next modal window of a type (a dialog or a message box) from the UI thread's loop.</summary>
    internal static class Modal
    {
        /// <summary>
        /// Accepts any visible open window of type T; the first one found is answered.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(answer, f => true);
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void AnswerMessageBox(DialogResult result)
        {
            // Mono never disposes a message box: without its owner its finalizer leaves the owner alone.
            Answer<Form>(box => { box.Owner = null; box.DialogResult = result; }, f => f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// Polls every 100 ms with a WinForms timer. The timer's Tick runs on the UI thread's
        /// message loop, so it also fires while a modal dialog's own loop is running, and that is
        /// how a window opened by a waiting handler gets answered. The timer is stopped and
        /// disposed before answer runs, so a window opened from inside answer is not picked up by
        /// this same timer.
        /// </summary>
        private static void Answer<T>(Action<T> answer, Func<T, bool> match) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Visible skips forms that are created but not shown. OfType<T> also matches
                // subclasses, so Answer<Form> relies on match to pick out the message box among
                // all open forms.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Reads an instance field of any visibility by exact name through reflection. This reaches
        /// designer controls such as Txt_Bez or But_Create that the dialogs keep private. The value
        /// is cast to T, so the field's actual type must be T or derive from it.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }

    /// <summary>Search trees (DlgTreeParts with Tree_Parts): browse, a new node, delete a node.</summary>
    [Collection("DataModule settings file")]
    public class JobSearchTreeTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Sets Expanded and returns the same node, so a lookup and its expansion fit in one
        /// expression.
        /// </summary>
        private static UltraTreeNode Expanded(UltraTreeNode node)
        {
            node.Expanded = true;
            return node;
        }

        private static UltraTreeNode CarParts(DlgTreeParts dialog)
        {
            // Single throws unless exactly one root node's text contains "Car parts", so the
            // loaded trees must hold one such tree.
            return Expanded(dialog.TreeParts.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Car parts")));
        }

        [Fact]
        public void ANewNodeIsCreatedUnderTheSelectedTree()
        {
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                // As OnCreateControl does when the program runs (MainApp.Run).
                dialog.TreeParts.Load_Trees();
                UltraTreeNode tree = CarParts(dialog);
                tree.Selected = true;
                // The answer is armed before New_Node runs, because the creation dialog only
                // exists once the handler opens it; the timer then types the name and clicks
                // But_Create.
                Modal.Answer<DlgCreateTreePartsNode>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Clutch";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });

                dialog.TreeParts.New_Node(null, EventArgs.Empty);

                // The check goes through the tree node object kept from before the call, so the
                // new child must appear under that same node.
                Assert.Contains(tree.Nodes.Cast<UltraTreeNode>(), n => n.Text.Contains("Clutch"));
            }
        }

        [Fact]
        public void ADeletedNodeLeavesTheTree()
        {
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                // As OnCreateControl does when the program runs (MainApp.Run).
                dialog.TreeParts.Load_Trees();
                UltraTreeNode tree = CarParts(dialog);
                // Exactly one child of the tree must contain "Filters"; that child is the one
                // selected and deleted.
                tree.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Filters")).Selected = true;
                // Yes answers the confirmation box; it is armed before Delete for the same reason
                // as the dialogs above.
                Modal.AnswerMessageBox(DialogResult.Yes);

                dialog.TreeParts.Delete(null, EventArgs.Empty);

                // CarParts is looked up again rather than reusing the earlier node. The server
                // query then checks that no stored row named "Filters" is left either.
                Assert.DoesNotContain(CarParts(dialog).Nodes.Cast<UltraTreeNode>(), n => n.Text.Contains("Filters"));
                Assert.DoesNotContain(Services.Tree_Parts.Get_Nodes(1, 0, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["bez"].ToString() == "Filters");
            }
        }
    
        [Fact]
        public void ATranslatedNodeShowsItsNewName()
        {
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                dialog.TreeParts.Load_Trees();
                // Brake system is expanded first so that its child Brake pads can be found and
                // selected.
                UltraTreeNode brakes = Expanded(CarParts(dialog).Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Brake system")));
                UltraTreeNode pads = brakes.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Brake pads"));
                pads.Selected = true;
                Modal.Answer<DlgTrans>(d =>
                {
                    // The translation grid is bound to a DataTable. The row whose sprnr equals
                    // User.Sprache_Data is renamed before But_Save is clicked. sprnr is unboxed as
                    // decimal, so that column must hold decimals.
                    System.Data.DataTable names = (System.Data.DataTable)Modal.Field<UltraGrid>(d, "Grid_Trans").DataSource;
                    names.Rows.Cast<System.Data.DataRow>().Single(r => (decimal)r["sprnr"] == User.Sprache_Data)["bez"] = "Brake linings";
                    Modal.Field<Button>(d, "But_Save").PerformClick();
                });

                dialog.TreeParts.Trans(null, EventArgs.Empty);

                // pads is the node selected before the call, so Trans must rename that node in
                // place.
                Assert.Equal("Brake linings", pads.Text);
                Assert.Contains(Services.Tree_Parts.Get_Nodes(1, 1, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["bez"].ToString() == "Brake linings");
            }
        }
    
        [Fact]
        public void ACopiedNodeIsPastedUnderTheTree()
        {
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                dialog.TreeParts.Load_Trees();
                UltraTreeNode tree = CarParts(dialog);
                UltraTreeNode brakes = Expanded(tree.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Brake system")));
                UltraTreeNode discs = brakes.Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Brake discs"));
                discs.Selected = true;
                // Copy takes the selected Brake discs node. Afterwards it is deselected and the
                // tree root selected, so that Paste targets the root.
                dialog.TreeParts.Copy(null, EventArgs.Empty);

                discs.Selected = false;
                tree.Selected = true;
                // CheckForPaste must accept the current selection before Paste is tried.
                Assert.True(dialog.TreeParts.CheckForPaste(dialog.TreeParts.SelectedNodes));
                dialog.TreeParts.Paste(null, EventArgs.Empty);

                // This uses the same query as the delete test's check of the tree's children, so a
                // "Brake discs" row here means the copy landed directly under the tree.
                Assert.Contains(Services.Tree_Parts.Get_Nodes(1, 0, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["bez"].ToString() == "Brake discs");
            }
        }
    
        [Fact]
        public void ANodesChildrenAreSortedByHand()
        {
            using (DlgTreeParts dialog = new DlgTreeParts())
            {
                JobCriteriaTests.Open(dialog);
                dialog.TreeParts.Load_Trees();
                Expanded(CarParts(dialog).Nodes.Cast<UltraTreeNode>().Single(n => n.Text.Contains("Brake system"))).Selected = true;
                // DlgSort opens with the first child (node 2) selected; it moves down.
                Modal.Answer<DlgSort>(d =>
                {
                    Modal.Field<Button>(d, "But_Down").PerformClick();
                    Modal.Field<Button>(d, "But_Save").PerformClick();
                });

                dialog.TreeParts.Sort(null, EventArgs.Empty);

                // Get_Nodes(1, 1, ...) returns Brake system's children. After one move down, node
                // 3 comes before node 2, so the stored order is [3, 2]; node ids are converted to
                // decimal to compare with 3m and 2m.
                Assert.Equal(new[] { 3m, 2m }, Services.Tree_Parts.Get_Nodes(1, 1, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r["node"])).ToArray());
            }
        }
    }
}
