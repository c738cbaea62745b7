/*
 * Draws hit charts with DiagramCreator and checks single pixels: one chart of fourteen daily
 * entries saved as a PNG, and one chart without entries.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MILATIA.Web.Services;
using MILATIA.Web.Services.OutTypes;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    public class DiagramCreatorTests
    {
        [Fact]
        public void HitsChartIsDrawnToAPngWithItsBars()
        {
            var entries = new OutHitEntry[14];
            for (int i = 0; i < entries.Length; i++)
            {
                // Values run 0, 100, …, 1300, one per day, so the last bar is the highest.
                entries[i] = new OutHitEntry(new DateTime(2024, 3, 4).AddDays(i), 100 * i);
            }
            var data = new OutHitsData(entries[0].StDate, entries[13].StDate, entries);
            string file = Path.Combine(Path.GetTempPath(), "hits-" + Guid.NewGuid().ToString("N") + ".png");
            new DiagramCreator(600, 400, "Hits", "March", 0, data).DrawImage().Save(file, ImageFormat.Png);
            // The pixels are read back from the saved file; in integer arithmetic 80 + 490 * 27 /
            // 28 works out to 552.
            using (var png = new Bitmap(file))
            {
                Assert.Equal(new Size(600, 400), png.Size);
                // The last, highest bar (1300 of a 1300 axis) is light gray inside, up to the top.
                Assert.Equal(Color.LightGray.ToArgb(), png.GetPixel(80 + 490 * 27 / 28, 70).ToArgb());
            }
            // Reached only when the asserts pass; a failing run leaves the PNG in the temp folder.
            File.Delete(file);
        }

        [Fact]
        public void ChartWithoutEntriesDrawsItsGridAcrossThePlotArea()
        {
            var data = new OutHitsData(DateTime.Today, DateTime.Today, new OutHitEntry[0]);
            // This bitmap is checked in memory and is never saved.
            Bitmap bmp = new DiagramCreator(600, 400, "Hits", "", 0, data).DrawImage();
            // The top grid line (y 100 of 100) spans the plot area.
            Assert.Equal(Color.LightGray.ToArgb(), bmp.GetPixel(300, 60).ToArgb());
        }
    }
}
