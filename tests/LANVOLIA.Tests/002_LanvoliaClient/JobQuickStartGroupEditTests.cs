/*
 * Drives the quick-start and group trees of search tree 1 through their menu handlers, then checks
 * both the on-screen nodes and what Services.Tree_Parts returns afterwards. Each test builds a
 * Tree_QS (through JobQuickStartTests.Run) or a Tree_Group (through RunGroups) on a shown form and
 * loads it. It then arms the answer for the dialog or message box the handler will open, and calls
 * the handler with a null sender and empty event args. Translate fills DlgTrans for any of these
 * trees and is also used by the search-tree article tests. Groups reads the saved group names back
 * for the checks made after the form is gone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.V2.Datatypes.MasterData;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The quick starts (Tree_QS) and groups (Tree_Group) of a search tree in DlgTreeParts: new, translate, sort.</summary>
    [Collection("DataModule settings file")]
    public class JobQuickStartGroupEditTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Load_Groups is called only after the form is shown, in the same order
        /// JobQuickStartTests.Run uses for Tree_QS. The form, and the tree with it, is disposed
        /// when the job returns, so checks on the tree's nodes belong inside the job.
        /// </summary>
        internal static void RunGroups(Action<Tree_Group> job)
        {
            using (Form form = new Form())
            {
                Tree_Group tree = new Tree_Group { TreeMetaData = new SearchTreeMetaData { TreeID = 1 } };
                form.Controls.Add(tree);
                form.Show();
                tree.Load_Groups();
                job(tree);
            }
        }

        internal static string[] Groups()
        {
            // Reads tree 1's group names from the service in row order, for the user's licensee
            // and data language. The cast to string throws if any row's bez is DBNull.
            return Services.Tree_Parts.Get_Tree_Groups(1, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]).ToArray();
        }

        /// <summary>Answers DlgTrans with a new name in the data language.</summary>
        internal static void Translate(string name)
        {
            // This only arms the answer, so it must run before the Trans handler that opens
            // DlgTrans. Single throws unless exactly one grid row has sprnr equal to
            // User.Sprache_Data.
            Modal.Answer<DlgTrans>(d =>
            {
                DataTable names = (DataTable)Modal.Field<UltraGrid>(d, "Grid_Trans").DataSource;
                names.Rows.Cast<DataRow>().Single(r => (decimal)r["sprnr"] == User.Sprache_Data)["bez"] = name;
                Modal.Field<Button>(d, "But_Save").PerformClick();
            });
        }

        [Fact]
        public void ANewQuickStartIsAddedUnderItsOwnName()
        {
            JobQuickStartTests.Run(tree =>
            {
                // DlgCreateQSTree offers the quick starts not yet in the tree, the first one shown
                // with its name once it has loaded them.
                Timer timer = new Timer { Interval = 100 };
                // Polling replaces a one-off answer. Each tick returns early until a visible
                // dialog with a non-empty Txt_Bez exists, and the timer is stopped before the
                // fields are set, so the dialog is filled and created only once.
                timer.Tick += (s, e) =>
                {
                    DlgCreateQSTree d = Application.OpenForms.OfType<DlgCreateQSTree>().FirstOrDefault(f => f.Visible && Modal.Field<Control>(f, "Txt_Bez").Text.Length > 0);
                    if (d == null)
                        return;
                    timer.Stop();
                    // The standard-name box is cleared before Txt_Bez is set, so the quick start
                    // is created under the typed name that both assertions look for.
                    Modal.Field<CheckBox>(d, "CB_Std_Bez").Checked = false;
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Filter service";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                };
                timer.Start();

                tree.New(null, EventArgs.Empty);

                Assert.Contains("Filter service", tree.Nodes.Select(n => n.Text));
            });
            // Checked after Run has disposed the form, so this reads what the service stored for
            // tree 1 rather than what the control showed.
            Assert.Contains(Services.Tree_Parts.Get_QS_Tree(1, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>(), r => (string)r["bez"] == "Filter service");
        }

        [Fact]
        public void NewOpensWhenTheTreeHasEveryQuickStart()
        {
            // The three quick starts are added to tree 2 through the service before the control
            // exists, so Load_QS shows all three.
            foreach (decimal qsid in new[] { 1m, 2m, 3m })
                Services.Tree_Parts.Add_QS_Tree(2, qsid, User.LID, User.Sprache_Data, "", true);
            using (Form form = new Form())
            {
                Tree_QS tree = new Tree_QS { TreeID = 2 };
                form.Controls.Add(tree);
                form.Show();
                tree.Load_QS();
                // DlgCreateQSTree has no quick start left to offer: Create does nothing.
                Modal.Answer<DlgCreateQSTree>(d =>
                {
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                    d.Close();
                });

                tree.New(null, EventArgs.Empty);

                // Still three nodes: pressing Create with nothing to offer and closing the dialog
                // added none, and New returned normally.
                Assert.Equal(3, tree.Nodes.Count);
            }
        }

        [Fact]
        public void AQuickStartIsTranslatedForTheTree()
        {
            JobQuickStartTests.Run(tree =>
            {
                tree.Nodes.Single(n => (decimal)n.Tag == 1).Selected = true;
                Translate("Braking");

                tree.Trans(null, EventArgs.Empty);

                Assert.Contains("Braking", tree.Nodes.Select(n => n.Text));
            });
        }

        [Fact]
        public void TheMasterDataTranslatesAQuickStartsStandardName()
        {
            // The settings' LID is switched for this test only and restored in finally. This keeps
            // a failing assertion from leaving the other tests in the collection running as
            // LID_TCD.
            short lid = Lanvolia.Client.MainApp.DataModule.Settings.LID;
            Lanvolia.Client.MainApp.DataModule.Settings.LID = (short)Lanvolia.Client.MainApp.LID_TCD;
            try
            {
                JobQuickStartTests.Run(tree =>
                {
                    tree.Nodes.Single(n => (decimal)n.Tag == 1).Selected = true;
                    Translate("Brake systems");

                    // The master data's user gets DlgTrans mode 5 (the quick start itself, every tree).
                    tree.Trans(null, EventArgs.Empty);
                });
            }
            finally
            {
                Lanvolia.Client.MainApp.DataModule.Settings.LID = lid;
            }
            // Checked after LID is restored: the quick start's own translations (quick start 1)
            // must hold the new name in the data language.
            Assert.Contains(Services.Tree_Parts.Get_Bez_QS_Info_Trans(1).Tables[0].Rows.Cast<DataRow>(), r => (decimal)r["sprnr"] == User.Sprache_Data && (string)r["bez"] == "Brake systems");
        }

        [Fact]
        public void AGroupIsTranslated()
        {
            RunGroups(tree =>
            {
                // Wear parts is expected to carry Tag 1, which the assertion below uses to find
                // the node again after its text has changed.
                tree.Nodes.Single(n => n.Text == "Wear parts").Selected = true;
                Translate("Wearing parts");

                tree.Trans(null, EventArgs.Empty);

                Assert.Equal("Wearing parts", tree.Nodes.Single(n => (decimal)n.Tag == 1).Text);
            });
            Assert.Contains("Wearing parts", Groups());
        }

        [Fact]
        public void TheGroupsOfATreeAreSortedByHand()
        {
            RunGroups(tree =>
            {
                // Nothing selected: DlgSort mode 5 (the groups); it opens with the first selected.
                Modal.Answer<DlgSort>(d =>
                {
                    // The first group moves one step down. With the two groups 1 and 2, the saved
                    // order becomes 2, 1.
                    d.But_Down.PerformClick();
                    Modal.Field<Button>(d, "But_Save").PerformClick();
                });

                tree.Sort(null, EventArgs.Empty);

                // Tag holds a boxed decimal, so the expected value must be 2m; a boxed int 2 would
                // not compare equal.
                Assert.Equal(2m, tree.Nodes[0].Tag);
            });
            // The expected array is the full saved order, so an extra or missing group also fails.
            // Convert.ToDecimal accepts whatever numeric type the grpid column holds.
            Assert.Equal(new[] { 2m, 1m }, Services.Tree_Parts.Get_Tree_Groups(1, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["grpid"])).ToArray());
        }
    }

    /// <summary>A quick start and a group deleted from a tree (on their own server, so the tests above keep them).</summary>
    [Collection("DataModule settings file")]
    public class JobQuickStartGroupDeleteTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void AQuickStartIsDeletedFromTheTree()
        {
            JobQuickStartTests.Run(tree =>
            {
                tree.Nodes.Single(n => n.Text == "Brakes").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                tree.Delete(null, EventArgs.Empty);

                Assert.Empty(tree.Nodes);
            });
            // Empty after deleting Brakes, so Brakes must have been tree 1's only quick start both
            // on screen and in the service.
            Assert.Empty(Services.Tree_Parts.Get_QS_Tree(1, User.LID, User.Sprache_Data).Tables[0].Rows);
        }

        [Fact]
        public void AGroupIsDeletedFromTheTree()
        {
            JobQuickStartGroupEditTests.RunGroups(tree =>
            {
                tree.Nodes.Single(n => n.Text == "Wear parts").Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);

                tree.Delete(null, EventArgs.Empty);

                Assert.DoesNotContain("Wear parts", tree.Nodes.Select(n => n.Text));
            });
            // Read again from the service after the form is gone, so the delete must have been
            // saved, not just removed from the control.
            Assert.DoesNotContain("Wear parts", JobQuickStartGroupEditTests.Groups());
        }
    }
}
