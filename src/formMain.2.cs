using System;
using System.Windows.Forms;

namespace JalbeFen {
    public partial class formMain : Form {
        private void SummaryPageInit() {
            textBox_SummaryDeviceTime.Text = SummaryDeviceDateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void DecodeSummary(string base64String) {
            // Takes the whole device buffer, so every offset below is absolute within it.
            byte[] bytes = Convert.FromBase64String(base64String);
            int ChannelNumber = bytes[0x2b];

            // Each timestamp runs from the year at the highest offset down to seconds at the
            // lowest; the year byte counts from 2000.
            string strdata = (bytes[0x33] + 2000).ToString() + "/" + String.Format("{0:00}", bytes[0x32]) + "/" + String.Format("{0:00}", bytes[0x31]) + " "
                + String.Format("{0:00}", bytes[0x30]) + ":" + String.Format("{0:00}", bytes[0x2f]) + ":" + String.Format("{0:00}", bytes[0x2e]);
            
            strdata = (bytes[0x3a] + 2000).ToString() + "/" + String.Format("{0:00}", bytes[0x39]) + "/" + String.Format("{0:00}", bytes[0x38]) + " "
                + String.Format("{0:00}", bytes[0x37]) + ":" + String.Format("{0:00}", bytes[0x36]) + ":" + String.Format("{0:00}", bytes[0x35]);
            strdata = (bytes[0x41] + 2000).ToString() + "/" + String.Format("{0:00}", bytes[0x40]) + "/" + String.Format("{0:00}", bytes[0x3f]) + " "
                + String.Format("{0:00}", bytes[0x3e]) + ":" + String.Format("{0:00}", bytes[0x3d]) + ":" + String.Format("{0:00}", bytes[0x3c]);
            // Little-endian 32-bit count, byte 0x42 lowest: 0x10, 0x01, 0, 0 gives 272.
            int counts = (((bytes[0x45] << 24) + (bytes[0x44] << 16) + (bytes[0x43] << 8) + bytes[0x42]));
            // Codes other than 0, 1, 4 and 8 give empty text.
            switch (bytes[0x2b])
            {
                case 0x00:
                    strdata = "Disabled";
                    break;
                case 0x01:
                    strdata = "Dual Channel 1 ";
                    break;
                case 0x04:
                    strdata = "Dual Channel 4";
                    break;
                case 0x08:
                    strdata = "Dual Channel 8";
                    break;
                default:
                    strdata = "";
                    break;
            }
        }
    }
}
