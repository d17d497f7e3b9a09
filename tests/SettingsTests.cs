/*
 * Checks the editing rules of the settings and system configuration pages without writing to a
 * logger: how controls enable, fill and clear one another as the user changes them, and which
 * characters the text boxes accept. The system configuration page is checked with no logger
 * attached.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalbeFen.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsPageEditingRules()
        {
            App.Run(() =>
            {
                using (App app = new App(LoggerImage.Logging()))
                {
                    app.WaitConnected();
                    app.Click("MenuSettings");
                    Assert.True(app.Get<Panel>("pnlSettings").Visible);

                    // Start mode: Manual allows a delay, Timing a start time, Immediately neither.
                    ComboBox start = app.Get<ComboBox>("cboStartMode");
                    start.SelectedIndex = 1;
                    Assert.True(app.Get<DateTimePicker>("dtpTimingStart").Enabled);
                    Assert.False(app.Get<Panel>("panel_StartDelay").Enabled);
                    start.SelectedIndex = 2;
                    Assert.False(app.Get<DateTimePicker>("dtpTimingStart").Enabled);
                    Assert.False(app.Get<Panel>("panel_StartDelay").Enabled);
                    start.SelectedIndex = 0;
                    Assert.True(app.Get<Panel>("panel_StartDelay").Enabled);

                    // Log interval and the coverage of 8191 points; an all-zero interval is refused.
                    app.Get<ComboBox>("comboBox_LogIntervalMin").SelectedIndex = 0;
                    // With the minute box at index 0, the seconds box reads 10. At 10 s, 8191
                    // points span 81910 s, which is 0 days, 22 h, 45 min and 10 s.
                    Assert.Equal("10", app.Text("comboBox_LogIntervalSec"));
                    Assert.Equal("0D 22H 45M 10S", app.Text("labLogCycle"));
                    // Choosing a log cycle disables manual interval entry and fills the interval
                    // boxes from the cycle. Option 1 gives 0 h 1 min 50 s, which is 110 s.
                    app.Click("radLogCycle");
                    Assert.True(app.Get<ComboBox>("cboLogCycle").Visible);
                    Assert.False(app.Get<Panel>("panel_LogInterval").Enabled);
                    app.Get<ComboBox>("cboLogCycle").SelectedIndex = 1;
                    Assert.Equal(new[] { "0", "1", "50" }, new[] { app.Text("comboBox_LogIntervalHour"), app.Text("comboBox_LogIntervalMin"), app.Text("comboBox_LogIntervalSec") });

                    // Alarm levels go in pairs, and level 2 needs level 1.
                    app.Click("checkBox_TempL1");
                    // The image has temperature high and low 1 set, so clicking low 1 clears both
                    // and locks level 2. Clicking high 1 then ticks both back.
                    Assert.False(app.Get<CheckBox>("checkBox_TempH1").Checked);
                    Assert.False(app.Get<CheckBox>("checkBox_TempH2").Enabled);
                    app.Click("checkBox_TempH1");
                    Assert.True(app.Get<CheckBox>("checkBox_TempL1").Checked);
                    Assert.True(app.Get<CheckBox>("checkBox_TempL2").Enabled);
                    // Ticking one level-2 box ticks its partner and enables the partner's value
                    // panel.
                    app.Click("checkBox_TempL2");
                    Assert.True(app.Get<CheckBox>("checkBox_TempH2").Checked);
                    Assert.True(app.Get<Control>("panel_TempH2").Enabled);
                    // Humidity alarms pair the same way.
                    app.Click("checkBox_HumiL");
                    Assert.False(app.Get<CheckBox>("checkBox_HumiH").Checked);
                    Assert.False(app.Get<Control>("panel_HumiH").Enabled);

                    // The password box follows its check box and is cleared when it is unticked.
                    app.Click("chkPassword");
                    Assert.True(app.Get<TextBox>("txtPassword").Enabled);
                    app.Get<TextBox>("txtPassword").Text = "abc";
                    app.Click("chkPassword");
                    Assert.Equal("", app.Text("txtPassword"));
                    Assert.False(app.Get<TextBox>("txtPassword").Enabled);

                    // Key filters.
                    Assert.True(app.Key("textBox_TempH1", '-') && app.Key("textBox_TempH1", '.') && app.Key("textBox_TempH1", '7'));
                    Assert.False(app.Key("textBox_TempH1", 'a'));
                    Assert.True(app.Key("TextBox_SerialNumber", 'Z') && app.Key("TextBox_SerialNumber", '-'));
                    Assert.False(app.Key("TextBox_SerialNumber", '#'));
                    Assert.True(app.Key("textBox_TripID", '\b') && app.Key("textBox_TripID", '3'));
                    Assert.False(app.Key("textBox_TripID", 'x'));
                }
            });
        }

        [Fact]
        public void SystemConfigPage()
        {
            App.Run(() =>
            {
                // With no logger, the system configuration page still opens.
                using (App app = new App(null))
                {
                    app.Click("MenuSysConfig");
                    Assert.True(app.Get<Panel>("panel_SysConfig").Visible);
                    // The example date follows the chosen format: indexes 0, 1 and 2 give
                    // year-first, month-first and day-first.
                    Assert.Equal("E.g. 1980-12-31", app.Text("label_SysConfigDateEG"));
                    app.Get<ComboBox>("comboBox_SysConfigDateFormat").SelectedIndex = 1;
                    Assert.Equal("E.g. 12-31-1980", app.Text("label_SysConfigDateEG"));
                    app.Get<ComboBox>("comboBox_SysConfigDateFormat").SelectedIndex = 2;
                    Assert.Equal("E.g. 31-12-1980", app.Text("label_SysConfigDateEG"));
                    // Formatting from this page requires factory mode to be ticked.
                    Assert.False(app.Get<Button>("button_SysconfigFormatDevice").Enabled);
                    app.Click("checkBox_SysconfigFactoryModeEN");
                    Assert.True(app.Get<Button>("button_SysconfigFormatDevice").Enabled);
                }
            });
        }
    }
}
