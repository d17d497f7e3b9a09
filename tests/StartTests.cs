/*
 * Checks what the main form shows right after it starts. Without a logger, the menus are disabled
 * and the tab control is hidden. With the Logging image, it shows the summary decoded from that
 * image.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalbeFen.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsNotConnectedWithoutLogger()
        {
            App.Run(() =>
            {
                using (App app = new App(null))
                {
                    // Waits half a second before reading the status, so that a late connection
                    // would have had time to show.
                    app.Wait(500);
                    Assert.Equal("Not Connected !", app.Status);
                    Assert.False(app.Get<ToolStripButton>("MenuReadData").Enabled);
                    Assert.False(app.Get<ToolStripButton>("MenuSettings").Enabled);
                    Assert.False(app.Get<Control>("tabControl_DTU1706").Visible);
                }
            });
        }

        [Fact]
        public void StartsConnectedAndShowsTheSummary()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    Assert.True(app.Get<ToolStripButton>("MenuSettings").Enabled);
                    Assert.Equal("Logging", app.Text("textBox_SummaryDeviceStatus"));
                    Assert.Equal("BTH81-000123", app.Text("textBox_SummarySerialNumber"));
                    Assert.StartsWith("0000042", app.Text("textBox_SummaryTripID"));
                    // These values come from LoggerImage.Logging: 20 records one minute apart from
                    // 08:00, spanning 19 minutes and ending at 08:19.
                    Assert.Equal("20", app.Text("textBox_SummaryLogPoint"));
                    Assert.Equal("0D 0H 19M 0S", app.Text("textBox_SummaryLogCycle"));
                    Assert.Equal("2026-11-30 08:00:00", app.Text("textBox_SummaryFirstLogTime"));
                    Assert.Equal("2026-11-30 08:19:00", app.Text("textBox_SummaryLastLogTime"));
                    // Record 3, at 08:03, reads -1.0, making it both the minimum and the first
                    // value under the 2.0 low limit.
                    Assert.Equal("-1.0", app.Text("textBox_SummaryTempMin"));
                    Assert.Equal("2026-11-30 08:03:00", app.Text("textBox_SummaryTempFirstAlarm"));
                    DataGridView alarms = app.Get<DataGridView>("dataGridView_SummaryAlarm");
                    // Row 2 shows the low alarm 1 limit of 2.0 as in alarm, from the flag
                    // LoggerImage sets at summary byte 272. Row 1 reports no alarm.
                    Assert.Equal("2.0", alarms.Rows[2].Cells[2].Value);
                    Assert.Equal("Alarm", alarms.Rows[2].Cells[7].Value);
                    Assert.Equal("No Alarm", alarms.Rows[1].Cells[7].Value);
                    Assert.Equal(8 + 17, app.Get<ToolStripStatusLabel>("toolStripStatusLabel_Path").Text.Length);
                }
            });
        }

        [Fact]
        public void ReadDataRefreshesSettingsAndSummary()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    // Replaces the image file with 5 records and trip 0000099. ReadData must
                    // reload both the summary and the settings page, and the 5 records from 08:00
                    // end at 08:04.
                    LoggerImage changed = LoggerImage.Logging(5).Text(0x10, "0000099");
                    changed.Save(app.Image);
                    app.Click("MenuReadData");
                    Assert.True(app.Pump(() => app.Text("textBox_SummaryLogPoint") == "5"));
                    Assert.StartsWith("0000099", app.Text("textBox_SummaryTripID"));
                    Assert.StartsWith("0000099", app.Text("textBox_TripID"));
                    Assert.Equal("2026-11-30 08:04:00", app.Text("textBox_SummaryLastLogTime"));
                }
            });
        }
    }
}
