/*
 * Checks that controls placed on a ManagedForm subclass take the form's language and rights
 * managers and react when those managers change. Each test builds a TestForm from the shared
 * LanguageManager and RightsManager and adds controls. It then hands the form to ShowAndRun, which
 * pumps messages once, runs the assertions, and always closes and disposes the form. The language
 * manager reads text files that the constructor writes into a per-instance temporary folder and
 * that Dispose deletes. Rights are switched by adding and removing numbers in _Rights.Rights while
 * the form is shown, and the assertions right after each change expect the controls to be updated
 * already.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using MILATIA.Windows.Forms.InfragisticsControls;
using Xunit;

namespace LANVOLIA.Tests.MILATIAWindows
{
    /// <summary>A form on ManagedForm, as the client's MyForm builds it: managers given in the constructor, controls taking them.</summary>
    public class ManagedControlsTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the name gives each test instance its own folder, so text files from
        /// earlier runs cannot mix in; Dispose deletes it recursively.
        /// </summary>
        readonly string _Folder = Path.Combine(Path.GetTempPath(), "mw-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Assigned in the constructor only after the text files exist, since the manager is given
        /// the folder to read.
        /// </summary>
        readonly LanguageManager _Languages;
        /// <summary>
        /// Starts with no rights; the tests add and remove right numbers on it to drive the
        /// controls.
        /// </summary>
        readonly RightsManager _Rights = new RightsManager();

        /// <summary>
        /// Sets the protected manager fields in its constructor, so the form holds both managers
        /// before any control is added to it.
        /// </summary>
        class TestForm : ManagedForm
        {
            public TestForm(LanguageManager lm, RightsManager rm)
            {
                _lManager = lm;
                _rManager = rm;
            }
        }

        public ManagedControlsTests()
        {
            Directory.CreateDirectory(_Folder);
            // Tab-separated lines of language number, name and code page; 1 is used first, and 4
            // is later picked through GetLanguageBySprNr.
            File.WriteAllText(Path.Combine(_Folder, "Languages.txt"), "1\tDeutsch\t1252\n4\tEnglish\t1252\n");
            // Text numbers 10006 and 1011 are the TextIDs given to the form and the button, so
            // each language file maps them to the captions the asserts expect.
            File.WriteAllText(Path.Combine(_Folder, "Texts.1.txt"), "10006\tAnmeldung\n1011\tLaden\n");
            File.WriteAllText(Path.Combine(_Folder, "Texts.4.txt"), "10006\tLogin\n1011\tLoad\n");
            _Languages = new LanguageManager(_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(_Folder, true);
        }

        /// <summary>
        /// Show plus one DoEvents lets the form handle its pending load and layout messages before
        /// the check runs; the finally block closes and disposes the form even when an assertion
        /// throws, so no window outlives a failing test.
        /// </summary>
        static void ShowAndRun(Form form, Action check)
        {
            form.Show();
            Application.DoEvents();
            try
            {
                check();
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void TextsAndRightsAreAppliedAndFollowChanges()
        {
            // TextID 10006 maps to Anmeldung in language 1 and to Login once language 4 is
            // selected.
            var form = new TestForm(_Languages, _Rights) { TextID = 10006 };
            // As MyButton: hidden without the right, enabled with it.
            var button = new ManagedUltraButton { TextID = 1011, RightsFailedAction = ERightsAction.Visible, RightsOkayAction = ERightsAction.Enabled };
            // Right 59 is not in _Rights at first, so the failed action applies and the button
            // starts hidden.
            button.NeededRights.Add(59);
            form.Controls.Add(button);
            // A user control uses _lManager in its Initialize, before it is shown: it has the form's managers once added.
            var userControl = new global::MILATIA.Windows.Forms.Controls.ManagedUserControl();
            form.Controls.Add(userControl);
            // Checked before the form is shown, so handing over the managers must happen on
            // Controls.Add alone.
            Assert.Same(_Languages, userControl.LanguageManager);

            ShowAndRun(form, () =>
            {
                Assert.Equal("Anmeldung", form.Text);
                Assert.Equal("Laden", button.Text);
                Assert.False(button.Visible);

                // No DoEvents follows, so the button must switch at once when the right is added.
                _Rights.Rights.Add(59);
                Assert.True(button.Visible && button.Enabled);

                // Selecting another language object retranslates both captions while the form
                // stays open.
                _Languages.Language = _Languages.GetLanguageBySprNr(4);
                Assert.Equal("Login", form.Text);
                Assert.Equal("Load", button.Text);

                // Removing the right sends the button back to its failed action, so it is hidden
                // again.
                _Rights.Rights.Remove(59);
                Assert.False(button.Visible);
            });
        }

        [Fact]
        public void ReadOnlyRightBlocksTheCheckBoxAndNoRightsLeaveAControlAlone()
        {
            var form = new TestForm(_Languages, _Rights);
            var check = new ManagedUltraCheckEditor { RightsFailedAction = ERightsAction.ReadOnly, RightsOkayAction = ERightsAction.Full };
            check.NeededRights.Add(7);
            // No needed rights are added, so neither rights action may touch it; it starts
            // disabled to show that Enable is not applied.
            var free = new ManagedUltraButton { Enabled = false, RightsFailedAction = ERightsAction.Disable, RightsOkayAction = ERightsAction.Enable };
            form.Controls.Add(check);
            form.Controls.Add(free);

            ShowAndRun(form, () =>
            {
                Assert.True(check.ReadOnly);
                // OnClick is protected, so reflection calls it to simulate a click; with ReadOnly
                // set the click must leave Checked false.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(check, new object[] { EventArgs.Empty });
                Assert.False(check.Checked);

                // Granting right 7 switches the editor to its okay action, Full, which clears
                // ReadOnly.
                _Rights.Rights.Add(7);
                Assert.False(check.ReadOnly);
                Assert.False(free.Enabled); // no needed rights: the code's own Enabled stands
            });
        }
    

        [Fact]
        public void ExplorerBarHeightSumsMatchWhereTheGroupsAreDrawn()
        {
            // NavigateToPosition (CtlAddOns, CtlAddress, CtlModuleSubs) scrolls to the sum of the group heights above a group plus its header.
            var form = new TestForm(_Languages, _Rights);
            // Fill docking gives the bar the form's size so its groups are laid out.
            var bar = new ManagedUltraExplorerBar { Dock = DockStyle.Fill };
            // The nonzero top margin and group spacing keep the expected position from being a
            // bare sum of header heights.
            bar.Margins.Top = 4;
            bar.GroupSpacing = 3;
            var first = bar.Groups.Add("A", "A");
            first.Items.Add("1", "one");
            first.Items.Add("2", "two");
            var hidden = bar.Groups.Add("H", "hidden");
            // The hidden group lies between the two visible ones and must add nothing to the
            // height sum, which is why VisibleGroupCount is 2.
            hidden.Visible = false;
            var target = bar.Groups.Add("B", "B");
            // Only the target group gets a container, and its Top is the drawn position compared
            // with the computed sum.
            target.Container = new global::Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl { Height = 60 };
            form.Controls.Add(bar);

            ShowAndRun(form, () =>
            {
                Assert.Equal(2, bar.VisibleGroupCount);
                // Expected container top: the top margin, plus the full height of the single
                // visible group above, plus the target's own header height.
                Assert.Equal(bar.Margins.Top + bar.GetGroupHeight(first) + bar.GetGroupHeaderHeight(target), target.Container.Top);
            });
        }
    }
}
