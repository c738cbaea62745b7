/*
 * Sorts and removes the nodes under tree 1's first quick start through a Tree_QS control. Run
 * shows the control on a temporary form, loads it and hands it to the test, which arms the dialog
 * answer, calls the menu handler and checks the nodes. Loaded then builds a fresh Tree_QS that is
 * never placed on a form and reloads the first quick start's children, so only saved changes show
 * up there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The quick starts of a search tree (DlgTreeParts, Prop_QS with Tree_QS): sort a quick start's nodes, take a node out.</summary>
    [Collection("DataModule settings file")]
    public class JobQuickStartTests : IClassFixture<ProgramFixture>
    {
        internal static string[] Loaded()
        {
            Tree_QS reloaded = new Tree_QS { TreeID = 1 };
            reloaded.Load_QS();
            // Nodes[0] requires the reloaded tree to have at least one quick start; the result
            // lists its children's texts in load order.
            return reloaded.Nodes[0].Nodes.Select(n => n.Text).ToArray();
        }

        internal static void Run(Action<Tree_QS> job)
        {
            using (Form form = new Form())
            {
                Tree_QS tree = new Tree_QS { TreeID = 1 };
                form.Controls.Add(tree);
                form.Show();
                tree.Load_QS();
                job(tree);
            }
        }

        [Fact]
        public void AQuickStartsNodesAreSortedByHand()
        {
            Run(tree =>
            {
                // The first quick start holds two nodes, pads before discs; moving the first one
                // down once gives discs, pads.
                tree.Nodes[0].Nodes[0].Selected = true;
                Modal.Answer<DlgSort>(d =>
                {
                    d.But_Down.PerformClick();
                    Modal.Field<Button>(d, "But_Save").PerformClick();
                });

                tree.Sort(null, EventArgs.Empty);

                Assert.Equal(new[] { "Brake discs", "Brake pads" }, tree.Nodes[0].Nodes.Select(n => n.Text).ToArray());
            });
            // The same order must come back from a fresh load, not only from the control that was
            // sorted.
            Assert.Equal(new[] { "Brake discs", "Brake pads" }, Loaded());
        }
    }

    /// <summary>A node taken out of its quick start (on its own server, so the sort above keeps both nodes).</summary>
    [Collection("DataModule settings file")]
    public class JobQuickStartDeleteTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void ANodeIsTakenOutOfItsQuickStart()
        {
            JobQuickStartTests.Run(tree =>
            {
                // The confirmation is answered Yes before Delete asks, and the check reloads after
                // the form is gone: only Brake discs remains.
                tree.Nodes[0].Nodes.Single(n => n.Text == "Brake pads").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                tree.Delete(null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Brake discs" }, JobQuickStartTests.Loaded());
        }
    }
}
