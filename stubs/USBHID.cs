// Stand-in for the USB temperature/humidity logger and its Windows HID link, which can't be had
// here. The logger's memory lives in the file named by the environment variable LOGGER_IMAGE:
// the 300-byte configuration block, the 368-byte summary block, then the logged records, 8 bytes
// each. While that file exists the logger is plugged in. Every request frame is answered from
// that memory, later and from the stand-in's own thread, as a HID link raises its reports;
// changes are written back to the file at once. LOGGER_TEMP is the logger's sensor reading.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace JalbeFen
{
    /// <summary>One 64-byte report as the logger sends it.</summary>
    public class report : EventArgs
    {
        public byte[] reportBuff;
    }

    public class USBHID
    {
        public event EventHandler DataReceived;
        public event EventHandler DeviceRemoved;

        private const string DevicePath = @"\\?\hid#vid_10ce&pid_1908#7&1b2c3d4e&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
        private const int ConfigLength = 300;
        private const int SummaryLength = 368;
        private const int RecordLength = 8;

        private readonly Queue<byte[]> requests = new Queue<byte[]>();
        private Thread worker;

        private static string ImagePath
        {
            get { return Environment.GetEnvironmentVariable("LOGGER_IMAGE"); }
        }

        private static bool PluggedIn
        {
            get { return !string.IsNullOrEmpty(ImagePath) && File.Exists(ImagePath); }
        }

        public List<string> GetDeviceList()
        {
            List<string> devices = new List<string>();
            if (PluggedIn)
                devices.Add(DevicePath);
            return devices;
        }

        public bool OpenUSBHid(string path)
        {
            if (!PluggedIn)
                return false;
            lock (requests)
            {
                requests.Clear();
                if (worker == null)
                {
                    worker = new Thread(Run);
                    worker.IsBackground = true;
                    worker.Start();
                }
            }
            return true;
        }

        /// <summary>Takes one Base64 report; returns it unchanged when the logger took it, else "".</summary>
        public string WriteUSBHID(string base64Report)
        {
            byte[] frame = Convert.FromBase64String(base64Report);
            if (!PluggedIn)
                return "";
            lock (requests)
            {
                requests.Enqueue(frame);
                Monitor.Pulse(requests);
            }
            return base64Report;
        }

        private void Run()
        {
            while (true)
            {
                byte[] frame = null;
                lock (requests)
                {
                    if (requests.Count == 0)
                        Monitor.Wait(requests, 50);
                    if (requests.Count > 0)
                        frame = requests.Dequeue();
                }
                byte[] answer = null;
                try
                {
                    if (frame != null && PluggedIn)
                        answer = Answer(frame);
                }
                catch (IOException)
                {
                    // The file went away while it was read: the next pass sees the logger unplugged.
                }
                try
                {
                    if (!PluggedIn)
                    {
                        lock (requests)
                        {
                            requests.Clear();
                            worker = null;
                        }
                        if (DeviceRemoved != null)
                            DeviceRemoved(this, EventArgs.Empty);
                        return;
                    }
                    if (answer != null && DataReceived != null)
                        DataReceived(this, new report { reportBuff = answer });
                }
                catch (InvalidOperationException)
                {
                    // The window that listened is gone.
                    lock (requests) worker = null;
                    return;
                }
            }
        }

        private static int RecordCount(byte[] image)
        {
            return (image[0x48] << 8) + image[0x49];
        }

        private static void Copy(byte[] source, int from, byte[] answer, int length)
        {
            for (int i = 0; i < length; i++)
                answer[11 + i] = (from + i < source.Length) ? source[from + i] : (byte)0;
        }

        /// <summary>Empties the log: no records, a zeroed summary block, and the given status.</summary>
        private static byte[] EmptyLog(byte[] image, int status)
        {
            byte[] emptied = new byte[ConfigLength + SummaryLength];
            Array.Copy(image, emptied, ConfigLength);
            emptied[0x48] = 0;
            emptied[0x49] = 0;
            emptied[0x25] = (byte)((emptied[0x25] & 0xC0) | status);
            return emptied;
        }

        private byte[] Answer(byte[] frame)
        {
            byte[] image = File.ReadAllBytes(ImagePath);
            byte[] answer = new byte[64];
            answer[0] = 0x55;
            answer[1] = 0x4E;
            answer[4] = frame[4];
            int length;
            switch (frame[4])
            {
                case 0xD3: // read configuration; the clock is the logger's own
                case 0xD5: // read summary
                    {
                        int address = (frame[7] << 8) + frame[8];
                        length = frame[10];
                        byte[] block = new byte[ConfigLength + SummaryLength];
                        Array.Copy(image, block, Math.Min(image.Length, block.Length));
                        DateTime now = DateTime.Now;
                        byte[] clock = { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.DayOfWeek, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };
                        Array.Copy(clock, 0, block, 0x88, clock.Length);
                        answer[7] = frame[7];
                        answer[8] = frame[8];
                        answer[10] = (byte)length;
                        Copy(block, (frame[4] == 0xD3 ? 0 : ConfigLength) + address, answer, length);
                        break;
                    }
                case 0xD1: // read records
                    {
                        int first = (frame[7] << 8) + frame[8];
                        length = frame[10] * RecordLength;
                        int end = ConfigLength + SummaryLength + RecordCount(image) * RecordLength;
                        int from = ConfigLength + SummaryLength + first * RecordLength;
                        answer[7] = frame[7];
                        answer[8] = frame[8];
                        answer[10] = (byte)length;
                        for (int i = 0; i < length; i++)
                            answer[11 + i] = (from + i < end && from + i < image.Length) ? image[from + i] : (byte)0;
                        break;
                    }
                case 0xD4: // write configuration, keeping the logger's own state
                    {
                        int address = frame[8];
                        byte[] kept = (byte[])image.Clone();
                        Array.Copy(frame, 11, image, address, Math.Min(frame[10], ConfigLength - address));
                        image[0x25] = (byte)((image[0x25] & 0xC0) | (kept[0x25] & 0x3F));
                        image[0x26] = (byte)((image[0x26] & 0xF8) | (kept[0x26] & 0x07));
                        Array.Copy(kept, 0x48, image, 0x48, 2);
                        Array.Copy(kept, 0x88, image, 0x88, 7);
                        File.WriteAllBytes(ImagePath, image);
                        answer[8] = (byte)address;
                        answer[11] = 0x01;
                        length = 1;
                        break;
                    }
                case 0xCD: // extended command
                    answer[5] = frame[5];
                    answer[11] = 0x01;
                    length = 1;
                    switch (frame[5])
                    {
                        case 0x01: // format
                            File.WriteAllBytes(ImagePath, EmptyLog(image, 3));
                            break;
                        case 0x02: // reset after a settings write
                            File.WriteAllBytes(ImagePath, EmptyLog(image, 4));
                            break;
                        case 0x03: // stop
                            image[0x25] = (byte)((image[0x25] & 0xC0) | 9);
                            image[0x26] = (byte)((image[0x26] & 0xF8) | 4);
                            File.WriteAllBytes(ImagePath, image);
                            break;
                        case 0x06: // real-time reading, in tenths with the sign in bit 7
                            {
                                length = 3;
                                double reading;
                                string sensor = Environment.GetEnvironmentVariable("LOGGER_TEMP");
                                if (double.TryParse(sensor, NumberStyles.Float, CultureInfo.InvariantCulture, out reading))
                                {
                                    int tenths = (int)Math.Round(Math.Abs(reading) * 10);
                                    answer[12] = (byte)(((tenths >> 8) & 0x7F) | (reading < 0 ? 0x80 : 0));
                                    answer[13] = (byte)tenths;
                                }
                                else
                                    answer[11] = 0x00;
                                break;
                            }
                        default:
                            answer[11] = 0xE4;
                            break;
                    }
                    break;
                default:
                    return null;
            }
            answer[3] = (byte)(12 + length);
            int sum = 0;
            for (int i = 0; i < answer[3] - 1; i++)
                sum += answer[i];
            answer[answer[3] - 1] = (byte)sum;
            return answer;
        }
    }
}
