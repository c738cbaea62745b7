/*
 * Tests the report engine wrapper on a temporary folder and a two-row table. NewReport wires
 * handlers that hand over variables, then one row per field request through the shared row
 * counter. The tests check the text file Print writes into the folder, that Design leaves the
 * folder empty and the counter at zero, the empty LastDesignerFile, and a date round trip through
 * a day count. Dispose deletes the folder with its contents.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using evrilix.ListLabel11;
using Xunit;

namespace LANVOLIA.Tests.ListLabel11
{
    public class ReportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rp-" + Guid.NewGuid().ToString("N"));
        private readonly DataRow[] rows;
        /// <summary>
        /// Index of the next row DefineFields hands over; xUnit makes a new instance per test, so
        /// each test starts at 0.
        /// </summary>
        private int row;

        public ReportTests()
        {
            Directory.CreateDirectory(dir);
            var table = new DataTable("report");
            table.Columns.Add("einspnr", typeof(decimal));
            table.Columns.Add("bez", typeof(string));
            table.Columns.Add("aktiv", typeof(bool));
            table.Rows.Add(12m, "Bremsscheibe", true);
            // The tab inside the name must come out as a literal backslash-t, so it cannot split
            // the tab-separated fields of its output line.
            table.Rows.Add(7m, "Öl\tfilter", false);
            rows = table.Select();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // The handlers of the trade filter report (002 DlgHandFltReport): variables, then one
        // record per DefineFields call; in design mode the first record again.
        private ListLabel NewReport()
        {
            var ll = new ListLabel();
            ll.DefineVariables += (s, e) => {
                ll.Fields.Clear();
                ll.Variables.Clear();
                ll.Variables.Add("Lab_Mode", "Neu");
                ll.Variables.Add("MODE_PRIO", true);
            };
            ll.DefineFields += (s, e) => {
                // Post-increment: the first call reads rows[0] and leaves 1, the second reads
                // rows[1] and leaves 2, so IsLastRecord turns true on the second; in design mode
                // the counter goes back to 0 after its record.
                ll.Fields.AddFromDataRecord(rows[row++]);
                if (!e.IsDesignMode)
                    e.IsLastRecord = row >= rows.Length;
                else
                    row = 0;
            };
            return ll;
        }

        [Fact]
        public void PreviewHandsTheVariablesAndEveryRowToTheEngine()
        {
            using (var ll = NewReport())
                ll.Print(null, LlProject.List, @"C:\app\Reports\HandFlt.lst", false, LlPrintMode.Preview,
                    LlBoxType.NormalWait, IntPtr.Zero, "", false, dir);

            // Expected output: the path with doubled backslashes, booleans as 1 or 0, decimals
            // without trailing digits.
            Assert.Equal(new[] {
                @"Project	C:\\app\\Reports\\HandFlt.lst",
                "Variables	Lab_Mode=Neu	MODE_PRIO=1",
                "Row	1	einspnr=12	bez=Bremsscheibe	aktiv=1",
                @"Row	2	einspnr=7	bez=Öl\tfilter	aktiv=0",
            }, File.ReadAllLines(Path.Combine(dir, "HandFlt.txt"), Encoding.UTF8));
        }

        [Fact]
        public void DesignDefinesTheFirstRecordAndReturns()
        {
            using (var ll = NewReport())
                ll.Design(null, IntPtr.Zero, "", LlProject.List | LlProject.FileAlsoNew, Path.Combine(dir, "HandFlt.lst"), true);

            // Design resets the counter after its record and writes nothing into the folder.
            Assert.Equal(0, row);
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void LastDesignerFileIsEmptyBeforeAnyDesignerFileWasStored()
        {
            using (var ll = new ListLabel())
                Assert.Equal("", ll.LastDesignerFile);
        }

        private class DateReport : ListLabel
        {
            /// <summary>
            /// Both conversions are reached through this subclass rather than on ListLabel
            /// directly.
            /// </summary>
            public DateTime RoundTrip(DateTime date)
            {
                return JulianToDate(DateToJulian(date));
            }
        }

        [Fact]
        public void JulianDayCountTurnsBackIntoTheDate()
        {
            using (var ll = new DateReport())
            {
                var date = new DateTime(2006, 1, 1, 12, 0, 0);
                // A time of day and an early twentieth-century date must both survive the round
                // trip.
                Assert.Equal(date, ll.RoundTrip(date));
                Assert.Equal(new DateTime(1906, 10, 11), ll.RoundTrip(new DateTime(1906, 10, 11)));
            }
        }
    }
}
