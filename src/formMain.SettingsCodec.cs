/*
 * Converts between the configuration controls on the form and the fixed-length settings byte
 * array. EncodeSetting builds a fresh array from the controls; if a text entry or an ordering
 * check fails, it shows a message, focuses the control and returns false. DecodeSettings reads an
 * array back into the controls. Both methods use the same offsets and packing rules: 16-bit values
 * go high byte first, signed values store a magnitude with bit 7 of the high byte as the sign, and
 * durations pack hour, minute and second combo indices as index × 360 + index × 6 + index. The
 * decoder treats a high alarm limit of 3000 or more as disabled, and the two ToDefault helpers put
 * alarm control groups back into that unset look.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace JalbeFen
{
    public partial class formMain : Form
    {
        /// <summary>
        /// 將畫面設定編碼
        /// </summary>
        /// <param name="include_serial_number">是否包含序號，0:不包含 1:包含</param> 
        /// <returns></returns>
        private bool EncodeSetting(int include_serial_number)
        {
            // A new zero-filled array is allocated on every call. Because of that, the flag bits
            // below can be set with |= without being cleared first, and skipped fields stay zero.
            // The array remains in the settings field even when the method later returns false.
            settings = new byte[MyTag.SETTINGS_LENGTH];

            //沖洗頭
            settings[0] = 0x19;
            settings[1] = 0x08;

            //序號
            if (include_serial_number == MyTag.INCLUDE_SERIAL_NUMBER)
            {
                // Each character is stored as the low byte of its UTF-16 value, one byte per
                // character from offset 0x02; DecodeSettings reads 12 bytes back from this offset.
                string s_value = TextBox_SerialNumber.Text;
                for (int i = 0; i < s_value.Length; i++) settings[0x02 + i] = (byte)s_value[i];
            }

            //船編號
            string temp_Value = textBox_TripID.Text;
            // An empty trip ID stops encoding: a message is shown, focus moves to the box and
            // false is returned before any later field is written.
            if (temp_Value == "")
            {
                MessageBox.Show("Invalid Ship ID!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_TripID.Focus();
                return false;
            }
            // DecodeSettings reads this field back as 12 bytes from offset 0x10.
            for (int i = 0; i < temp_Value.Length; i++) settings[0x10 + i] = (byte)temp_Value[i];
            //語言
            settings[0x1D] = (byte)ComboBox_Language.SelectedIndex;

            // Bit 7 of byte 0x1E carries the loop-record flag. The else branch clears only that
            // bit, so the rest of the byte is kept.
            if (CheckBox_AllowLoopRecord.Checked)
                settings[0x1E] |= 0x80;				  //允許Ｌｏｏｐｒｅｃｏｒｄ
            else
                settings[0x1E] &= 0x7F;

            settings[0x1F] = 0x11;

            //啟動模式
            if (cboStartMode.Text == "Manual")
                settings[0x20] |= 0x01;
            else if (cboStartMode.Text == "Timing")
                settings[0x20] |= 0x02;
            //強制手動停止
            if (CheckBox_ManualStop.Checked)
                settings[0x20] |= 0x08;
            //強制軟體停止
            if (CheckBox_SoftWareStop.Checked)
                settings[0x20] |= 0x10;
            //允許多次啟動
            if (CheckBox_AllowMultiStart.Checked)
                settings[0x20] |= 0x40;
            //允許暫停
            if (checkBox_AllowPause.Checked)
                settings[0x20] |= 0x80;

            //bit: 0:密碼開關 1:Probe type 3:°C/°F 5:溫度警報 6:濕度警報
            settings[0x21] = 0x00;
            if (chkPassword.Checked)
                settings[0x21] |= 0x01;
            // Only index 1 of the probe and unit combos sets a bit, so any other index encodes the
            // same as index 0. DecodeSettings shifts these bits back down to index 0 or 1.
            if (ComboBox_ProbeType.SelectedIndex == 1)
                settings[0x21] |= 0x02;
            if (comboBox_TempUnit.SelectedIndex == 1)
                settings[0x21] |= 0x08;
            if (checkBox_TempH1.Checked)
                settings[0x21] |= 0x20;
            if (checkBox_HumiH.Checked)
                settings[0x21] |= 0x40;

            //警報模式
            if (ComboBox_TempH2.SelectedIndex == 1)
                settings[0x22] |= 0x02;
            // Each alarm mode combo owns one bit of byte 0x22: H2 0x02, H1 0x04, L1 0x08, L2 0x10,
            // humidity high 0x40 and humidity low 0x80. Only index 1 sets the bit, bits 0x01 and
            // 0x20 stay zero, and the decoder shifts each bit back down to 0 or 1.
            if (ComboBox_TempH1.SelectedIndex == 1)
                settings[0x22] |= 0x04;
            if (ComboBox_TempL1.SelectedIndex == 1)
                settings[0x22] |= 0x08;
            if (ComboBox_TempL2.SelectedIndex == 1)
                settings[0x22] |= 0x10;
            if (ComboBox_HumiH.SelectedIndex == 1)
                settings[0x22] |= 0x40;
            if (ComboBox_HumiL.SelectedIndex == 1)
                settings[0x22] |= 0x80;

            //時區
            settings[0x24] = (byte)comboBox_TimeZone.SelectedIndex;

            //允許遠程報警值查詢
            if (CheckBox_AllowTempReport.Checked)
                settings[0x26] |= 0x08;

            //當前時間
            settings[0x28] = (byte)(DateTime.Now.Year - 2000);
            // The clock is stored one byte each from 0x28: year offset from 2000, month, day of
            // week (Sunday is 0 in DayOfWeek), day, hour, minute and second.
            settings[0x29] = (byte)DateTime.Now.Month;
            settings[0x2A] = (byte)DateTime.Now.DayOfWeek;
            settings[0x2B] = (byte)DateTime.Now.Day;
            settings[0x2C] = (byte)DateTime.Now.Hour;
            settings[0x2D] = (byte)DateTime.Now.Minute;
            settings[0x2E] = (byte)DateTime.Now.Second;

            //定時啟動
            if (cboStartMode.Text == "Timing")
            {
                // The timed start uses the same seven-byte layout from 0x30 and is written only in
                // Timing mode; otherwise these bytes stay zero. DecodeSettings skips the
                // day-of-week byte at 0x32 when it rebuilds the date.
                settings[0x30] = (byte)(dtpTimingStart.Value.Year - 2000);
                settings[0x31] = (byte)dtpTimingStart.Value.Month;
                settings[0x32] = (byte)dtpTimingStart.Value.DayOfWeek;
                settings[0x33] = (byte)dtpTimingStart.Value.Day;
                settings[0x34] = (byte)dtpTimingStart.Value.Hour;
                settings[0x35] = (byte)dtpTimingStart.Value.Minute;
                settings[0x36] = (byte)dtpTimingStart.Value.Second;
            }

            //延时启动
            int dt = ComboBox_StartDelayHour.SelectedIndex * 360 + ComboBox_StartDelayMin.SelectedIndex * 6;
            // The delay is hour index × 360 plus minute index × 6, stored high byte first. For
            // hour index 2 and minute index 30 it is 720 + 180 = 900, giving bytes 0x03 and 0x84.
            // The decoder gets back 900 / 360 = 2 and (900 % 360) / 6 = 30.
            settings[0x40] = (byte)(dt >> 8);
            settings[0x41] = (byte)dt;


            //紀錄間隔 (秒)
            if (radLogInterval.Checked)//間隔
            {
                // In fixed-interval mode the record count is forced to MyTag.MAX_CAPACITY;
                // otherwise whatever NumberToBeRecord already holds is written. DecodeSettings
                // selects the cycle radio only when this count is below MyTag.MAX_CAPACITY.
                NumberToBeRecord = MyTag.MAX_CAPACITY;
            }
            settings[0x44] = (byte)(NumberToBeRecord >> 8);
            settings[0x45] = (byte)NumberToBeRecord;

            //間隔
            dt = comboBox_LogIntervalHour.SelectedIndex * 360 + comboBox_LogIntervalMin.SelectedIndex * 6 + comboBox_LogIntervalSec.SelectedIndex;
            // Same packing as the start delay, plus the seconds index. The decoder splits the
            // value with / 360, (% 360) / 6 and % 6, so the round trip holds only while the
            // seconds index is below 6 and the minute and seconds part stays below 360. For
            // example, indices 1, 2, 3 give 375, which decodes back to 1, 2, 3.
            settings[0x4c] = (byte)(dt >> 8);
            settings[0x4d] = (byte)dt;

            //溫度校正
            dt = Convert.ToInt32(NumericUpDown_TempCali.Value * 10);
            // The calibration is converted to whole tenths by Convert.ToInt32 and stored as sign
            // and magnitude. For -1.5, -15 becomes magnitude 15, so 0x4E = 0x80 and 0x4F = 0x0F;
            // the decoder masks with 0x7F, rebuilds 15 and negates it.
            if (dt < 0)
            {
                dt = -dt;
                settings[0x4E] = 0x80;
            }
            settings[0x4E] |= (byte)((dt) >> 8);
            settings[0x4F] = (byte)(dt);

            //溫度警報上上
            if (checkBox_TempH2.Checked)
            {
                // Counts of '-' and '.' come from the length lost when each is removed. The text
                // is rejected when it is empty, when a minus sign is anywhere but first, when
                // there is more than one minus or point, or when double.TryParse fails. So "-12.5"
                // passes, while "1-2" and "1.2.3" are rejected.
                int minus_count = (textBox_TempH2.Text.Length - textBox_TempH2.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_TempH2.Text.Length - textBox_TempH2.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_TempH2.Text == "" || textBox_TempH2.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_TempH2.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_TempH2.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempH2.Focus();
                    return false;
                }
                dt = (int)(Convert.ToDouble(textBox_TempH2.Text + " ") * 10);
            }
            else
                dt = 3000;
            // An unchecked high limit is stored as 3000. The decoder shows a limit as enabled only
            // when its decoded value is below 3000, that is below 300.0.
            if (dt < 0)
            {
                dt = -dt;
                settings[0x52] = 0x80;
            }
            // The |= keeps the sign bit set in the branch above. The magnitude's upper bits go
            // into the low seven bits of this byte.
            settings[0x52] |= (byte)(dt >> 8);
            settings[0x53] = (byte)dt;

            //溫度警報上
            if (checkBox_TempH1.Checked)
            {
                int minus_count = (textBox_TempH1.Text.Length - textBox_TempH1.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_TempH1.Text.Length - textBox_TempH1.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_TempH1.Text == "" || textBox_TempH1.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_TempH1.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_TempH1.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempH1.Focus();
                    return false;
                }
                // The same truncated tenths are recomputed in the ordering checks near the end,
                // where this value is compared with the upper-upper and lower limits.
                dt = (int)(Convert.ToDouble(textBox_TempH1.Text + " ") * 10);
            }
            else
                dt = 3000;
            if (dt < 0)
            {
                dt = -dt;
                settings[0x54] = 0x80;
            }
            settings[0x54] |= (byte)(dt >> 8);
            settings[0x55] = (byte)dt;

            //溫度警報下
            if (checkBox_TempL1.Checked)
            {
                int minus_count = (textBox_TempL1.Text.Length - textBox_TempL1.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_TempL1.Text.Length - textBox_TempL1.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_TempL1.Text == "" || textBox_TempL1.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_TempL1.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_TempL1.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempL1.Focus();
                    return false;
                }
                dt = (int)(Convert.ToDouble(textBox_TempL1.Text + " ") * 10);
            }
            else
                dt = -3000;
            // An unchecked low limit becomes -3000, stored as 0x8B and 0xB8. DecodeSettings never
            // tests this value; it clears or fills each lower group together with its matching
            // upper limit.
            if (dt < 0)
            {
                dt = -dt;
                settings[0x56] = 0x80;
            }
            settings[0x56] |= (byte)(dt >> 8);
            settings[0x57] = (byte)dt;

            //溫度警報下下
            if (checkBox_TempL2.Checked)
            {
                int minus_count = (textBox_TempL2.Text.Length - textBox_TempL2.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_TempL2.Text.Length - textBox_TempL2.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_TempL2.Text == "" || textBox_TempL2.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_TempL2.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_TempL2.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempL2.Focus();
                    return false;
                }
                dt = (int)(Convert.ToDouble(textBox_TempL2.Text + " ") * 10);
            }
            else
                dt = -3000;
            if (dt < 0)
            {
                dt = -dt;
                settings[0x58] = 0x80;
            }
            settings[0x58] |= (byte)(dt >> 8);
            settings[0x59] = (byte)dt;

            //濕度校正
            dt = Convert.ToInt32(NumericUpDown_HumiCali.Value * 10);
            // Humidity calibration uses the same sign-and-magnitude form as temperature
            // calibration, at 0x5E and 0x5F.
            if (dt < 0) { dt = -dt; settings[0x5E] = 0x80; }
            settings[0x5E] |= (byte)((dt) >> 8);
            settings[0x5F] = (byte)(dt);

            //温度报警上上
            dt = comboBox_TempH2_H.SelectedIndex * 360 + comboBox_TempH2_M.SelectedIndex * 6 + comboBox_TempH2_S.SelectedIndex;
            // Each alarm delay uses the hour × 360 + minute × 6 + second packing. Indices 0, 5 and
            // 3 give 33, stored as 0x00 and 0x21, and decode back as 33 / 360 = 0, 33 / 6 = 5 and
            // 33 % 6 = 3.
            settings[0x62] = (byte)(dt >> 8);
            settings[0x63] = (byte)dt;
            //温度报警上
            dt = comboBox_TempH1_H.SelectedIndex * 360 + comboBox_TempH1_M.SelectedIndex * 6 + comboBox_TempH1_S.SelectedIndex;
            settings[0x64] = (byte)(dt >> 8);
            settings[0x65] = (byte)dt;
            //温度报警下
            dt = comboBox_TempL1_H.SelectedIndex * 360 + comboBox_TempL1_M.SelectedIndex * 6 + comboBox_TempL1_S.SelectedIndex;
            settings[0x66] = (byte)(dt >> 8);
            settings[0x67] = (byte)dt;
            //溫度报警下下  
            dt = comboBox_TempL2_H.SelectedIndex * 360 + comboBox_TempL2_M.SelectedIndex * 6 + comboBox_TempL2_S.SelectedIndex;
            settings[0x68] = (byte)(dt >> 8);
            settings[0x69] = (byte)dt;

            //湿度报警上
            if (checkBox_HumiH.Checked)
            {
                int minus_count = (textBox_HumiH.Text.Length - textBox_HumiH.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_HumiH.Text.Length - textBox_HumiH.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_HumiH.Text == "" || textBox_HumiH.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_HumiH.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_HumiH.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_HumiH.Focus();
                    return false;
                }
                dt = (int)(Convert.ToDouble(textBox_HumiH.Text + " ") * 10);
            }
            else
                dt = 3000;
            // Humidity limits are never stored negative: a negative value is clamped to 0 and the
            // sign bit stays clear. An unchecked high limit is stored as 3000, which the decoder
            // reads as disabling both humidity groups.
            if (dt < 0) { dt = 0; settings[0x70] = 0x00; }
            settings[0x70] |= (byte)(dt >> 8);
            settings[0x71] = (byte)dt;
            //湿度报警下
            if (checkBox_HumiL.Checked)
            {
                int minus_count = (textBox_HumiL.Text.Length - textBox_HumiL.Text.Replace("-", "").Length) / "-".Length;
                int point_count = (textBox_HumiL.Text.Length - textBox_HumiL.Text.Replace(".", "").Length) / ".".Length;
                if (textBox_HumiL.Text == "" || textBox_HumiL.Text.IndexOf("-") > 0 || minus_count > 1 || point_count > 1 || !double.TryParse(textBox_HumiL.Text, out _))
                {
                    MessageBox.Show("Invalid \"Alarm Value\"!\r\n@: " + checkBox_HumiL.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_HumiL.Focus();
                    return false;
                }
                dt = (int)(Convert.ToDouble(textBox_HumiL.Text + " ") * 10);
            }
            else
                dt = 0;
            // An unchecked low humidity limit is stored as 0 rather than a sentinel.
            if (dt < 0) { dt = 0; settings[0x72] = 0x00; }
            settings[0x72] |= (byte)(dt >> 8);
            settings[0x73] = (byte)dt;
            //超湿警报上
            dt = comboBox_HumiH_H.SelectedIndex * 360 + comboBox_HumiH_M.SelectedIndex * 6 + comboBox_HumiH_S.SelectedIndex;
            settings[0x78] = (byte)(dt >> 8);
            settings[0x79] = (byte)dt;
            //超湿警报下
            dt = comboBox_HumiL_H.SelectedIndex * 360 + comboBox_HumiL_M.SelectedIndex * 6 + comboBox_HumiL_S.SelectedIndex;
            settings[0x7A] = (byte)(dt >> 8);
            settings[0x7B] = (byte)dt;

            //密碼
            if (chkPassword.Checked)
            {
                // At least six characters are required, and every character is written from 0x80.
                // The decoder reads back only six bytes and strips NUL characters. When the box is
                // unchecked these bytes stay zero.
                if (txtPassword.TextLength < 6)
                {
                    MessageBox.Show("Password must be 6-character or number!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Focus();
                    return false;
                }
                temp_Value = txtPassword.Text;
                for (int i = 0; i < temp_Value.Length; i++) settings[0x80 + i] = (byte)temp_Value[i];
            }

            //描述
            temp_Value = TextBox_TripDescription.Text;
            // The description is written from 0x98, and DecodeSettings reads 100 bytes back.
            for (int i = 0; i < temp_Value.Length; i++) settings[0x98 + i] = (byte)temp_Value[i];

            //軟體版本號
            temp_Value = "BTH-81";
            // Fixed text written on every encode; DecodeSettings does not read it back.
            for (int i = 0; i < temp_Value.Length; i++) settings[0x121 + i] = (byte)temp_Value[i];

            //啟動延遲計數清0
            settings[0x12B] = 0x00;

            //Check
            if (checkBox_TempH2.Checked)
            {
                // These checks run only after every field has been written. They compare the same
                // truncated tenths: with H2 checked, H2 must exceed H1; with H1 checked, H1 must
                // exceed L1; with L2 checked, L1 must exceed L2; with humidity high checked, high
                // must exceed low. Equal values fail.
                int upper = (int)(Convert.ToDouble(textBox_TempH2.Text + " ") * 10);
                int lower = (int)(Convert.ToDouble(textBox_TempH1.Text + " ") * 10);
                if (upper <= lower)
                {
                    MessageBox.Show(checkBox_TempH2.Text + " must higher than " + checkBox_TempH1.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempH1.Focus();
                    return false;
                }
            }
            if (checkBox_TempH1.Checked)
            {
                int upper = (int)(Convert.ToDouble(textBox_TempH1.Text + " ") * 10);
                int lower = (int)(Convert.ToDouble(textBox_TempL1.Text + " ") * 10);
                if (upper <= lower)
                {
                    MessageBox.Show(checkBox_TempH1.Text + " must higher than " + checkBox_TempL1.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempH1.Focus();
                    return false;
                }
            }
            if (checkBox_TempL2.Checked)
            {
                int upper = (int)(Convert.ToDouble(textBox_TempL1.Text + " ") * 10);
                int lower = (int)(Convert.ToDouble(textBox_TempL2.Text + " ") * 10);
                if (upper <= lower)
                {
                    MessageBox.Show(checkBox_TempL1.Text + " must higher than " + checkBox_TempL2.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_TempL1.Focus();
                    return false;
                }
            }
            if (checkBox_HumiH.Checked)
            {
                int upper = (int)(Convert.ToDouble(textBox_HumiH.Text + " ") * 10);
                int lower = (int)(Convert.ToDouble(textBox_HumiL.Text + " ") * 10);
                if (upper <= lower)
                {
                    MessageBox.Show(checkBox_HumiH.Text + " must higher than " + checkBox_HumiL.Text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_HumiH.Focus();
                    return false;
                }
            }
            if (cboStartMode.Text == "Timing")
            {
                // The timed start must be at least one minute after now. A start 30 seconds ahead
                // gives TotalMinutes 0.5 and is rejected.
                TimeSpan ts = dtpTimingStart.Value - DateTime.Now;
                if (ts.TotalMinutes < 1)
                {
                    MessageBox.Show("Start time must 1 minute later than now!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dtpTimingStart.Focus();
                    return false;
                }
            }

            // True means every check passed and settings holds the complete encoded block.
            return true;
        }
        /// <summary>
        /// 對讀入資料進行解碼
        /// </summary>
        /// <param name="include_serial_number">是否對序號解碼，0:不包含 1:包含</param> 
        /// <returns></returns>
        private bool DecodeSettings(int include_serial_number)
        {
            // The change handlers of the start-mode and logging controls are detached while the
            // controls are filled and reattached at the end. This keeps the assignments below from
            // running those handlers partway through decoding.
            cboStartMode.SelectedIndexChanged -= new System.EventHandler(cboStartMode_SelectedIndexChanged);
            comboBox_LogIntervalHour.SelectedIndexChanged -= new System.EventHandler(comboBox_LogInterval_SelectedIndexChanged);
            comboBox_LogIntervalMin.SelectedIndexChanged -= new System.EventHandler(comboBox_LogInterval_SelectedIndexChanged);
            comboBox_LogIntervalSec.SelectedIndexChanged -= new System.EventHandler(comboBox_LogInterval_SelectedIndexChanged);
            cboLogCycle.SelectedIndexChanged -= new System.EventHandler(cboLogCycle_SelectedIndexChanged);
            radLogInterval.CheckedChanged -= new System.EventHandler(radLogInterval_CheckedChanged);
            radLogCycle.CheckedChanged -= new System.EventHandler(radLogCycle_CheckedChanged);

            //序號
            if (include_serial_number == MyTag.INCLUDE_SERIAL_NUMBER)
                TextBox_SerialNumber.Text = Encoding.Default.GetString(settings, 0x02, 12);
            else
                TextBox_SerialNumber.Text = "";
            // Text fields are read as fixed-width slices using the system default code page: 12
            // bytes for the serial number and trip ID, and 100 bytes for the description.
            textBox_TripID.Text = Encoding.Default.GetString(settings, 0x10, 12);
            TextBox_TripDescription.Text = Encoding.Default.GetString(settings, 0x98, 100);

            //開始模式
            byte mode = (byte)(settings[0x20] & 0x07);
            // Only the low three bits of byte 0x20 select the mode: 0 maps to index 2, 1 to index
            // 0, and every other value, including 2, to index 1.
            if (mode == 0x00) //延時
                cboStartMode.SelectedIndex = 2;
            else if (mode == 0x01) //手動
                cboStartMode.SelectedIndex = 0;
            else //定時
                cboStartMode.SelectedIndex = 1;

            dtpTimingStart.Update();
            int dt;
            if (mode == 0x02) //定時
            {
                labTimingStart.Enabled = true;
                dtpTimingStart.Enabled = true;
                // The date is rebuilt from the year, month, day, hour, minute and second bytes,
                // skipping day of week. It replaces the picker value only when it is more than one
                // minute ahead of now; otherwise the picker keeps its current value.
                DateTime dt_temp = new DateTime(settings[0x30] + 2000, settings[0x31], settings[0x33], settings[0x34], settings[0x35], settings[0x36]);
                if ((dt_temp - DateTime.Now).TotalMinutes > 1)
                    dtpTimingStart.Value = dt_temp;
            }
            else
            {
                labTimingStart.Enabled = false;
                dtpTimingStart.Enabled = false;
            }
            // The start-delay panel is enabled only for mode 1, but the delay indices are restored
            // in every mode.
            if (mode == 0x01) //手動
                panel_StartDelay.Enabled = true;
            else
                panel_StartDelay.Enabled = false;
            // Any remainder below 6 is dropped here, because the start delay has no seconds combo.
            dt = (settings[0x40] << 8) + settings[0x41];
            ComboBox_StartDelayHour.SelectedIndex = dt / 360;
            ComboBox_StartDelayMin.SelectedIndex = (dt % 360) / 6;
            //永久停止
            if ((settings[0x20] & 0x08) > 0x00)
                CheckBox_ManualStop.Checked = true;
            else
                CheckBox_ManualStop.Checked = false;
            //軟體停止
            if ((settings[0x20] & 0x10) > 0x00)
                CheckBox_SoftWareStop.Checked = true;
            else
                CheckBox_SoftWareStop.Checked = false;

            //溫度單位
            if ((byte)(settings[0x21] & 0x08) > 0x00) comboBox_TempUnit.SelectedIndex = 1; else comboBox_TempUnit.SelectedIndex = 0;
            // Only the low five bits of byte 0x24 are used as the time-zone index.
            comboBox_TimeZone.SelectedIndex = settings[0x24] & 0x1F;   //時區

            //紀錄間隔(秒)參數
            //間隔
            dt = (settings[0x4c] << 8) + settings[0x4d];
            comboBox_LogIntervalHour.SelectedIndex = dt / 360;
            comboBox_LogIntervalMin.SelectedIndex = (dt % 360) / 6;
            comboBox_LogIntervalSec.SelectedIndex = (dt % 360) % 6;

            //紀錄筆數，小於8192時為紀錄週期
            int record_count = (settings[0x44] << 8) + settings[0x45];

            // A count below MyTag.MAX_CAPACITY can only come from the cycle path, since the
            // fixed-interval branch of the encoder always writes exactly MyTag.MAX_CAPACITY.
            if (record_count < MyTag.MAX_CAPACITY)
            {
                //LOG整個週期
                radLogInterval.Checked = false;
                radLogCycle.Checked = true;
                panel_LogInterval.Enabled = false;
                labLogCycle.Visible = false;
                cboLogCycle.Visible = true;
                // The interval multiplied by the record count, divided by 8640, gives the span in
                // whole multiples of 24 hour steps, rounded down. 8640 is 24 of the 360-unit hour
                // steps. An interval of 6 with 2880 records gives 17280 / 8640 = 2.
                dt = dt * record_count;
                dt = dt / 8640;

                // Each item's leading number, up to its first space, is compared with the span.
                // The item just before the first larger number is selected, or the last item when
                // no number is larger. With leading numbers 1, 3 and 7 and a span of 5, index 1 is
                // chosen, and a span of 0 picks index 0.
                for (int i = 1; i < cboLogCycle.Items.Count; i++)
                {
                    if (dt < Convert.ToInt32(cboLogCycle.Items[i].ToString().Substring(0, cboLogCycle.Items[i].ToString().IndexOf(" "))))
                    {
                        cboLogCycle.SelectedIndex = i - 1;
                        break;
                    }
                    else if (i == cboLogCycle.Items.Count - 1)
                    {
                        cboLogCycle.SelectedIndex = i;
                    }
                }
            }
            else
            {
                //纪录周期 Default
                radLogInterval.Checked = true;
                radLogCycle.Checked = false;
                panel_LogInterval.Enabled = true;
                labLogCycle.Visible = true;
                cboLogCycle.Visible = false;
                // Each interval unit is counted as ten seconds and multiplied by the fixed factor
                // 8191, and TimeSpan splits the total for display. An interval of 6 gives 491460
                // seconds, shown as "5D 16H 31M 0S".
                dt = ((settings[0x4c] << 8) + settings[0x4d]) * 10;
                dt = dt * 8191;
                TimeSpan ts = new TimeSpan(0, 0, dt);
                labLogCycle.Text = ts.Days + "D " + ts.Hours + "H " + ts.Minutes + "M " + ts.Seconds + "S";

            }

            //溫度校正
            dt = ((settings[0x4E] & 0x7F) << 8) + settings[0x4F];
            // Decoding reverses the sign-and-magnitude rule: the low seven bits and the low byte
            // give tenths, bit 7 negates, and dividing by 10.0 restores one decimal.
            if ((settings[0x4E] & 0x80) > 0)
                dt = -dt;
            NumericUpDown_TempCali.Value = (decimal)(dt / 10.0);
            //濕度校正
            dt = ((settings[0x5E] & 0x7F) << 8) + settings[0x5F];
            if ((settings[0x5E] & 0x80) > 0)
                dt = -dt;
            NumericUpDown_HumiCali.Value = (decimal)(dt / 10.0);

            //根據語言更新各標語
            ComboBox_Language.SelectedIndex = settings[0x1D];
            // The probe type is bit 1 of byte 0x21 shifted down to 0 or 1. The language byte above
            // is used directly as an index.
            ComboBox_ProbeType.SelectedIndex = (settings[0x21] & 0x02) >> 1;

            //密碼
            txtPassword.Text = Encoding.Default.GetString(settings, 0x80, 6).Replace("\0", "");

            //PW
            if (txtPassword.Text == "")
            {
                // NUL characters are removed from the six password bytes before this test. So a
                // block written with the password box unchecked comes back as empty text and
                // unchecks the box here.
                chkPassword.Checked = false;
                txtPassword.Enabled = false;
            }
            else
            {
                chkPassword.Checked = true;
                txtPassword.Enabled = true;
            }

            //允许远程报警值查询
            if ((settings[0x26] & 0x08) > 0)
                CheckBox_AllowTempReport.Checked = true;
            else
                CheckBox_AllowTempReport.Checked = false;
            //允许多次启动
            if ((settings[0x20] & 0x40) > 0)
                CheckBox_AllowMultiStart.Checked = true;
            else
                CheckBox_AllowMultiStart.Checked = false;
            //允许LOOP RECORD
            if ((settings[0x1E] & 0x80) > 0)
                CheckBox_AllowLoopRecord.Checked = true;
            else
                CheckBox_AllowLoopRecord.Checked = false;
            //允许暂停
            if ((settings[0x20] & 0x80) > 0)
                checkBox_AllowPause.Checked = true;
            else
                checkBox_AllowPause.Checked = false;

            //溫度警報上上
            dt = ((settings[0x52] & 0x7F) << 8) + settings[0x53];
            // A value of 3000 or more clears both the upper-upper and lower-lower groups;
            // otherwise both are filled, and the lower-lower value is read from 0x58 whatever it
            // holds.
            if ((settings[0x52] & 0x80) > 0) dt = -dt;
            //未啟用
            if (dt >= 3000)
            {
                checkBox_TempH2.Checked = false;
                panel_TempH2.Enabled = false;
                textBox_TempH2.Text = "";
                ComboBox_TempH2.SelectedIndex = 0;
                comboBox_TempH2_H.SelectedIndex = 0;
                comboBox_TempH2_M.SelectedIndex = 0;
                comboBox_TempH2_S.SelectedIndex = 0;
                //溫度下下
                checkBox_TempL2.Checked = false;
                panel_TempL2.Enabled = false;
                textBox_TempL2.Text = "";
                ComboBox_TempL2.SelectedIndex = 0;
                comboBox_TempL2_H.SelectedIndex = 0;
                comboBox_TempL2_M.SelectedIndex = 0;
                comboBox_TempL2_S.SelectedIndex = 0;
            }
            else
            {
                // Both second-level checkboxes are re-enabled here. The upper-limit section that
                // follows can disable them again, so this section must stay before it.
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;

                checkBox_TempH2.Checked = true;
                panel_TempH2.Enabled = true;
                // Stored tenths are shown with one decimal; 255 becomes "25.5".
                textBox_TempH2.Text = (dt / 10.0).ToString("0.0");
                ComboBox_TempH2.SelectedIndex = (settings[0x22] & 0x02) >> 1;
                dt = (settings[0x62] << 8) + settings[0x63];
                comboBox_TempH2_H.SelectedIndex = dt / 360;
                comboBox_TempH2_M.SelectedIndex = (dt % 360) / 6;
                comboBox_TempH2_S.SelectedIndex = (dt % 360) % 6;

                //溫度警報下下
                dt = ((settings[0x58] & 0x7F) << 8) + settings[0x59];
                if ((settings[0x58] & 0x80) > 0) dt = -dt;

                checkBox_TempL2.Checked = true;
                panel_TempL2.Enabled = true;
                textBox_TempL2.Text = (dt / 10.0).ToString("0.0");
                ComboBox_TempL2.SelectedIndex = (settings[0x22] & 0x10) >> 4;
                dt = (settings[0x68] << 8) + settings[0x69];
                comboBox_TempL2_H.SelectedIndex = dt / 360;
                comboBox_TempL2_M.SelectedIndex = (dt % 360) / 6;
                comboBox_TempL2_S.SelectedIndex = (dt % 360) % 6;
            }
            //溫度警報上
            dt = ((settings[0x54] & 0x7F) << 8) + settings[0x55];
            if ((settings[0x54] & 0x80) > 0) dt = -dt;
            // The upper limit at 0x54 also decides the lower-limit group. When it is unset, the
            // second-level checkboxes are disabled, so second-level alarms can only be set on top
            // of first-level ones.
            if (dt >= 3000)
            {
                checkBox_TempH2.Enabled = false;
                checkBox_TempL2.Enabled = false;

                checkBox_TempH1.Checked = false;
                panel_TempH1.Enabled = false;
                textBox_TempH1.Text = "";
                ComboBox_TempH1.SelectedIndex = 0;
                comboBox_TempH1_H.SelectedIndex = 0;
                comboBox_TempH1_M.SelectedIndex = 0;
                comboBox_TempH1_S.SelectedIndex = 0;
                //溫度下
                checkBox_TempL1.Checked = false;
                panel_TempL1.Enabled = false;
                textBox_TempL1.Text = "";
                ComboBox_TempL1.SelectedIndex = 0;
                comboBox_TempL1_H.SelectedIndex = 0;
                comboBox_TempL1_M.SelectedIndex = 0;
                comboBox_TempL1_S.SelectedIndex = 0;
            }
            else
            {
                checkBox_TempH2.Enabled = true;
                checkBox_TempL2.Enabled = true;

                checkBox_TempH1.Checked = true;
                panel_TempH1.Enabled = true;
                textBox_TempH1.Text = (dt / 10.0).ToString("0.0");
                ComboBox_TempH1.SelectedIndex = (settings[0x22] & 0x04) >> 2;
                dt = (settings[0x64] << 8) + settings[0x65];
                comboBox_TempH1_H.SelectedIndex = dt / 360;
                comboBox_TempH1_M.SelectedIndex = (dt % 360) / 6;
                comboBox_TempH1_S.SelectedIndex = (dt % 360) % 6;
                //溫度警報下
                dt = ((settings[0x56] & 0x7F) << 8) + settings[0x57];
                if ((settings[0x56] & 0x80) > 0) dt = -dt;

                checkBox_TempL1.Checked = true;
                panel_TempL1.Enabled = true;
                textBox_TempL1.Text = (dt / 10.0).ToString("0.0");
                ComboBox_TempL1.SelectedIndex = (settings[0x22] & 0x08) >> 3;
                dt = (settings[0x66] << 8) + settings[0x67];
                comboBox_TempL1_H.SelectedIndex = dt / 360;
                comboBox_TempL1_M.SelectedIndex = (dt % 360) / 6;
                comboBox_TempL1_S.SelectedIndex = (dt % 360) % 6;
            }

            //湿度警報上
            dt = ((settings[0x70] & 0x7F) << 8) + settings[0x71];
            if ((settings[0x70] & 0x80) > 0) dt = -dt;
            // Humidity follows the same pattern: the high limit's 3000 sentinel decides whether
            // both humidity groups are cleared or filled.
            if (dt >= 3000)
            {
                checkBox_HumiH.Checked = false;
                panel_HumiH.Enabled = false;
                textBox_HumiH.Text = "";
                ComboBox_HumiH.SelectedIndex = 0;
                comboBox_HumiH_H.SelectedIndex = 0;
                comboBox_HumiH_M.SelectedIndex = 0;
                comboBox_HumiH_S.SelectedIndex = 0;
                //相對濕度下
                checkBox_HumiL.Checked = false;
                panel_HumiL.Enabled = false;
                textBox_HumiL.Text = "";
                ComboBox_HumiL.SelectedIndex = 0;
                comboBox_HumiL_H.SelectedIndex = 0;
                comboBox_HumiL_M.SelectedIndex = 0;
                comboBox_HumiL_S.SelectedIndex = 0;
            }
            else
            {
                checkBox_HumiH.Enabled = true;
                checkBox_HumiL.Enabled = true;

                checkBox_HumiH.Checked = true;
                panel_HumiH.Enabled = true;
                textBox_HumiH.Text = (dt / 10.0).ToString("0.0");
                ComboBox_HumiH.SelectedIndex = (settings[0x22] & 0x40) >> 6;
                dt = (settings[0x78] << 8) + settings[0x79];
                comboBox_HumiH_H.SelectedIndex = dt / 360;
                comboBox_HumiH_M.SelectedIndex = (dt % 360) / 6;
                comboBox_HumiH_S.SelectedIndex = (dt % 360) % 6;

                //濕度警報下
                dt = ((settings[0x72] & 0x7F) << 8) + settings[0x73];
                if ((settings[0x72] & 0x80) > 0) dt = -dt;

                checkBox_HumiL.Checked = true;
                panel_HumiL.Enabled = true;
                textBox_HumiL.Text = (dt / 10.0).ToString("0.0");
                ComboBox_HumiL.SelectedIndex = (settings[0x22] & 0x80) >> 7;
                dt = (settings[0x7a] << 8) + settings[0x7b];
                comboBox_HumiL_H.SelectedIndex = dt / 360;
                comboBox_HumiL_M.SelectedIndex = (dt % 360) / 6;
                comboBox_HumiL_S.SelectedIndex = (dt % 360) % 6;
            }

            cboStartMode.SelectedIndexChanged += new System.EventHandler(this.cboStartMode_SelectedIndexChanged);
            comboBox_LogIntervalHour.SelectedIndexChanged += new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            comboBox_LogIntervalMin.SelectedIndexChanged += new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            comboBox_LogIntervalSec.SelectedIndexChanged += new System.EventHandler(this.comboBox_LogInterval_SelectedIndexChanged);
            cboLogCycle.SelectedIndexChanged += new System.EventHandler(this.cboLogCycle_SelectedIndexChanged);
            radLogInterval.CheckedChanged += new System.EventHandler(this.radLogInterval_CheckedChanged);
            radLogCycle.CheckedChanged += new System.EventHandler(this.radLogCycle_CheckedChanged);

            // Always returns true; nothing is rejected while decoding.
            return true;
        }

        /// <summary>
        /// 溫度高高不設置
        /// </summary>
        private void AlarmTempHL2ToDefault()
        {
            //溫度警報上上
            checkBox_TempH2.Checked = false;
            // The checkbox is disabled, not just unchecked, which is the same state DecodeSettings
            // sets when the first-level upper limit is unset.
            checkBox_TempH2.Enabled = false;
            panel_TempH2.Enabled = false;
            textBox_TempH2.Text = "";
            ComboBox_TempH2.SelectedIndex = 0;
            comboBox_TempH2_H.SelectedIndex = 0;
            comboBox_TempH2_M.SelectedIndex = 0;
            comboBox_TempH2_S.SelectedIndex = 0;

            //溫度警報下下
            checkBox_TempL2.Checked = false;
            // With both boxes unchecked, EncodeSetting writes the 3000 and -3000 defaults for
            // these two limits.
            checkBox_TempL2.Enabled = false;
            panel_TempL2.Enabled = false;
            textBox_TempL2.Text = "";
            ComboBox_TempL2.SelectedIndex = 0;
            comboBox_TempL2_H.SelectedIndex = 0;
            comboBox_TempL2_M.SelectedIndex = 0;
            comboBox_TempL2_S.SelectedIndex = 0;
        }

        /// <summary>
        /// 溫度高低不設置
        /// </summary>
        private void AlarmTempHL1ToDefault()
        {
            //溫度警報上
            checkBox_TempH1.Checked = false;
            // The first-level checkboxes stay enabled so they can be checked again. Only their
            // panels are disabled, and their values are reset to empty text and index 0.
            checkBox_TempH1.Enabled = true;
            panel_TempH1.Enabled = false;
            textBox_TempH1.Text = "";
            ComboBox_TempH1.SelectedIndex = 0;
            comboBox_TempH1_H.SelectedIndex = 0;
            comboBox_TempH1_M.SelectedIndex = 0;
            comboBox_TempH1_S.SelectedIndex = 0;

            //溫度警報下
            checkBox_TempL1.Checked = false;
            checkBox_TempL1.Enabled = true;
            panel_TempL1.Enabled = false;
            textBox_TempL1.Text = "";
            ComboBox_TempL1.SelectedIndex = 0;
            comboBox_TempL1_H.SelectedIndex = 0;
            comboBox_TempL1_M.SelectedIndex = 0;
            comboBox_TempL1_S.SelectedIndex = 0;
        }
    }
}
