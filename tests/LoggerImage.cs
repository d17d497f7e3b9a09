/*
 * Assembles a byte image of logger memory for the tests: a configuration block edited in place
 * through chainable Text, Word and Signed writers, a summary block filled from the records, and a
 * list of 8-byte records. Logging builds a typical configured image whose summary is computed from
 * its own records. Bytes stamps the record count into the configuration and joins the three parts
 * in order, and Save writes that to disk. Record, Temperature and Humidity pack and unpack one
 * record, so the summary statistics match what a reader of the records would decode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace JalbeFen.Tests
{
    /// <summary>
    /// Builds the memory file of the logger stand-in: the 300-byte configuration block, the
    /// 368-byte summary block and the 8-byte records, in the layouts formMain decodes.
    /// </summary>
    public class LoggerImage
    {
        /// <summary>
        /// Offsets given to the writers index into this array, and a value that would run past its
        /// end throws.
        /// </summary>
        public readonly byte[] Config = new byte[300];
        public readonly byte[] Summary = new byte[368];
        /// <summary>
        /// Each entry must be exactly 8 bytes, because Bytes lays them back to back and a shorter
        /// or longer array would shift every later record.
        /// </summary>
        public readonly List<byte[]> Records = new List<byte[]>();

        /// <summary>A configured logger that is logging, with a trip and some records.</summary>
        public static LoggerImage Logging(int records = 20)
        {
            LoggerImage image = new LoggerImage();
            image.Text(0x00, "\u0019\u0008").Text(0x02, "BTH81-000123").Text(0x10, "0000042");
            image.Config[0x1F] = 0x11;                 // firmware 1.1
            image.Config[0x20] = 0x01 | 0x10;          // manual start, software stop
            image.Config[0x21] = 0x20 | 0x40;          // temperature and humidity alarms
            image.Config[0x24] = 12;                   // UTC+00:00
            image.Config[0x25] = 7;                    // logging
            image.Config[0x26] = 0x08;                 // temperature report allowed
            image.Word(0x44, 8192).Word(0x4C, 6);      // fixed interval of one minute
            // 0x54 and 0x56 hold the high and low 1 limits of 8.0 and 2.0; the outer pair carries
            // the unused marks.
            image.Signed(0x52, 300).Signed(0x54, 8.0).Signed(0x56, 2.0).Signed(0x58, -300);
            image.Word(0x64, 12).Word(0x66, 6);        // allow 2 minutes above, 1 below
            image.Signed(0x70, 80.0).Signed(0x72, 20.0);
            image.Text(0x98, "Cold chain trip").Text(0x121, "BTH-81");
            // Records run one minute apart from 08:00. Temperature cycles 4.0, 4.5 … 7.0, and
            // record 3 drops by 6.5 to -1.0, the only value under the 2.0 low limit. Humidity
            // cycles from 45 to 49.
            DateTime start = new DateTime(2026, 11, 30, 8, 0, 0);
            for (int i = 0; i < records; i++)
                image.Records.Add(Record(start.AddMinutes(i), 4.0 + (i % 7) * 0.5 - (i == 3 ? 6.5 : 0), 45.0 + i % 5));
            // Runs after the records exist, because every statistic except the clock is derived
            // from them.
            image.FillSummary(start);
            return image;
        }

        /// <summary>One record in the layout DataDecode reads.</summary>
        public static byte[] Record(DateTime time, double temperature, double humidity)
        {
            // Temperature is a sign flag plus 11 bits of tenths. For -2.5, t = 25 and r[0] = 0x08;
            // the low three bits (1) go to bits 5–7 of r[4], and 25 >> 3 = 3 goes into r[5].
            int t = (int)Math.Round(Math.Abs(temperature) * 10);
            int h = (int)Math.Round(humidity * 10);
            byte[] r = new byte[8];
            r[0] = (byte)(temperature < 0 ? 0x08 : 0);
            // Seconds sit in bits 2–7 of r[1].
            r[1] = (byte)(time.Second << 2);
            // The month is split: its low bit becomes bit 7 of r[2], beside a 7-bit year offset
            // from 2000, and the rest fills bits 0–2 of r[3] under a 5-bit day.
            r[2] = (byte)(((time.Year - 2000) & 0x7F) | ((time.Month & 1) << 7));
            r[3] = (byte)((time.Month >> 1) | (time.Day << 3));
            r[4] = (byte)(time.Hour | ((t & 7) << 5));
            r[5] = (byte)(t >> 3);
            // Humidity tenths keep their low two bits above the 6-bit minute and the rest in r[7].
            // For 45.0, h = 450, r[6] gets 2 << 6 and r[7] gets 112, and 112 * 4 + 2 restores 450.
            // Anything above 102.3 overflows r[7].
            r[6] = (byte)(time.Minute | ((h & 3) << 6));
            r[7] = (byte)(h >> 2);
            return r;
        }

        public static double Temperature(byte[] r)
        {
            // Reverses Record: for -2.5, (3 << 3) + (r[4] >> 5) = 24 + 1 = 25 tenths, then the
            // 0x08 flag makes it negative.
            int t = (r[5] << 3) + (r[4] >> 5);
            return ((r[0] & 0x08) > 0 ? -t : t) / 10.0;
        }

        public static double Humidity(byte[] r)
        {
            return ((r[7] << 2) + (r[6] >> 6)) / 10.0;
        }

        /// <summary>
        /// The start clock is written even when there are no records; the statistics are not.
        /// </summary>
        private void FillSummary(DateTime start)
        {
            Clock(8, start);
            if (Records.Count == 0) return;
            // Statistics use the decoded values, so they already carry Record's rounding to
            // tenths.
            double[] t = Records.Select(Temperature).ToArray();
            double[] h = Records.Select(Humidity).ToArray();
            // Maximum, minimum and mean each go in as signed tenths, and the mean is written
            // twice, at 160 and 162.
            SummarySigned(144, t.Max()); SummarySigned(152, t.Min()); SummarySigned(160, t.Average()); SummarySigned(162, t.Average());
            SummarySigned(176, h.Max()); SummarySigned(184, h.Min()); SummarySigned(192, h.Average());
            Records[Records.Count - 1].CopyTo(Summary, 194);
            // The first record under the 2.0 low limit becomes the alarm record. In Logging that
            // is record 3 at 08:03, with one minute in alarm and one occurrence.
            int low = Array.FindIndex(t, v => v < 2.0);
            if (low >= 0)
            {
                Records[low].CopyTo(Summary, 112);
                Summary[272] = 1;           // Low 1 in alarm
                Summary[284] = 6;           // one minute in alarm, in 10-second units
                Summary[286] = 1;           // once
            }
        }

        /// <summary>
        /// Characters outside ASCII become '?' bytes. Returns the image so that writes can be
        /// chained.
        /// </summary>
        public LoggerImage Text(int at, string text)
        {
            Encoding.ASCII.GetBytes(text).CopyTo(Config, at);
            return this;
        }

        /// <summary>
        /// Big-endian, so Word(0x48, 20) writes 0x00, 0x14; only the low 16 bits are kept.
        /// </summary>
        public LoggerImage Word(int at, int value)
        {
            Config[at] = (byte)(value >> 8);
            Config[at + 1] = (byte)value;
            return this;
        }

        /// <summary>Sign and magnitude in tenths; 300 and -300 mark an alarm as unused.</summary>
        public LoggerImage Signed(int at, double value)
        {
            // 8.0 becomes 80, written as 0x00, 0x50. -300 becomes 3000 with the sign bit set,
            // written as 0x8B, 0xB8. Magnitudes above 3276.7 reach the sign bit.
            int v = (int)Math.Round(Math.Abs(value) * 10);
            Config[at] = (byte)((v >> 8) | (value < 0 ? 0x80 : 0));
            Config[at + 1] = (byte)v;
            return this;
        }

        /// <summary>
        /// Same encoding as Signed, but written into the summary block.
        /// </summary>
        private void SummarySigned(int at, double value)
        {
            int v = (int)Math.Round(Math.Abs(value) * 10);
            Summary[at] = (byte)((v >> 8) | (value < 0 ? 0x80 : 0));
            Summary[at + 1] = (byte)v;
        }

        private void Clock(int at, DateTime time)
        {
            // Seven bytes: year offset from 2000, month, day of week with Sunday as 0, day, hour,
            // minute, second.
            byte[] c = { (byte)(time.Year - 2000), (byte)time.Month, (byte)time.DayOfWeek, (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second };
            c.CopyTo(Summary, at);
        }

        public byte[] Bytes()
        {
            // Rewrites the count at 0x48 on every call, so it always matches Records. The image is
            // 300 + 368 + 8n bytes, which is 668 with no records.
            Word(0x48, Records.Count);
            return Config.Concat(Summary).Concat(Records.SelectMany(r => r)).ToArray();
        }

        public string Save(string path)
        {
            // Overwrites any existing file, and returns the path so a caller can build and save in
            // one expression.
            File.WriteAllBytes(path, Bytes());
            return path;
        }
    }
}
