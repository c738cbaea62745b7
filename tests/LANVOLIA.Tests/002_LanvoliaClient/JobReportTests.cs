/*
 * Runs the trade filter report dialog for filter 1 of data version 2, compared with version 1, and
 * checks what reaches HandFlt.txt in the temp folder. Create deletes that file, shows the dialog,
 * sets the design box and the mode, presses Create and requires the dialog to be enabled
 * afterwards. A preview must write a Project line naming the report file under the startup path, a
 * parameter line, and at least one Row line. A design run must leave no file at all.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Lanvolia.Client.Dialogs;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The trade filter report (DlgHandFlt → Reports → DlgHandFltReport) through 004 and the
    /// stand-in engine: a preview writes the filter's rows to &lt;temp&gt;/HandFlt.txt; the design returns.
    /// </summary>
    [Collection("DataModule settings file")]
    public class JobReportTests : IClassFixture<ProgramFixture>
    {
        private static readonly string Output = Path.Combine(Path.GetTempPath(), "HandFlt.txt");

        /// <summary>Opens the report as DlgHandFlt.But_Reports_Click does for filter 1 in version 2 (previous 1) and creates it.</summary>
        private static void Create(string mode, bool design)
        {
            // File.Delete does not throw when the file is absent, and clearing it first is what
            // lets DesignReturnsWithoutPrinting tell that nothing was written.
            File.Delete(Output);
            using (DlgHandFltReport report = new DlgHandFltReport { VID = 2, FltID = 1, OldVID = 1 })
            {
                ((Form)report).Show();
                // Lets pending window messages run, so the shown dialog is fully set up before its
                // controls are found and changed.
                Application.DoEvents();
                ((UltraCheckEditor)report.Controls.Find("CB_RepDesign", true).First()).Checked = design;
                ((UltraOptionSet)report.Controls.Find("OS_Mode", true).First()).Value = mode;
                ((Button)report.Controls.Find("But_Create", true).First()).PerformClick();
                Assert.True(report.Enabled);
            }
        }

        [Fact]
        public void PreviewOfAllArticlesHandsTheFiltersRowsToTheEngine()
        {
            Create("ALL", false);

            string[] lines = File.ReadAllLines(Output);
            Assert.Equal("Project\t" + Path.Combine(Application.StartupPath, "Reports", "HandFlt.lst"), lines[0]);
            Assert.Contains("MODE_PRIO=1", lines[1]);
            // lines[1] is a tab-separated list of name=value pairs. The trailing tab makes the
            // check match the whole label value, not just a prefix of it.
            Assert.Contains("Lab_Mode=" + Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.HANDFLT_ALL) + "\t", lines[1]);
            string[] rows = lines.Where(l => l.StartsWith("Row\t")).ToArray();
            Assert.NotEmpty(rows);
            // Every Row line must carry an EINSP field, so a preview that wrote rows without that
            // column fails here.
            Assert.All(rows, l => Assert.Contains("\tEINSP=", l));
        }

        [Fact]
        public void DesignReturnsWithoutPrinting()
        {
            Create("ALL", true);
            Assert.False(File.Exists(Output));
        }
    }
}
