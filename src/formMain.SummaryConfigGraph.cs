/*
 * Fills the Summary page from a Base64 device summary buffer, sends stop-logging and format
 * commands to the logger over USB HID, handles the System Config controls, and reads, lists, saves
 * and imports logged records for the Graph page. DecodeSummary mixes fields decoded from the
 * buffer with values copied from the configuration page's controls and the settings array, so
 * those controls must hold the current configuration before it runs. Both device commands build
 * the same 64-byte packet: device address, length, extended command and subcommand, then a
 * one-byte sum checksum, Base64-encoded for usbHID. The Graph handlers share graph_data, a pair of
 * buffers (a configuration and summary block, then the raw records). Import sets graph_data, Read
 * Raw Data checks it after its read, and GraphRawDataList and Save To read it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;

namespace JalbeFen
{
    public partial class formMain : System.Windows.Forms.Form
    {
        //---------------------------------------------------------
        //       Public definations
        //---------------------------------------------------------

        #region Device parmeter

        public struct MyTag
        {
            /// <summary>
            /// The vendor and product IDs in this match string are the same values as USB_VID and
            /// USB_PID below, written in lower-case hex.
            /// </summary>
            public const string TARGET_HID_DEVICE = "vid_10ce&pid_1908";
            public const UInt32 USB_VID = 0x10ce;
            public const UInt32 USB_PID = 0x1908;

            public const string DEVICE_CODE = "BTH-81";    //用此匹配设备名		
            /// <summary>
            /// Its high and low bytes, 0x55 and 0x4e, are the first two bytes of each command
            /// packet built in this file.
            /// </summary>
            public const UInt32 DEVICE_ADDRESS = 0x554e;

            public const int MAX_CAPACITY = 8192;
            public const int SETTINGS_LENGTH = 300;
            public const int SUMMARY_LENGTH = 512;

            /// <summary>
            /// One-byte command codes for the device protocol; none of the codes 0xd1 to 0xd8 is
            /// sent from this file.
            /// </summary>
            public const byte READ_DATA = 0xd1;
            public const byte WRITE_DATA = 0xd2;
            public const byte READ_CFG = 0xd3;
            public const byte WRITE_CFG = 0xd4;
            public const byte READ_SUMMARY = 0xd5;
            public const byte READ_ALL_DATA_IN_FLASH = 0xd6;
            public const byte MEMORY_TEST_WRITE = 0xd7;
            public const byte MEMORY_TEST_READ = 0xd8;


            /// <summary>
            /// Goes in byte 4 of a command packet, with one of the CMD_ subcommands below in byte
            /// 5, which the packet repeats in byte 11.
            /// </summary>
            public const byte EXTEND_CMD = 0xcd;

            /// <summary>
            /// Subcommands carried after EXTEND_CMD; this file sends CMD_STOP_DEVICE and
            /// CMD_FORMAT_DEVICE.
            /// </summary>
            public const byte CMD_FORMAT_DEVICE = 1;
            public const byte CMD_RESET_DEVICE = 2;
            public const byte CMD_STOP_DEVICE = 3;
            public const byte CMD_EXPORT_CERTIFICATE = 4;
            public const byte CMD_EXPORT_REPORT = 5;
            public const byte CMD_REAL_TIME = 6;
            public const byte CMD_FACTORY_RESET = 15;

            /// <summary>
            /// Copied into HIDCMD.time_out when the stop-log handler queues its follow-up command;
            /// the unit is not set here.
            /// </summary>
            public const int HID_TIME_OUT = 100;

            public const int INCLUDE_SERIAL_NUMBER = 1;
            public const int NO_INCLUDE_SERIAL_NUMBER = 0;

            /// <summary>
            /// The date fields in this file format with the same pattern written as a literal
            /// string, so a change here does not reach them.
            /// </summary>
            public const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";


        }
        /// <summary>
        /// Static, so it is shared by every formMain instance; it starts empty.
        /// </summary>
        public static string CommonPassword = "";
        //---------------------------------------------------------
        //      HID Command 
        //---------------------------------------------------------
        public struct HIDCMD
        {
            /// <summary>
            /// One pending HID exchange: the command byte, an optional extended subcommand, and a
            /// data buffer with the index, timeout and length values that go with it.
            /// </summary>
            public byte cmd;
            public byte cmd_extend;
            public Byte[] data;
            public int index;
            public int time_out;
            public int length;
        }

        #endregion


        //------------------------------------------------------
        // Window form definition
        //------------------------------------------------------
        public static RealTime RealTimeForm = null;
        /// <summary>
        /// Static form fields; RealTimeForm is replaced by a new window on each Real Time click.
        /// </summary>
        public static PassWord PassWordForm = null;

        /// <summary>
        /// Decodes a Base64 summary buffer and fills the Summary page. The page is reset first; if
        /// the device date at offset 136 is invalid the method returns there, leaving the reset
        /// page with no other field filled. Dates in the buffer take seven bytes: year since 2000,
        /// month, one skipped byte, day, hour, minute, second.
        /// </summary>
        private void DecodeSummary(string str)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // before the page is reset.
            byte[] cmd_buf = Convert.FromBase64String(str);
            SummaryPageInit();
            if (IsValidDateTime(cmd_buf, 136))
            {
                // Kept in SummaryDeviceDateTime rather than shown on the page here.
                SummaryDeviceDateTime = new DateTime(cmd_buf[136] + 2000, cmd_buf[137], cmd_buf[139],
                    cmd_buf[140], cmd_buf[141], cmd_buf[142]);
            }
            else
                return;

            //--------------------------------------------------
            //        Model Name
            //--------------------------------------------------
            textBox_ModelName.Text = "BTH-81";

            //--------------------------------------------------
            //      Serial Number
            //--------------------------------------------------
            textBox_SummarySerialNumber.Text = System.Text.Encoding.Default.GetString(cmd_buf, 2, 12);

            //--------------------------------------------------
            //        Firmware Version
            //--------------------------------------------------
            textBox_FWVersion.Text = ((cmd_buf[31] & 0xF0) >> 4).ToString() + "." + ((cmd_buf[31] & 0x0f)).ToString();

            //--------------------------------------------------
            //      Job Number
            //--------------------------------------------------
            textBox_SummaryTripID.Text = System.Text.Encoding.Default.GetString(cmd_buf, 16, 12);

            //--------------------------------------------------
            //      Additional Info
            //--------------------------------------------------
            textBox_SummaryTripInformation.Text = System.Text.Encoding.Default.GetString(cmd_buf, 152, 100);

            //--------------------------------------------------
            //          LogInterval{h m s}
            //--------------------------------------------------
            Int32 LogInterval = (settings[76] << 8) + settings[77];
            // The interval comes from the settings array, not the summary buffer, and counts
            // ten-second units: 360 per hour, 6 per minute. E.g. 365 gives 365 / 360 = 1 hour, 5 /
            // 6 = 0 minutes, 5 % 6 * 10 = 50 seconds, shown as 1H 0M 50S.
            textBox_LogInterval.Text = (LogInterval / 360).ToString() + "H " + (LogInterval % 360 / 6).ToString() + "M " + (LogInterval % 6 * 10).ToString() + "S";

            //--------------------------------------------------
            //          LogCapacity
            //--------------------------------------------------
            textBox_SummaryLogCapacity.Text = ((settings[68] << 8) + settings[69]).ToString();


            //--------------------------------------------------
            //          Start Mode
            //--------------------------------------------------
            textBox_StartMode.Text = cboStartMode.Text;
            // Start mode and start delay are copied from the configuration page's controls, not
            // decoded from the buffer.
            textBox_SummaryStartDelay.Text = ComboBox_StartDelayHour.Text + "H " + ComboBox_StartDelayMin.Text + "M";


            //--------------------------------------------------
            //          Stop Mode
            //--------------------------------------------------
            textBox_StopModeSet.Text = "";
            // Builds the configured stop modes from the two checkboxes, joined by " + " when both
            // are checked; neither checked leaves the box empty.
            if (CheckBox_ManualStop.Checked)
            {
                textBox_StopModeSet.Text = textBox_StopModeSet.Text + "Manual";
            }
            if (CheckBox_SoftWareStop.Checked)
            {
                if (textBox_StopModeSet.Text == "")
                {
                    textBox_StopModeSet.Text = textBox_StopModeSet.Text + "Sofware";
                }
                else
                {
                    textBox_StopModeSet.Text = textBox_StopModeSet.Text + " + Sofware";
                }
            }
            // Defaults that only the Stopped and Logging branches below change: the actual stop
            // mode shows N/A and Stop Log stays disabled unless the device is logging.
            textBox_SummaryStopModeActual.Text = "N/A";
            button_SummaryStopLog.Enabled = false;

            //--------------------------------------------------
            //      Device Status
            //--------------------------------------------------
            byte status = (byte)(cmd_buf[37] & 0x3f);
            // Status is the low six bits of byte 37, so 63 is the all-ones value; any code not
            // matched below shows Error.
            if (status == 3)
            {
                textBox_SummaryDeviceStatus.Text = "Configured";
            }
            else if (status == 4)
            {
                textBox_SummaryDeviceStatus.Text = "Waiting For Start";
            }
            else if (status == 5)
            {
                textBox_SummaryDeviceStatus.Text = "Started and Delaying";
            }
            else if (status == 6)
            {
                textBox_SummaryDeviceStatus.Text = "Started and Timing";
            }
            else if (status == 7)
            {
                textBox_SummaryDeviceStatus.Text = "Logging";
                // Logging is the only status that lets the user stop the log from this page.
                button_SummaryStopLog.Enabled = true;
            }
            else if (status == 8)
            {
                textBox_SummaryDeviceStatus.Text = "Pause";
            }
            else if (status == 9)
            {
                textBox_SummaryDeviceStatus.Text = "Stopped";

                // Only for a stopped device, the low three bits of byte 38 give the stop reason;
                // values 5 to 7 show Error.
                byte stop_mode = (byte)(cmd_buf[38] & 0x7);
                if (stop_mode == 0)
                {
                    textBox_SummaryStopModeActual.Text = "Manual";
                }
                else if (stop_mode == 1)
                {
                    textBox_SummaryStopModeActual.Text = "Max Capacity";
                }
                else if (stop_mode == 2)
                {
                    textBox_SummaryStopModeActual.Text = "Timing";
                }
                else if (stop_mode == 3)
                {
                    textBox_SummaryStopModeActual.Text = "Temporary";
                }
                else if (stop_mode == 4)
                {
                    textBox_SummaryStopModeActual.Text = "Sofware";
                }
                else
                {
                    textBox_SummaryStopModeActual.Text = "Error";
                }
            }
            else if (status == 16)
            {
                textBox_SummaryDeviceStatus.Text = "USB Connecting";
            }
            else if (status == 1)
            {
                textBox_SummaryDeviceStatus.Text = "No Serial Number";
            }
            else if (status == 63)
            {
                textBox_SummaryDeviceStatus.Text = "Test Mode";
            }
            else
            {
                textBox_SummaryDeviceStatus.Text = "Error";
            }

            //--------------------------------------------------
            //      Temp Unit
            //--------------------------------------------------
            textBox_SummaryTempUnit.Text = comboBox_TempUnit.Text;

            //--------------------------------------------------
            //      Time Zone
            //--------------------------------------------------
            textBox_SummaryTimeZone.Text = comboBox_TimeZone.Text;

            //--------------------------------------------------
            //      Report Language
            //--------------------------------------------------
            textBox_SummaryReportLanguage.Text = ComboBox_Language.Text;

            //--------------------------------------------------
            //      Probe Type
            //--------------------------------------------------
            textBox_SummaryProbeType.Text = ComboBox_ProbeType.Text;

            //--------------------------------------------------
            //      Allow Reading Temp. Report
            //--------------------------------------------------
            checkBox_SummaryAllowTempReport.Checked = CheckBox_AllowTempReport.Checked;


            //--------------------------------------------------
            //      Log Points
            //--------------------------------------------------
            Int32 temp = (cmd_buf[72] << 8) + cmd_buf[73];
            // The log point count is big-endian at bytes 72 and 73, and the same value is reused
            // below for the cycle.
            textBox_SummaryLogPoint.Text = temp.ToString();

            //--------------------------------------------------
            //      Log Cycle
            //--------------------------------------------------
            if (temp > 0)
                temp--;

            // n points span n - 1 intervals, so the count was lowered by one (zero stays zero).
            // The interval here comes from bytes 76 and 77 of the buffer, in ten-second units.
            // E.g. 101 points at interval 6: 100 * 6 * 10 = 6000 s, shown as 0D 1H 40M 0S.
            temp = temp * ((cmd_buf[76] << 8) + cmd_buf[77]) * 10;
            
            // TimeSpan spreads the seconds over days, hours and minutes, so 6000 s becomes 1 hour
            // 40 minutes.
            TimeSpan time_span = new TimeSpan(0, 0, temp);
            textBox_SummaryLogCycle.Text = time_span.Days.ToString() + "D " + time_span.Hours.ToString() + "H " + time_span.Minutes.ToString() + "M " + time_span.Seconds.ToString() + "S";

            //--------------------------------------------------
            //      Timing Start Time
            //--------------------------------------------------
            if (IsValidDateTime(cmd_buf, 48))
            {
                // Timing start uses the same seven-byte date layout at offset 48; an invalid date
                // shows N/A.
                DateTime date_time = new DateTime(cmd_buf[48] + 2000, cmd_buf[49], cmd_buf[51],
                    cmd_buf[52], cmd_buf[53], cmd_buf[54]);
                textBox_SummaryTimingStartTime.Text = date_time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
                textBox_SummaryTimingStartTime.Text = "N/A";

            //--------------------------------------------------
            //      First Log Time
            //--------------------------------------------------
            if (IsValidDateTime(cmd_buf, 308))
            {
                // First log time uses the same date layout at offset 308.
                DateTime date_time = new DateTime(cmd_buf[308] + 2000, cmd_buf[309], cmd_buf[311],
                    cmd_buf[312], cmd_buf[313], cmd_buf[314]);
                textBox_SummaryFirstLogTime.Text = date_time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                textBox_SummaryFirstLogTime.Text = "N/A";
            }

            //--------------------------------------------------
            //      Last Log Time
            //--------------------------------------------------
            byte[] date_buffer;
            // The last log time comes from a record at offset 494 that DataDecode unpacks; in the
            // unpacked buffer the date starts at index 3, as in GraphRawDataList.
            date_buffer = DataDecode(cmd_buf, 494);
            if (IsValidDateTime(date_buffer, 3))
            {
                DateTime date_time = new DateTime(date_buffer[3] + 2000, date_buffer[4], date_buffer[6],
                    date_buffer[7], date_buffer[8], date_buffer[9]);
                textBox_SummaryLastLogTime.Text = date_time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                textBox_SummaryLastLogTime.Text = "N/A";
            }

            // Byte 434 is shown as a plain count from 0 to 255.
            textBox_SummaryMarkEvent.Text = cmd_buf[434].ToString();

            //--------------------------------------------------
            //          Temperature
            //--------------------------------------------------
            temp = ((cmd_buf[444] & 0x7f) << 8) + cmd_buf[445];
            // Values are sign and magnitude in tenths: bit 7 of the high byte is the sign and the
            // other 15 bits the size. E.g. 0x80 0x19 gives -25, shown as -2.5; 0x01 0x2C gives
            // 300, shown as 30.0.
            if ((cmd_buf[444] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryTempMax.Text = (temp / 10.0).ToString("0.0");
            // Minimum and average use the same encoding at offsets 452 and 460.
            temp = ((cmd_buf[452] & 0x7f) << 8) + cmd_buf[453];
            if ((cmd_buf[452] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryTempMin.Text = (temp / 10.0).ToString("0.0");
            temp = ((cmd_buf[460] & 0x7f) << 8) + cmd_buf[461];
            if ((cmd_buf[460] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryTempAvg.Text = (temp / 10.0).ToString("0.0");

            //--------------------------------------------------
            //      First Alarm Time
            //--------------------------------------------------
            date_buffer = DataDecode(cmd_buf, 412);
            // First alarm time comes from the record DataDecode unpacks at offset 412, with the
            // date at index 3 as for the last log time.
            if (IsValidDateTime(date_buffer, 3))
            {
                DateTime date_time = new DateTime(date_buffer[3] + 2000, date_buffer[4], date_buffer[6],
                    date_buffer[7], date_buffer[8], date_buffer[9]);
                textBox_SummaryTempFirstAlarm.Text = date_time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
                textBox_SummaryTempFirstAlarm.Text = "N/A";

            // Offset 462 uses the same sign-and-magnitude tenths.
            temp = ((cmd_buf[462] & 0x7f) << 8) + cmd_buf[463];
            if ((cmd_buf[462] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryTempMKT.Text = (temp / 10.0).ToString("0.0");

            //--------------------------------------------------
            //      Humidity
            //--------------------------------------------------
            temp = ((cmd_buf[476] & 0x7f) << 8) + cmd_buf[477];
            // Humidity maximum, minimum and average use the same sign-and-magnitude tenths at 476,
            // 484 and 492.
            if ((cmd_buf[476] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryHumiMax.Text = (temp / 10.0).ToString("0.0");
            temp = ((cmd_buf[484] & 0x7f) << 8) + cmd_buf[485];
            if ((cmd_buf[484] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryHumiMin.Text = (temp / 10.0).ToString("0.0");
            temp = ((cmd_buf[492] & 0x7f) << 8) + cmd_buf[493];
            if ((cmd_buf[492] & 0x80) > 0)
                temp = -temp;
            textBox_SummaryHumiAvg.Text = (temp / 10.0).ToString("0.0");

            //--------------------------------------------------
            //      Temperature & Humidity Alarm
            //--------------------------------------------------
            dataGridView_SummaryAlarm.Rows[0].Cells[2].Value = textBox_TempH2.Text;
            // Each of the six alarm rows takes its threshold from the configuration page; when
            // that text is empty the row's other cells are not written by this method.
            if (dataGridView_SummaryAlarm.Rows[0].Cells[2].Value.ToString() != "")
            {
                // Delay and alarm type are copied from the configuration page's combo boxes, not
                // read from the buffer.
                dataGridView_SummaryAlarm.Rows[0].Cells[3].Value = comboBox_TempH2_H.Text + "H " + comboBox_TempH2_M.Text + "M " + comboBox_TempH2_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[0].Cells[4].Value = ComboBox_TempH2.Text;
                // Alarm duration is a four-byte big-endian count of ten-second units. E.g. bytes 0
                // 0 1 44 give 300 * 10 = 3000 s, shown as 0D 0H 50M 0S.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[533] << 24) +
              (cmd_buf[534] << 16) +
              (cmd_buf[535] << 8) +
              (cmd_buf[536])) * 10
          );
                dataGridView_SummaryAlarm.Rows[0].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                // The next two bytes are a big-endian count, shown as is.
                dataGridView_SummaryAlarm.Rows[0].Cells[6].Value = ((cmd_buf[537] << 8) + cmd_buf[538]).ToString();

                // Any nonzero flag byte marks the row as Alarm.
                if (cmd_buf[524] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[0].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[0].Cells[7].Value = "No Alarm";
                }
            }
            //-----------------------------------------//
            dataGridView_SummaryAlarm.Rows[1].Cells[2].Value = textBox_TempH1.Text;
            // Rows 1 to 5 repeat row 0 with their own controls and buffer block: the flag byte is
            // at the block start, the duration at start + 9 to + 12 and the count at start + 13
            // and + 14.
            if (dataGridView_SummaryAlarm.Rows[1].Cells[2].Value.ToString() != "")
            {
                dataGridView_SummaryAlarm.Rows[1].Cells[3].Value = comboBox_TempH1_H.Text + "H " + comboBox_TempH1_M.Text + "M " + comboBox_TempH1_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[1].Cells[4].Value = ComboBox_TempH1.Text;
                // Row 1's block starts at 540, 16 bytes after row 0's block at 524.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[549] << 24) +
              (cmd_buf[550] << 16) +
              (cmd_buf[551] << 8) +
              (cmd_buf[552])) * 10
          );
                dataGridView_SummaryAlarm.Rows[1].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                dataGridView_SummaryAlarm.Rows[1].Cells[6].Value = ((cmd_buf[553] << 8) + cmd_buf[554]).ToString();

                if (cmd_buf[540] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[1].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[1].Cells[7].Value = "No Alarm";
                }
            }
            //-----------------------------------------//
            dataGridView_SummaryAlarm.Rows[2].Cells[2].Value = textBox_TempL1.Text;
            if (dataGridView_SummaryAlarm.Rows[2].Cells[2].Value.ToString() != "")
            {
                dataGridView_SummaryAlarm.Rows[2].Cells[3].Value = comboBox_TempL1_H.Text + "H " + comboBox_TempL1_M.Text + "M " + comboBox_TempL1_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[2].Cells[4].Value = ComboBox_TempL1.Text;
                // Row 2's block starts at 572, 32 bytes after row 1's.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[581] << 24) +
              (cmd_buf[582] << 16) +
              (cmd_buf[583] << 8) +
              (cmd_buf[584])) * 10
          );
                dataGridView_SummaryAlarm.Rows[2].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                dataGridView_SummaryAlarm.Rows[2].Cells[6].Value = ((cmd_buf[585] << 8) + cmd_buf[586]).ToString();

                if (cmd_buf[572] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[2].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[2].Cells[7].Value = "No Alarm";
                }
            }
            //-----------------------------------------//
            dataGridView_SummaryAlarm.Rows[3].Cells[2].Value = textBox_TempL2.Text;
            if (dataGridView_SummaryAlarm.Rows[3].Cells[2].Value.ToString() != "")
            {
                dataGridView_SummaryAlarm.Rows[3].Cells[3].Value = comboBox_TempL2_H.Text + "H " + comboBox_TempL2_M.Text + "M " + comboBox_TempL2_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[3].Cells[4].Value = ComboBox_TempL2.Text;
                // Row 3's block starts at 588.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[597] << 24) +
              (cmd_buf[598] << 16) +
              (cmd_buf[599] << 8) +
              (cmd_buf[600])) * 10
          );
                dataGridView_SummaryAlarm.Rows[3].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                dataGridView_SummaryAlarm.Rows[3].Cells[6].Value = ((cmd_buf[601] << 8) + cmd_buf[602]).ToString();

                if (cmd_buf[588] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[3].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[3].Cells[7].Value = "No Alarm";
                }
            }
            //-----------------------------------------//
            dataGridView_SummaryAlarm.Rows[4].Cells[2].Value = textBox_HumiH.Text;
            if (dataGridView_SummaryAlarm.Rows[4].Cells[2].Value.ToString() != "")
            {
                dataGridView_SummaryAlarm.Rows[4].Cells[3].Value = comboBox_HumiH_H.Text + "H " + comboBox_HumiH_M.Text + "M " + comboBox_HumiH_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[4].Cells[4].Value = ComboBox_HumiH.Text;
                // Row 4's block starts at 620.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[629] << 24) +
              (cmd_buf[630] << 16) +
              (cmd_buf[631] << 8) +
              (cmd_buf[632])) * 10
          );
                dataGridView_SummaryAlarm.Rows[4].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                dataGridView_SummaryAlarm.Rows[4].Cells[6].Value = ((cmd_buf[633] << 8) + cmd_buf[634]).ToString();

                if (cmd_buf[620] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[4].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[4].Cells[7].Value = "No Alarm";
                }
            }
            //-----------------------------------------//
            dataGridView_SummaryAlarm.Rows[5].Cells[2].Value = textBox_HumiL.Text;
            if (dataGridView_SummaryAlarm.Rows[5].Cells[2].Value.ToString() != "")
            {
                dataGridView_SummaryAlarm.Rows[5].Cells[3].Value = comboBox_HumiL_H.Text + "H " + comboBox_HumiL_M.Text + "M " + comboBox_HumiL_S.Text + "S";
                dataGridView_SummaryAlarm.Rows[5].Cells[4].Value = ComboBox_HumiL.Text;
                // Row 5's block starts at 652.
                time_span = new TimeSpan(0, 0, (
              (cmd_buf[661] << 24) +
              (cmd_buf[662] << 16) +
              (cmd_buf[663] << 8) +
              (cmd_buf[664])) * 10
          );
                dataGridView_SummaryAlarm.Rows[5].Cells[5].Value = time_span.Days.ToString() + "D " +
                                                                    time_span.Hours.ToString() + "H " +
                                                                    time_span.Minutes.ToString() + "M " +
                                                                    time_span.Seconds.ToString() + "S";

                dataGridView_SummaryAlarm.Rows[5].Cells[6].Value = ((cmd_buf[665] << 8) + cmd_buf[666]).ToString();

                if (cmd_buf[652] > 0)
                {
                    dataGridView_SummaryAlarm.Rows[5].Cells[7].Value = "Alarm";
                }
                else
                {
                    dataGridView_SummaryAlarm.Rows[5].Cells[7].Value = "No Alarm";
                }
            }
        }

        /// <summary>
        /// Sends the extended stop command, then queues a follow-up command in hidcmd and disables
        /// the Summary panel and menu; nothing in this method re-enables them.
        /// </summary>
        private void button_SummaryStopLog_Click(object sender, EventArgs e)
        {
            byte[] ptPtr = new byte[64];

            ptPtr[0] = 0x55;
            ptPtr[1] = 0x4e;
            // Byte 3 is the packet length counted through the checksum: 13 bytes, indices 0 to 12.
            // Byte 2 stays 0.
            ptPtr[3] = 13;
            ptPtr[4] = MyTag.EXTEND_CMD;
            ptPtr[5] = MyTag.CMD_STOP_DEVICE;
            ptPtr[6] = 0;
            ptPtr[7] = 0;
            ptPtr[8] = 0;
            ptPtr[9] = 0;
            // Bytes 6 to 10 carry the same fixed values in both commands this file sends.
            ptPtr[10] = 1;
            ptPtr[11] = ptPtr[5];

            int ck_sum = 0;
            // Sums bytes 0 to 11. For this packet: 0x55 + 0x4e + 13 + 0xcd + 3 + 1 + 3 = 388.
            for (int i = 0; i < ptPtr[3] - 1; i++)
            {
                ck_sum = ck_sum + ptPtr[i];
            }

            // Written at index length - 1 = 12; the cast keeps the low eight bits, so 388 is
            // stored as 132 (0x84).
            ptPtr[ptPtr[3] - 1] = (byte)ck_sum;

            // All 64 bytes are encoded, including the zero bytes after the checksum.
            string ptCommand = Convert.ToBase64String(ptPtr, 0, 64);

            // WriteUSBHID's return is compared with the command sent; on a mismatch the write is
            // tried once more, and that second result is not checked.
            if (usbHID.WriteUSBHID(ptCommand) != ptCommand)
                usbHID.WriteUSBHID(ptCommand);

            // hidcmd is replaced with a fresh command whose cmd is CMDW_USER_CFG; apart from the
            // timeout, its other fields keep their default values.
            hidcmd = new HIDCMD();
            hidcmd.cmd = CMDW_USER_CFG;
            hidcmd.time_out = MyTag.HID_TIME_OUT;

            // Both stay disabled when this handler returns.
            panel_Summary.Enabled = false;
            tlstpMenu.Enabled = false;
        }


        private void button_SummaryRealTime_Click(object sender, EventArgs e)
        {
            // A new RealTime window on each click; ShowDialog blocks this form until that window
            // closes.
            RealTimeForm = new RealTime();
            RealTimeForm.ShowDialog();
        }

        //--------------------------------------------------------------
        //      System_Config
        //--------------------------------------------------------------
        private void SysConfig_Init()
        {
            // Resets the System Config page: first date format and language, language locked,
            // factory mode off, so Format Device starts disabled.
            comboBox_SysConfigDateFormat.SelectedIndex = 0;
            comboBox_SysConfigLanguage.SelectedIndex = 0;
            comboBox_SysConfigLanguage.Enabled = false;
            checkBox_SysconfigFactoryModeEN.Checked = false;
            button_SysconfigFormatDevice.Enabled = false;
        }

        private void comboBox_SysConfigDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows an example date for the chosen pattern; any text other than the first two
            // patterns falls through to the day-first example.
            if (comboBox_SysConfigDateFormat.Text == "yyyy-MM-dd")
            {
                label_SysConfigDateEG.Text = "E.g. 1980-12-31";
            }
            else if (comboBox_SysConfigDateFormat.Text == "MM-dd-yyyy")
            {
                label_SysConfigDateEG.Text = "E.g. 12-31-1980";
            }
            else
            {
                label_SysConfigDateEG.Text = "E.g. 31-12-1980";
            }
        }

        private void checkBox_SysconfigFactoryModeEN_CheckedChanged(object sender, EventArgs e)
        {
            // Format Device is enabled exactly while factory mode is checked.
            if (checkBox_SysconfigFactoryModeEN.Checked)
            {
                button_SysconfigFormatDevice.Enabled = true;
            }
            else
            {
                button_SysconfigFormatDevice.Enabled = false;
            }
        }

        private void button_SysconfigFormatDevice_Click(object sender, EventArgs e)
        {
            // Without a USB connection nothing is sent.
            if (check_USB_connection() == false)
                return;
            byte[] ptPtr = new byte[64];

            // Same packet as Stop Log, but with CMD_FORMAT_DEVICE in bytes 5 and 11; its checksum
            // is 0x55 + 0x4e + 13 + 0xcd + 1 + 1 + 1 = 384, stored as 0x80.
            ptPtr[0] = 0x55;
            ptPtr[1] = 0x4e;
            ptPtr[3] = 13;
            ptPtr[4] = MyTag.EXTEND_CMD;
            // Byte 11 copies this value.
            ptPtr[5] = MyTag.CMD_FORMAT_DEVICE;
            ptPtr[6] = 0;
            ptPtr[7] = 0;
            ptPtr[8] = 0;
            ptPtr[9] = 0;
            ptPtr[10] = 1;
            ptPtr[11] = ptPtr[5];

            int ck_sum = 0;
            for (int i = 0; i < ptPtr[3] - 1; i++)
            {
                ck_sum = ck_sum + ptPtr[i];
            }

            ptPtr[ptPtr[3] - 1] = (byte)ck_sum;

            string ptCommand = Convert.ToBase64String(ptPtr, 0, 64);

            // The && short-circuits: the second write runs only if the first returns something
            // other than the command, and failure is shown only when both mismatch.
            if (usbHID.WriteUSBHID(ptCommand) != ptCommand && usbHID.WriteUSBHID(ptCommand) != ptCommand)
            {
                MessageBox.Show("Format failed!", "Note", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            
            // This message appears once either write is taken; no device reply is awaited here.
            MessageBox.Show("Success!", "Note", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

        }

        //--------------------------------------------------------------
        //      Graph
        //--------------------------------------------------------------
        /// <summary>
        /// Reads the logger as Read Data does, going on to its logged records, and lists them.
        /// A failed read or an empty log leaves the list empty.
        /// </summary>
        private void button_GraphReadRawData_Click(object sender, EventArgs e)
        {
            // With graph_data cleared first, the check below can pass only on data this read
            // produced, not on a buffer left from an earlier read or import.
            listView_GraphRawDataList.Items.Clear();
            graph_data = null;
            IsGraphRead = true;
            MenuReadData_Click(sender, e);
            // The record read clears the flag when it ends; a failed read leaves it set.
            bool read = !IsGraphRead && graph_data != null;
            // Cleared on every path, so the flag is not left set after this handler returns.
            IsGraphRead = false;
            if (read)
                GraphRawDataList();
        }

        /// <summary>
        /// Lists every record of graph_data: its number, its time and its temperature and
        /// humidity, both in tenths.
        /// </summary>
        private void GraphRawDataList()
        {
            // The record count is big-endian at 0x48 and 0x49 of the first buffer. Each record
            // takes eight bytes of the second, so record i starts at i * 8. E.g. 0x01 0x2C gives
            // 300 records over bytes 0 to 2399.
            int count = (graph_data[0][0x48] << 8) + graph_data[0][0x49];
            // The unit is the one the data was logged in, read from its own configuration block.
            object unit = comboBox_TempUnit.Items[(graph_data[0][0x21] & 0x08) > 0 ? 1 : 0];
            // BeginUpdate and EndUpdate hold repainting until all rows are added.
            listView_GraphRawDataList.BeginUpdate();
            listView_GraphRawDataList.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                byte[] read = DataDecode(graph_data[1], i * 8);
                ListViewItem item = new ListViewItem((i + 1).ToString());
                // A record with an invalid date shows N/A but is still listed.
                if (IsValidDateTime(read, 3))
                    item.SubItems.Add(new DateTime(read[3] + 2000, read[4], read[6], read[7], read[8], read[9]).ToString("yyyy-MM-dd HH:mm:ss"));
                else
                    item.SubItems.Add("N/A");
                // Temperature is read as a signed 16-bit two's-complement value in tenths, unlike
                // the summary's sign bit: 0xFF 0xE7 gives -25, shown as -2.5. Humidity is read
                // unsigned.
                double temp = (short)((read[10] << 8) + read[11]) / 10.0;
                double humi = ((read[12] << 8) + read[13]) / 10.0;
                // The unit is the combo box item's text; temperature and humidity share one
                // column.
                item.SubItems.Add(temp.ToString("0.0") + unit + "  " + humi.ToString("0.0") + "%RH");
                listView_GraphRawDataList.Items.Add(item);
            }
            listView_GraphRawDataList.EndUpdate();
        }

        /// <summary>
        /// Saves what Read Raw Data read (the configuration and summary buffer and the records)
        /// to a file, the way the settings are exported.
        /// </summary>
        private void button_GraphSaveTo_Click(object sender, EventArgs e)
        {
            // Nothing is saved until a successful Read Raw Data or Import has set graph_data.
            if (graph_data == null)
            {
                MessageBox.Show("No Data!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SaveFileDialog diag = new SaveFileDialog();
            // The filter has an empty description, so only the *.logdata pattern applies.
            diag.Filter = "|*.logdata";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Both buffers go to one INI section as Base64. The && means Records is written
                // only if the Summary write succeeds, and either failure shows Export failed.
                if (IniFiles.WriteIni("GraphData", "Summary", Convert.ToBase64String(graph_data[0]), diag.FileName)
                    && IniFiles.WriteIni("GraphData", "Records", Convert.ToBase64String(graph_data[1]), diag.FileName))
                    MessageBox.Show("Export successful!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Export failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a file that Save To wrote and lists its records as Read Raw Data does.
        /// </summary>
        private void button_GraphImportData_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog();
            diag.Filter = "|*.logdata";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // An empty string decodes to an empty array, which the length check below rejects;
                // text that is not valid Base64 throws FormatException instead.
                byte[] summary = Convert.FromBase64String(IniFiles.ReadIni("GraphData", "Summary", diag.FileName));
                byte[] records = Convert.FromBase64String(IniFiles.ReadIni("GraphData", "Records", diag.FileName));
                // The buffer is the one the read fills, and it must hold as many records as it counts.
                if (summary.Length == 0x32C && records.Length >= ((summary[0x48] << 8) + summary[0x49]) * 8)
                {
                    // graph_data is replaced only after the check passes, so a rejected file
                    // leaves the earlier data in place. E.g. a count of 300 needs at least 2400
                    // record bytes.
                    graph_data = new byte[][] { summary, records };
                    GraphRawDataList();
                    MessageBox.Show("Import successful!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Import failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


    }
}
