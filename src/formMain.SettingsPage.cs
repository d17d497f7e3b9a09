/*
 * Drives the settings and summary pages of the main form. It resets controls to power-on defaults,
 * keeps paired alarm checkboxes and their panels in step, and filters keystrokes in the ID and
 * numeric fields. It also converts between a logging interval and the span that 8191 intervals
 * cover. The shared byte array settings is filled by EncodeSetting and then either packed into a
 * device-configuration command and saved to logger.ini, or exported to a file; on import, the
 * file's block replaces it before DecodeSettings reads it back into the controls. SummaryPageInit
 * builds the six-row alarm grid on first use and blanks its result cells on every call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
 

namespace JalbeFen
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Re-enables the temperature alarm group and resets level 2 before level 1. The unchecking
        /// branches of the level-1 checkbox handlers call this to clear every temperature threshold
        /// at once.
        /// </summary>
        private void AlarmTempToDefault()
        {
             groupBox_TempAlarm.Enabled  = true;
            AlarmTempHL2ToDefault();
            AlarmTempHL1ToDefault();
        }


        /// <summary>
        /// Returns both humidity thresholds to an unchecked state. The checkboxes stay clickable,
        /// their panels are disabled, the threshold text is emptied and every hour, minute and
        /// second combo goes back to index 0; the group box itself is left enabled.
        /// </summary>
        private void AlarmHumiToDefault()
        {
            ///////disable humi alarm////////////////////
            groupBox_HumiAlarm.Enabled = true;
            checkBox_HumiH.Checked = false;
            checkBox_HumiH.Enabled = true;
            panel_HumiH.Enabled = false;
            textBox_HumiH.Text = "";
            ComboBox_HumiH.SelectedIndex = 0;
            comboBox_HumiH_H.SelectedIndex = 0;
            comboBox_HumiH_M.SelectedIndex = 0;
            comboBox_HumiH_S.SelectedIndex = 0;
            checkBox_HumiL.Checked = false;
            checkBox_HumiL.Enabled = true;
            panel_HumiL.Enabled = false;
            textBox_HumiL.Text = "";
            ComboBox_HumiL.SelectedIndex = 0;
            comboBox_HumiL_H.SelectedIndex = 0;
            comboBox_HumiL_M.SelectedIndex = 0;
            comboBox_HumiL_S.SelectedIndex = 0;

        }

        /// <summary>
        /// Restores every setting control to its power-on default and allocates a fresh settings
        /// block, so anything encoded or decoded earlier is discarded.
        /// </summary>
        private void Settings_Init()
        {
            //工程设置上电默认值//going init
            // Keep this at 300 bytes: the connect path copies settings.Length bytes out of the
            // device buffer, and the saved logger settings are only loaded when they decode to
            // exactly 300 bytes.
            settings = new byte[MyTag.SETTINGS_LENGTH];
            TextBox_SerialNumber.Text = "";
            // The three interval combos and the cycle combo are detached while defaults are
            // written. Setting their SelectedIndex below therefore does not run the interval or
            // cycle handlers halfway through the reset; they are reattached at the end.
            this.comboBox_LogIntervalHour.SelectedIndexChanged -= new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.comboBox_LogIntervalMin.SelectedIndexChanged -= new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.comboBox_LogIntervalSec.SelectedIndexChanged -= new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.cboLogCycle.SelectedIndexChanged -= new System.EventHandler(this.cboLogCycle_SelectedIndexChanged);

            // Seven digits, which passes the digits-only filter in textBox_TripID_KeyPress.
            textBox_TripID.Text = "0000001";
            TextBox_TripDescription.Text = "Temperature and Humidity datalogger!";


            // Index 0 is the mode that uses the start delay rather than the timing-start picker,
            // so the picker and its label start disabled and the delay hour and minute are reset.
            cboStartMode.SelectedIndex = 0;
            if (cboStartMode.SelectedIndex != 2)
            {
                labTimingStart.Enabled = false;
                dtpTimingStart.Enabled = false;
            }
            ComboBox_StartDelayHour.SelectedIndex = 0;
            ComboBox_StartDelayMin.SelectedIndex = 0;


            // Manual stop starts off, while software stop is checked but locked, so the user
            // cannot clear it from this page.
            CheckBox_ManualStop.Checked = false;
            CheckBox_SoftWareStop.Enabled = false;
            CheckBox_SoftWareStop.Checked = true;
            comboBox_TempUnit.SelectedIndex = 0;
            comboBox_TimeZone.SelectedIndex = 0;

            // Interval mode is the default. The cycle combo is hidden and seconds index 1 is
            // chosen so the interval is not all zero, the same rule
            // comboBox_LogInterval_SelectedIndexChanged enforces.
            radLogCycle.Checked = false;
            cboLogCycle.Visible = false;
            cboLogCycle.SelectedIndex = 0;
            radLogInterval.Checked = true;
            panel_LogInterval.Enabled = true;
            comboBox_LogIntervalHour.SelectedIndex = 0;
            comboBox_LogIntervalMin.SelectedIndex = 0;
            comboBox_LogIntervalSec.SelectedIndex = 1;
            ComboBox_Language.SelectedIndex = 0;
            
            // Language and probe type keep their default index but cannot be changed here; the
            // CSV, multi-start and pause options are likewise disabled.
            ComboBox_Language.Enabled = false;
            ComboBox_ProbeType.Enabled = false;

            ComboBox_ProbeType.SelectedIndex = 0;

            // Password protection is off by default, which leaves the password box disabled until
            // chkPassword is checked.
            chkPassword.Checked = false;
            txtPassword.Enabled = false;
            CheckBox_CSVEnable.Enabled =false;
            CheckBox_AllowTempReport.Checked = true;
            CheckBox_AllowMultiStart.Enabled = false;
            CheckBox_AllowLoopRecord.Checked = false;

            checkBox_AllowPause.Enabled = false ;


            // The alarm sections are reset last among the controls, so both groups end up enabled
            // with every threshold unchecked.
            AlarmTempToDefault();

            AlarmHumiToDefault();
            this.comboBox_LogIntervalHour.SelectedIndexChanged +=new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.comboBox_LogIntervalMin.SelectedIndexChanged +=new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.comboBox_LogIntervalSec.SelectedIndexChanged +=new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            this.cboLogCycle.SelectedIndexChanged +=new System.EventHandler(this.cboLogCycle_SelectedIndexChanged);
            // With the handlers reattached, one direct call refreshes whichever display matches
            // the mode: the span label in interval mode, or the derived interval and
            // NumberToBeRecord in cycle mode.
            if (radLogInterval.Checked == true)
                comboBox_LogInterval_SelectedIndexChanged(null,null);
            else
                cboLogCycle_SelectedIndexChanged(null,null);      
        }


        // Allow user to change SerialNumber
        // 客户可更改序列号
        private void TextBox_SerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, digits, hyphen and backspace (0x08). Any other key is marked
            // handled and never reaches the box.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 0x08) || (e.KeyChar == '-'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_TripID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) always passes, and every other key must be an ASCII digit from 0x30 to
            // 0x39, so the trip ID can only hold digits.
            if (e.KeyChar != 8)
            {
                if ((e.KeyChar < 0x30) || e.KeyChar > 0x39)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the start controls consistent with the chosen mode. Only index 0 enables the start
        /// delay and only index 1 enables the timing-start picker; leaving index 0 zeroes the delay
        /// hour and minute, so no earlier delay stays selected.
        /// </summary>
        private void cboStartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStartMode.SelectedIndex == 0)
            {
                dtpTimingStart.Enabled = false;
                labTimingStart.Enabled = false;
                panel_StartDelay.Enabled = true;
            }
            else if (cboStartMode.SelectedIndex == 1)			//timer_start
            {
                dtpTimingStart.Enabled = true;
                labTimingStart.Enabled = true;
                // Entering timer-start mode seeds the picker with the current local time.
                dtpTimingStart.Value = DateTime.Now;
                panel_StartDelay.Enabled = false;
                ComboBox_StartDelayHour.SelectedIndex = 0;
                ComboBox_StartDelayMin.SelectedIndex = 0;
            }
            else		//Manual start
            {
                dtpTimingStart.Enabled = false;
                labTimingStart.Enabled = false;
                panel_StartDelay.Enabled = false;
                ComboBox_StartDelayHour.SelectedIndex = 0;
                ComboBox_StartDelayMin.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switching to interval mode unlocks the hour, minute and second combos and shows the span
        /// label instead of the cycle list. It then recomputes the span directly, because no combo
        /// changed index to trigger it.
        /// </summary>
        private void radLogInterval_CheckedChanged(object sender, EventArgs e)
        {
            panel_LogInterval.Enabled = true;
            cboLogCycle.Visible = false;
            labLogCycle.Visible = true;
            comboBox_LogInterval_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Computes how long 8191 intervals last and shows it as days, hours, minutes and seconds.
        /// For example, 0 h 0 min 10 s gives 10 x 8191 = 81910 s, shown as "0D 22H 45M 10S".
        /// </summary>
        private void comboBox_LogInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An all-zero interval is replaced by seconds index 1. While this handler is attached,
            // that assignment raises it again before the outer call continues.
            if ((comboBox_LogIntervalHour.SelectedIndex == 0) && (comboBox_LogIntervalMin.SelectedIndex == 0)
                && (comboBox_LogIntervalSec.SelectedIndex == 0))
            {
                comboBox_LogIntervalSec.SelectedIndex = 1;
            }

            // Convert.ToInt32 throws on empty text, so the span is computed only once all three
            // combos show a value.
            if (comboBox_LogIntervalHour.Text != "" && comboBox_LogIntervalMin.Text != "" && comboBox_LogIntervalSec.Text != "")
            {
                int intervaltotal = Convert.ToInt32(comboBox_LogIntervalHour.Text) * 3600
                                    + Convert.ToInt32(comboBox_LogIntervalMin.Text) * 60
                                    + Convert.ToInt32(comboBox_LogIntervalSec.Text);
                // The same 8191 divides the cycle length in cboLogCycle_SelectedIndexChanged, so
                // the span shown here and the interval derived there use one factor.
                intervaltotal *= 8191;
                TimeSpan ts = new TimeSpan(0, 0, intervaltotal);
                labLogCycle.Text = ts.Days.ToString() + "D " + ts.Hours.ToString() + "H " + ts.Minutes.ToString() + "M " + ts.Seconds.ToString() + "S";
            }
        }

        /// <summary>
        /// Cycle mode locks the interval combos and shows the cycle list, then derives the interval
        /// from the current cycle at once.
        /// </summary>
        private void radLogCycle_CheckedChanged(object sender, EventArgs e)
        {
            
            panel_LogInterval.Enabled = false;
            labLogCycle.Visible = false;
            cboLogCycle.Visible = true;
            cboLogCycle_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Turns a cycle length in days into a logging interval. The leading number of the combo
        /// text is converted to seconds, divided by 8191, rounded up and then raised to a multiple
        /// of 10 s, and the result is written back to the interval combos as hours, minutes and
        /// seconds.
        /// </summary>
        private void cboLogCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLogCycle.Text != "")
            {
                // The day count is the text before the first space of the selected item.
                int pos = cboLogCycle.Text.IndexOf(" ");
                string s = cboLogCycle.Text.Substring(0, pos);
                int day = Convert.ToInt32(s);
                day *= 24 * 3600;
                // Worked example for a 30-day cycle: 30 x 86400 = 2592000 s, and divided by 8191
                // that is about 316.4. This rounds up to 317 and then to 320, so the combos show 0
                // h 5 min 20 s.
                day = (int)Math.Ceiling((day / 8191.0));
                if (day % 10 > 0)
                {
                    day = (day / 10 + 1) * 10;//原始尺寸保持10s倍数对齐
                }
                TimeSpan ts = new TimeSpan(0, 0, day);
                comboBox_LogIntervalHour.Text = ts.Hours.ToString();
                comboBox_LogIntervalMin.Text = ts.Minutes.ToString();
                comboBox_LogIntervalSec.Text = ts.Seconds.ToString();

                //正确格式化的记录点数计数
                NumberToBeRecord = Convert.ToInt32(s);
                // NumberToBeRecord is the cycle's seconds divided by the interval, plus one for
                // the final point, plus one more when the division leaves a remainder. For 30 days
                // at 320 s, 2592000 / 320 = 8100 exactly, giving 8101.
                NumberToBeRecord *= 24 * 3600;
                if (NumberToBeRecord % day > 0)
                    NumberToBeRecord = NumberToBeRecord / day + 2;//+1最后一个点，另一个可能是格式化跳变最后一个末尾
                else
                    NumberToBeRecord = NumberToBeRecord / day + 1;
            }
        }

        /// <summary>
        /// Unchecking disables and clears the password box, so a typed password is not kept once
        /// protection is turned off.
        /// </summary>
        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPassword.Checked)
            {
                txtPassword.Enabled = true;
            }
            else
            {
                txtPassword.Enabled = false;
                txtPassword.Clear();
            }
        }

        /// <summary>
        /// Level-1 high and low are kept as a pair. Checking either box checks the other, enables
        /// both threshold panels and unlocks the level-2 boxes, while unchecking either resets the
        /// whole temperature section. Setting Checked from code does not raise Click, so the paired
        /// assignment does not re-enter these handlers.
        /// </summary>
        private void checkBox_TempH1_Click(object sender, EventArgs e)
        {
            
            if (checkBox_TempH1.Checked == true)
            {
                checkBox_TempL1.Checked = true;
                panel_TempH1.Enabled = true;
                panel_TempL1.Enabled = true;
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;
            }
            else
            {
                AlarmTempToDefault();         
            }

        }

        /// <summary>
        /// Mirror of checkBox_TempH1_Click for the low box, giving the same paired result whichever
        /// box is clicked.
        /// </summary>
        private void checkBox_TempL1_Click(object sender, EventArgs e)
        {
            if (checkBox_TempL1.Checked == true)
            {
                checkBox_TempH1.Checked = true;
                panel_TempH1.Enabled = true;
                panel_TempL1.Enabled = true;
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;
            }
            else
            {
                AlarmTempToDefault();              

            }
        }

        /// <summary>
        /// Level-2 high and low are paired the same way. Unchecking resets only level 2 and then
        /// re-enables both level-2 boxes, so they can be checked again.
        /// </summary>
        private void checkBox_TempH2_Click(object sender, EventArgs e)
        {
            if (checkBox_TempH2.Checked == true)
            {
                checkBox_TempL2.Checked = true;
                panel_TempH2.Enabled = true;
                panel_TempL2.Enabled = true;
            }
            else
            {
                AlarmTempHL2ToDefault();
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of checkBox_TempH2_Click for the low box.
        /// </summary>
        private void checkBox_TempL2_Click(object sender, EventArgs e)
        {
            if (checkBox_TempL2.Checked == true)
            {
                checkBox_TempH2.Checked = true;
                panel_TempH2.Enabled = true;
                panel_TempL2.Enabled = true;
            }
            else
            {
                AlarmTempHL2ToDefault();
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;
            }
        }



        /// <summary>
        /// Humidity high and low move together: both boxes take the clicked box's new state and
        /// both panels follow it. Unlike AlarmHumiToDefault, the threshold values are not cleared.
        /// </summary>
        private void checkBox_HumiH_Click(object sender, EventArgs e)
        {

            if (checkBox_HumiH.Checked == true)
            {
                checkBox_HumiH.Checked = true;
                panel_HumiH.Enabled = true;
                checkBox_HumiL.Checked = true;
                panel_HumiL.Enabled = true;
            }
            else
            {
                checkBox_HumiH.Checked = false;
                panel_HumiH.Enabled = false;
                checkBox_HumiL.Checked = false;
                panel_HumiL.Enabled = false;

            }


        }


        /// <summary>
        /// Mirror of checkBox_HumiH_Click, so clicking either humidity box gives the same result.
        /// </summary>
        private void checkBox_HumiL_Click(object sender, EventArgs e)
        {
            if (checkBox_HumiL.Checked == true)
            {
                checkBox_HumiH.Checked = true;
                panel_HumiH.Enabled = true;
                checkBox_HumiL.Checked = true;
                panel_HumiL.Enabled = true;
            }
            else
            {
                checkBox_HumiH.Checked = false;
                panel_HumiH.Enabled = false;
                checkBox_HumiL.Checked = false;
                panel_HumiL.Enabled = false;

            }



        }



        /// <summary>
        /// 限制输入框中只能输入数字--添加方法
        /// 右击输入框，在属性里面添加消息KeyPress
        /// 在选择要绑定的方法时，选择“添加新方法”
        /// </summary>
        private void KeyMask(object sender, KeyPressEventArgs e)
        {
            // Backspace, '.' and '-' always pass, and any other key must be an ASCII digit, so a
            // value such as -10.5 can be typed.
            if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')//数字键，小数点，负号
            {
                if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
                    e.Handled = true;
            }
        }

        //日期显示控件--设置显示格式
        private void dtpTimingStart_Layout(object sender, LayoutEventArgs e)
        {
            // Layout can run many times, and the custom date and time pattern is simply set again
            // on each pass.
            dtpTimingStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
        }

        // Allow user change below settings
        // 客户自行设置
        private void Settings_ButtonSet_Click(object sender, EventArgs e)
        {

            //检查设备连接状态
            if (check_USB_connection())
            {
                // The settings are encoded with the serial number before anything is stored. When
                // encoding fails, nothing is written.
                if (EncodeSetting(MyTag.INCLUDE_SERIAL_NUMBER))
                {
                    //写入设置
                    hidcmd = new HIDCMD();
                    // Pairs the device-configuration write code with the encoded settings block,
                    // starting at index 0 and using the shared HID timeout. hidcmd is a form
                    // member, so this object replaces any earlier command.
                    hidcmd.cmd = CMDW_DEVICE_CFG;
                    hidcmd.data = settings; 
                    hidcmd.index = 0;
                    hidcmd.time_out = MyTag.HID_TIME_OUT;
                    // The same encoded block is stored as Base64 under LogSettings/TempLog in
                    // logger.ini in the application's startup folder.
                    IniFiles.WriteIni("LogSettings", "TempLog", Convert.ToBase64String(settings), Application.StartupPath + @"\\logger.ini");

                }
            }
            else
            {
                // Without a device, the settings are neither encoded nor saved.
                MessageBox.Show("No Device Connected!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            // Focus returns to the serial-number box whether or not the write went ahead.
            TextBox_SerialNumber.Focus();

        }

        // Export some settings to file
        // 导出部分设置
        private void Button_Export_Click(object sender, EventArgs e)
        {
            // Export encodes without the serial number. The file uses the same INI section and key
            // as logger.ini.
            if (EncodeSetting(MyTag.NO_INCLUDE_SERIAL_NUMBER))
            {
                // The filter has an empty description and lists only *.logcfg files. The file is
                // written in INI form, so IniFiles.ReadIni can read it back on import.
                SaveFileDialog diag = new SaveFileDialog();
                diag.Filter = "|*.logcfg";      //filter 
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    // WriteIni's boolean result picks the message; a cancelled dialog shows
                    // nothing.
                    if (IniFiles.WriteIni("LogSettings", "TempLog", Convert.ToBase64String(settings), diag.FileName) == true)
                            MessageBox.Show("Export successful!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Export failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
        }

        // Import some settings from file
        // 导入部分设置
        private void Button_Import_Click(object sender, EventArgs e)
        {
            // Uses the same *.logcfg filter as export.
            OpenFileDialog diag = new OpenFileDialog();
            diag.Filter = "|*.logcfg";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Text that is not valid Base64 is taken as an empty block, which the length check
                // below rejects.
                byte[] settings_tmp;
                try
                {
                    // The text read from the file is decoded from Base64; FormatException is the
                    // only exception caught here.
                    settings_tmp = Convert.FromBase64String(IniFiles.ReadIni("LogSettings", "TempLog", diag.FileName));
                }
                catch (FormatException)
                {
                    settings_tmp = new byte[0];
                }

                // Only a block of exactly SETTINGS_LENGTH bytes is accepted. Shorter, longer or
                // undecodable data leaves settings untouched and reports failure.
                if (settings_tmp.Length == MyTag.SETTINGS_LENGTH)
                {
                    // settings is replaced before decoding, so it holds the imported bytes even
                    // when DecodeSettings reports failure.
                    settings = settings_tmp;
                    //export file include temp calibra para,so don't read it
                    if (this.DecodeSettings(MyTag.NO_INCLUDE_SERIAL_NUMBER) == true)//解码不含温湿度校准数据
                        MessageBox.Show("Import successful!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Import failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Import failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // Focus returns to the serial-number box after every import attempt, including a
            // cancelled dialog.
            TextBox_SerialNumber.Focus();
        }

        /// <summary>
        /// The device time is set to the PC's current time, the stop button is disabled, and every
        /// text field and the temperature-report box are cleared.
        /// </summary>
        private void SummaryPageInit()
        {
            SummaryDeviceDateTime = DateTime.Now;
            textBox_SummaryDeviceTime.Text = SummaryDeviceDateTime.ToString("yyyy-MM-dd HH:mm:ss");

            textBox_SummaryDeviceStatus.Text = "";
            button_SummaryStopLog.Enabled = false;

            textBox_ModelName.Text = "";
            textBox_SummarySerialNumber.Text = "";
            textBox_FWVersion.Text = "";
            textBox_SummaryTripID.Text = "";
            textBox_SummaryTripInformation.Text = "";
            textBox_LogInterval.Text = "";
            textBox_SummaryLogCapacity.Text = "";

            textBox_StartMode.Text = "";
            textBox_SummaryStartDelay.Text = "";

            textBox_StopModeSet.Text = "";
            textBox_SummaryStopModeActual.Text = "";

            textBox_SummaryTempUnit.Text = "";
            textBox_SummaryTimeZone.Text = "";
            textBox_SummaryReportLanguage.Text = "";
            textBox_SummaryProbeType.Text = "";
            checkBox_SummaryAllowTempReport.Checked = false;

            textBox_SummaryLogPoint.Text = "";
            textBox_SummaryLogCycle.Text = "";
            textBox_SummaryTimingStartTime.Text = "";
            textBox_SummaryFirstLogTime.Text = "";
            textBox_SummaryLastLogTime.Text = "";
            textBox_SummaryMarkEvent.Text = "";

            textBox_SummaryTempMax.Text = "";
            textBox_SummaryTempMin.Text = "";
            textBox_SummaryTempAvg.Text = "";
            textBox_SummaryTempFirstAlarm.Text = "";
            textBox_SummaryTempMKT.Text = "";

            textBox_SummaryHumiMax.Text = "";
            textBox_SummaryHumiMin.Text = "";
            textBox_SummaryHumiAvg.Text = "";


            //datagridview bug：合并列
            if (this.dataGridView_SummaryAlarm.Rows.Count < 6)
            {
                // The grid is built only when it has fewer than six rows. It gets exactly six rows
                // of height 23, one per alarm level.
                this.dataGridView_SummaryAlarm.Rows.Clear();
                for (int i = 0; i < 6; i++)
                {
                    this.dataGridView_SummaryAlarm.Rows.Add();
                    dataGridView_SummaryAlarm.Rows[i].Height = 23;
                }

                // Header and cell text both use 9 pt Verdana in black.
                this.dataGridView_SummaryAlarm.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F);//修改第一行列名的字体尺寸
                this.dataGridView_SummaryAlarm.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
                this.dataGridView_SummaryAlarm.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F);//修改其他内容的字体尺寸
                this.dataGridView_SummaryAlarm.DefaultCellStyle.ForeColor = Color.Black;
                //添加新数据
                this.dataGridView_SummaryAlarm.Rows[0].Cells[0].Value = "Temperature";
                this.dataGridView_SummaryAlarm.Rows[1].Cells[0].Value = "Temperature";
                this.dataGridView_SummaryAlarm.Rows[2].Cells[0].Value = "Temperature";
                this.dataGridView_SummaryAlarm.Rows[3].Cells[0].Value = "Temperature";
                this.dataGridView_SummaryAlarm.Rows[4].Cells[0].Value = "Humidity";
                this.dataGridView_SummaryAlarm.Rows[5].Cells[0].Value = "Humidity";

                // Rows run High 2, High 1, Low 1, Low 2 for temperature, then High and Low for
                // humidity. The first column repeats the quantity on each row, and
                // MergeColumnNames names that column so it is merged.
                this.dataGridView_SummaryAlarm.Rows[0].Cells[1].Value = "High 2";
                this.dataGridView_SummaryAlarm.Rows[1].Cells[1].Value = "High 1";
                this.dataGridView_SummaryAlarm.Rows[2].Cells[1].Value = "Low 1";
                this.dataGridView_SummaryAlarm.Rows[3].Cells[1].Value = "Low 2";
                this.dataGridView_SummaryAlarm.Rows[4].Cells[1].Value = "High";
                this.dataGridView_SummaryAlarm.Rows[5].Cells[1].Value = "Low";

                // 把需要合并的列的信息添加到类中
                this.dataGridView_SummaryAlarm.MergeColumnNames.Add("Column_Item");
                
                // Clearing the selection leaves no cell highlighted after the rows are added.
                this.dataGridView_SummaryAlarm.ClearSelection();
            }

            // Every call blanks columns 2 to 7 of all six rows, so the grid needs at least eight
            // columns; columns 0 and 1 keep their labels.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 2; j < 8; j++)
                {
                    dataGridView_SummaryAlarm.Rows[i].Cells[j].Value = "";
                }
            }
        }
    }
}
