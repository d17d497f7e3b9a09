/*
 * Drives the main form against a logger image file through the App harness and checks each logger
 * action end to end: the password gate on the settings page, writing settings to the logger and to
 * the ini file, input checks that must block a write, stopping, real-time reading, formatting,
 * unplug and replug, first-time setup, and settings export and import. Each test builds an image
 * with LoggerImage and waits for the connection. It then acts through named controls and asserts
 * on the notes the app showed, on control text, or on the raw bytes read back with Memory. Dialogs
 * are answered by the OnDialog handler, which is set before the click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace JalbeFen.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Reads the 7-character trip ID at 0x10, where LoggerImage writes it. The ini copy uses
        /// the same 300-byte layout, so this works on both.
        /// </summary>
        private static string Trip(byte[] memory)
        {
            return Encoding.ASCII.GetString(memory, 0x10, 7);
        }

        [Fact]
        public void PasswordGuardsTheSettingsPage()
        {
            App.Run(() =>
            {
                // The image carries the password 123456 at 0x80.
                using (App app = new App(LoggerImage.Logging().Text(0x80, "123456")))
                {
                    app.WaitConnected();
                    // Closes every password dialog unanswered, so the tab must not switch to the
                    // settings page.
                    app.OnDialog = f => { if (f is PassWord) f.Close(); return f is PassWord; };
                    app.Click("MenuSettings");
                    Assert.NotEqual("tabPage_Settings", app.Get<TabControl>("tabControl_DTU1706").SelectedTab.Name);

                    string[] typed = { "654321", "123456" };
                    int tries = 0;
                    // Types only when the note count equals the attempts made so far: 654321
                    // first, then 123456 once the rejection note has appeared. Any later call
                    // types nothing.
                    app.OnDialog = f =>
                    {
                        if (!(f is PassWord)) return false;
                        if (app.Notes.Count == tries)
                        {
                            f.Controls["textBox_PassWord"].Text = typed[tries++];
                            ((Button)f.Controls["button_OK"]).PerformClick();
                        }
                        return true;
                    };
                    app.Click("MenuSettings");
                    // Exactly one rejection shows that the second entry was accepted.
                    Assert.Equal(new[] { "Incorrect password!" }, app.Notes);
                    Assert.Equal("tabPage_Settings", app.Get<TabControl>("tabControl_DTU1706").SelectedTab.Name);
                    Assert.Equal("123456", app.Text("txtPassword"));
                }
            });
        }

        [Fact]
        public void SetWritesTheSettingsToTheLoggerAndLoggerIni()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    app.Click("MenuSettings");
                    app.Get<TextBox>("textBox_TripID").Text = "0000077";
                    app.Get<TextBox>("textBox_TempH1").Text = "9.5";
                    app.Click("Settings_ButtonSet");
                    // Waits until success is reported and the status bits at 0x25 read 4. The
                    // joined notes become the failure message if the wait runs out.
                    Assert.True(app.Pump(() => app.Notes.Contains("Success!") && (app.Memory()[0x25] & 0x3F) == 4), string.Join("|", app.Notes));
                    byte[] memory = app.Memory();
                    Assert.Equal("0000077", Trip(memory));
                    // 9.5 is stored as 95 tenths, with a clear sign bit, in the high alarm 1 word
                    // at 0x54.
                    Assert.Equal(new byte[] { 0x00, 95 }, memory.Skip(0x54).Take(2));
                    Assert.Equal(0, (memory[0x48] << 8) + memory[0x49]);
                    // The serial number at 0x02 is left as it was.
                    Assert.Equal("BTH81-000123", Encoding.ASCII.GetString(memory, 0x02, 12));
                    // The ini holds the 300-byte configuration block as Base64 under
                    // LogSettings/TempLog. Its 100 bytes from 0x98 and its trip ID must match the
                    // logger.
                    byte[] ini = Convert.FromBase64String(IniFiles.ReadIni("LogSettings", "TempLog", App.IniPath));
                    Assert.Equal(300, ini.Length);
                    Assert.Equal(memory.Skip(0x98).Take(100), ini.Skip(0x98).Take(100));
                    Assert.Equal("0000077", Trip(ini));
                }
                // Removes the ini so that tests expecting it absent are not affected.
                File.Delete(App.IniPath);
            });
        }

        [Fact]
        public void SetRefusesBadInputBeforeSending()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    byte[] before = app.Memory();
                    app.Click("MenuSettings");
                    TextBox trip = app.Get<TextBox>("textBox_TripID");
                    TextBox high = app.Get<TextBox>("textBox_TempH1");
                    // Each Set below must fail with exactly one note and leave the logger
                    // unchanged. The six notes are checked in order at the end.
                    trip.Text = "";
                    app.Click("Settings_ButtonSet");
                    trip.Text = "0000042";
                    high.Text = "1-2";
                    app.Click("Settings_ButtonSet");
                    high.Text = "-";
                    app.Click("Settings_ButtonSet");
                    // 1.0 is below the low alarm 1 of 2.0 in the image.
                    high.Text = "1.0";
                    app.Click("Settings_ButtonSet");
                    high.Text = "8.0";
                    app.Click("chkPassword");
                    // Three characters break the six-character password rule.
                    app.Get<TextBox>("txtPassword").Text = "123";
                    app.Click("Settings_ButtonSet");
                    // Unticking clears the password, so only the start-time check can fail next.
                    app.Click("chkPassword");
                    // Index 1 is the mode that enables the start-time picker, whose time must be
                    // at least a minute ahead.
                    app.Get<ComboBox>("cboStartMode").SelectedIndex = 1;
                    app.Click("Settings_ButtonSet");
                    // Gives any late write time to land before the memory is compared.
                    app.Wait(300);
                    Assert.Equal(new[]
                    {
                        "Invalid Ship ID!",
                        "Invalid \"Alarm Value\"!\r\n@: High Alarm 1",
                        "Invalid \"Alarm Value\"!\r\n@: High Alarm 1",
                        "High Alarm 1 must higher than Low Alarm 1",
                        "Password must be 6-character or number!",
                        "Start time must 1 minute later than now!",
                    }, app.Notes);
                    // The first 0x88 configuration bytes being unchanged shows that no Set reached
                    // the logger.
                    Assert.Equal(before.Take(0x88), app.Memory().Take(0x88));
                }
            });
        }

        [Fact]
        public void StopLogStopsTheLogger()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    // The image is logging, so the stop button starts out enabled.
                    Assert.True(app.Get<Button>("button_SummaryStopLog").Enabled);
                    app.Click("button_SummaryStopLog");
                    Assert.True(app.Pump(() => app.Text("textBox_SummaryDeviceStatus") == "Stopped"));
                    Assert.Equal("Sofware", app.Text("textBox_SummaryStopModeActual"));
                    Assert.Equal(new[] { "Success!" }, app.Notes);
                    Assert.False(app.Get<Button>("button_SummaryStopLog").Enabled);
                }
            });
        }

        [Fact]
        public void RealTimeShowsTheSensorUntilClosed()
        {
            App.Run(() =>
            {
                // The second argument is the sensor reading the real-time dialog is expected to
                // show.
                using (App app = new App(LoggerImage.Logging(), "-23.4"))
                {
                    app.WaitConnected();
                    string[] shown = new string[2];
                    // Once -23.4 appears, clearing LOGGER_TEMP makes the next reading fail and
                    // show Error. The dialog is closed only after both have been seen in that
                    // order.
                    app.OnDialog = f =>
                    {
                        if (!(f is RealTime)) return false;
                        string value = f.Controls["label_Value"].Text;
                        if (value.StartsWith("-23.4")) { shown[0] = value; Environment.SetEnvironmentVariable("LOGGER_TEMP", null); }
                        if (value == "Error" && shown[0] != null) { shown[1] = value; f.Close(); }
                        return true;
                    };
                    app.Click("button_SummaryRealTime");
                    Assert.Equal(new[] { "-23.4℃", "Error" }, shown);
                    // Closing the dialog must clear the form's static reference.
                    Assert.Null(formMain.RealTimeForm);
                }
            });
        }

        [Fact]
        public void FormatDeviceEmptiesTheLog()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    // Formatting drops every record, leaving 300 + 368 = 668 bytes.
                    app.Click("button_SummaryFormatDevice");
                    Assert.True(app.Pump(() => app.Memory().Length == 668));
                    app.Click("MenuReadData");
                    Assert.Equal("Configured", app.Text("textBox_SummaryDeviceStatus"));
                    Assert.Equal("0", app.Text("textBox_SummaryLogPoint"));

                    // Restores a logging image so that the factory-mode format has records to
                    // remove.
                    LoggerImage.Logging().Save(app.Image);
                    app.Click("MenuSysConfig");
                    app.Click("checkBox_SysconfigFactoryModeEN");
                    app.Click("button_SysconfigFormatDevice");
                    // This format must also leave the status bits at 0x25 reading 3.
                    Assert.True(app.Pump(() => app.Memory().Length == 668 && (app.Memory()[0x25] & 0x3F) == 3));
                    Assert.Equal(new[] { "Success!", "Success!" }, app.Notes);

                    // Deleting the image unplugs the logger. The handler is then invoked through
                    // reflection with a null sender to check its no-device message.
                    File.Delete(app.Image);
                    Assert.True(app.Pump(() => app.Status == "Not Connected !"));
                    typeof(formMain).GetMethod("button_SummaryFormatDevice_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(app.Form, new object[] { null, EventArgs.Empty });
                    Assert.Equal("No device connected!", app.Notes.Last());
                }
            });
        }

        [Fact]
        public void UnplugClearsAndReplugReadsAgain()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging(), "5"))
                {
                    app.WaitConnected();
                    byte[] memory = app.Memory();
                    app.OnDialog = f =>
                    {
                        // Deletes the image while the dialog shows 5.0℃, unplugging the logger in
                        // the middle of a reading.
                        if (f is RealTime && f.Controls["label_Value"].Text == "5.0℃" && File.Exists(app.Image)) File.Delete(app.Image);
                        return f is RealTime;
                    };
                    app.Click("button_SummaryRealTime");
                    // Unplugging closes the dialog and blanks the summary.
                    Assert.Null(formMain.RealTimeForm);
                    Assert.Equal("", app.Text("textBox_SummaryDeviceStatus"));
                    Assert.True(app.Pump(() => app.Status == "Not Connected !"));
                    Assert.False(app.Get<ToolStripButton>("MenuReadData").Enabled);

                    // Writing the saved bytes back plugs the same logger in again.
                    File.WriteAllBytes(app.Image, memory);
                    app.WaitConnected();
                    Assert.Equal("Logging", app.Text("textBox_SummaryDeviceStatus"));
                }
            });
        }

        [Fact]
        public void NewLoggerOpensSettingsFromDefaultsOrLoggerIni()
        {
            App.Run(() =>
            {
                // Starts without the ini so the page falls back to its defaults.
                if (File.Exists(App.IniPath)) File.Delete(App.IniPath);
                // An all-zero image whose status byte at 0x25 is 1; the app opens the settings
                // page for it at once.
                LoggerImage fresh = new LoggerImage();
                fresh.Config[0x25] = 1;
                using (App app = new App(fresh))
                {
                    app.WaitConnected();
                    Assert.Equal("tabPage_Settings", app.Get<TabControl>("tabControl_DTU1706").SelectedTab.Name);
                    // The defaults are trip 0000001 and an empty serial number.
                    Assert.Equal("0000001", app.Text("textBox_TripID"));
                    Assert.Equal("", app.Text("TextBox_SerialNumber"));
                    app.Get<TextBox>("TextBox_SerialNumber").Text = "BTH81-000777";
                    app.Get<TextBox>("textBox_TripID").Text = "0000555";
                    app.Click("Settings_ButtonSet");
                    Assert.True(app.Pump(() => app.Notes.Contains("Success!") && (app.Memory()[0x25] & 0x3F) == 4));
                    Assert.Equal("BTH81-000777", Encoding.ASCII.GetString(app.Memory(), 0x02, 12));
                }
                // Reuses the unchanged fresh image, so the logger looks new again. The trip now
                // comes from the ini written by the first Set, while the serial number is not
                // restored.
                using (App app = new App(fresh))
                {
                    app.WaitConnected();
                    Assert.StartsWith("0000555", app.Text("textBox_TripID"));
                    Assert.Equal("", app.Text("TextBox_SerialNumber"));
                }
                File.Delete(App.IniPath);
            });
        }

        [Fact]
        public void ExportAndImportSettings()
        {
            App.Run(() =>
            {
                // Two unique temp files: one for the export, and one holding a 10-byte block in
                // place of the 300-byte configuration.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".logcfg");
                string bad = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".logcfg");
                IniFiles.WriteIni("LogSettings", "TempLog", Convert.ToBase64String(new byte[10]), bad);
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    app.Click("MenuSettings");
                    string answer = file;
                    // The lambda reads answer each time a dialog opens, so reassigning it below
                    // points the second import at the bad file.
                    app.OnDialog = f => App.FileDialog(f, answer);
                    app.Click("Button_Export");
                    app.Get<TextBox>("textBox_TripID").Text = "0000099";
                    app.Click("Button_Import");
                    // Import restores the exported trip 0000042 over the edited 0000099.
                    Assert.StartsWith("0000042", app.Text("textBox_TripID"));
                    answer = bad;
                    app.Click("Button_Import");
                    // Each action leaves one note, and the 10-byte block is refused.
                    Assert.Equal(new[] { "Export successful!", "Import successful!", "Import failed!" }, app.Notes);
                }
                File.Delete(file);
                File.Delete(bad);
            });
        }
    }
}
