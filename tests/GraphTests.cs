/*
 * Drives the app's graph tab through the App harness against a logger image: reading raw data must
 * list each record as a row, and an emptied log must give no rows and a "No Data!" note. Saving
 * the rows to a file and importing them into a second app must give back the same rows, while
 * importing an empty file fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalbeFen.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// Turns each list item into its subitem texts in column order (number, timestamp,
        /// reading), so a whole row can be compared as one array.
        /// </summary>
        private static string[][] Rows(App app)
        {
            return app.Get<ListView>("listView_GraphRawDataList").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void ReadRawDataListsTheRecords()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging(10)))
                {
                    app.WaitConnected();
                    app.Click("button_GraphReadRawData");
                    string[][] rows = Rows(app);
                    Assert.Equal(10, rows.Length);
                    Assert.Equal(new[] { "1", "2026-11-30 08:00:00", "4.0℃  45.0%RH" }, rows[0]);
                    Assert.Equal(new[] { "4", "2026-11-30 08:03:00", "-1.0℃  48.0%RH" }, rows[3]);
                    Assert.Equal(new[] { "10", "2026-11-30 08:09:00", "5.0℃  49.0%RH" }, rows[9]);

                    // Overwrites the image of the still-connected logger with one that has no
                    // records, then reads again, so the list must be cleared and not keep the
                    // earlier ten rows.
                    LoggerImage.Logging(0).Save(app.Image);
                    app.Click("button_GraphReadRawData");
                    Assert.Empty(Rows(app));
                    Assert.Equal(new[] { "No Data!" }, app.Notes);
                }
            });
        }

        [Fact]
        public void SaveToAndImportDataKeepTheRecords()
        {
            App.Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".logdata");
                string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".logdata");
                File.WriteAllText(empty, "");
                string[][] read;
                using (App app = new App(LoggerImage.Logging(7)))
                {
                    app.WaitConnected();
                    // Clicked before any read, so the save finds nothing to export; this gives the
                    // first of the two notes checked below.
                    app.Click("button_GraphSaveTo");
                    app.Click("button_GraphReadRawData");
                    read = Rows(app);
                    app.OnDialog = f => App.FileDialog(f, file);
                    app.Click("button_GraphSaveTo");
                    Assert.Equal(new[] { "No Data!", "Export successful!" }, app.Notes);
                }
                // Opened with no logger image, so the rows can come only from the imported file.
                using (App app = new App(null))
                {
                    // The dialog lambda captures this variable, so setting it to the empty file
                    // below changes what the next import opens.
                    string answer = file;
                    app.OnDialog = f => App.FileDialog(f, answer);
                    app.Click("button_GraphImportData");
                    Assert.Equal(7, read.Length);
                    Assert.Equal(read, Rows(app));
                    answer = empty;
                    app.Click("button_GraphImportData");
                    Assert.Equal(new[] { "Import successful!", "Import failed!" }, app.Notes);
                }
                File.Delete(file);
                File.Delete(empty);
            });
        }
    }
}
