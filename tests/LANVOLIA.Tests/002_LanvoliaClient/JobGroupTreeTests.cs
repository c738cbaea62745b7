/*
 * Hosts a group tree in a bare form with tree ID 1 and loads its groups. It then runs the tree's
 * New handler while a queued answer names the new group and presses Create in the create-group
 * dialog. The test passes when a node with that name is among the tree's nodes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using LANVOLIA.V2.Datatypes.MasterData;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The group tree of a search tree (DlgTreeParts, Prop_Group with Tree_Group): a new group (DlgCreateGroupTree).</summary>
    [Collection("DataModule settings file")]
    public class JobGroupTreeTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void ANewGroupIsShown()
        {
            using (Form form = new Form())
            {
                Tree_Group tree = new Tree_Group { TreeMetaData = new SearchTreeMetaData { TreeID = 1 } };
                form.Controls.Add(tree);
                form.Show();
                tree.Load_Groups();
                // The answer is registered before New runs, because the dialog that New shows
                // blocks the call until it is answered.
                Modal.Answer<DlgCreateGroupTree>(d =>
                {
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Wear parts";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });

                tree.New(null, EventArgs.Empty);

                Assert.Contains("Wear parts", tree.Nodes.Select(n => n.Text));
            }
        }
    }
}
