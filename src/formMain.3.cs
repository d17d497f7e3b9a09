using System;
using System.Text;
using System.Windows.Forms;

namespace JalbeFen
{
    public partial class formMain : Form
    {
        private void Settings_Init()
        {
            // Keep this at 300 bytes: the connect path copies settings.Length bytes out of the
            // device buffer, and the saved logger settings are only loaded when they decode to
            // exactly 300 bytes.
            settings = new byte[300];
            TextBox_SerialNumber.Text = "";            
            comboBox_TempUnit.SelectedIndex = 0;                          
        }

        private void DecodeSettings(int mode)
        {

            comboBox_TempUnit.Enabled = false;
            byte[] bytes = settings;
            
            // Device Information
            TextBox_SerialNumber.Text = Encoding.Default.GetString(bytes, 0x06, 7).Replace("\0", "");
            // The high nibble of byte 0x09 picks the unit, so it must be below the combo's item
            // count or the assignment throws.
            comboBox_TempUnit.SelectedIndex = (byte)(bytes[0x09] >> 4);
        }

        private bool EncodeSettings()
        {
            return true;

        }
    }
}
