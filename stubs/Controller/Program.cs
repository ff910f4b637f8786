// Stand-in for the four-motor controller, which is a device and not part of the program. It sits
// on the other end of a pseudo-terminal pair and answers the program's commands from a table of
// the settings 01-99 that Program writes, so a Read after a Program shows the programmed values.
// Every line typed on its standard input goes to the program as it is, with CR LF added.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace ControllerStandIn
{
    static class Program
    {
        static readonly int[] settings = new int[100];
        static readonly long[] position = { 0, 1000, 2000, 3000, 4000 };
        static readonly int[] movements = new int[5];
        static readonly object wireLock = new object();
        static Stream wire;
        static int bootCount = 12;
        static int liveCount;

        static void Main(string[] args)
        {
            for (int n = 1; n <= 4; n++)
            {
                settings[3 * n - 2] = 24;     // button out
                settings[3 * n - 1] = 21;     // button in
                settings[11 + n] = 80;        // calibration speed
                settings[34 + n] = 60000;     // stroke out
                settings[39 + n] = 200;       // max current in
                settings[43 + n] = 200;       // max current out
                settings[50 + n] = 90;        // speed in
                settings[54 + n] = 90;        // speed out
                settings[60 + n] = 1;         // ramp acc: Short
                settings[64 + n] = 1;         // ramp dec: Short
                settings[72 + n] = 180;       // calibration current
                settings[87 + n] = 1;         // current-limit alarm
                settings[91 + n] = 1;         // hall-missing alarm
            }
            settings[28] = settings[29] = 200;
            settings[60] = 8;
            settings[70] = 504;
            settings[71] = 638;
            settings[72] = 775;
            settings[77] = 3;
            settings[78] = settings[79] = settings[85] = settings[86] = settings[87] = settings[98] = 1;

            Stream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            wire = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => Listen(input)) { IsBackground = true }.Start();
            Console.WriteLine("Controller stand-in on " + args[0] + ". Type a line to send it to the program.");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Send(line);
            }
        }

        static void Listen(Stream input)
        {
            byte[] buffer = new byte[256];
            string pending = "";
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                pending += Encoding.ASCII.GetString(buffer, 0, count);
                while (TakeCommand(ref pending))
                {
                }
            }
        }

        /// <summary>Handles the first whole command in the text and drops it; false if none is whole yet.</summary>
        static bool TakeCommand(ref string text)
        {
            int start = text.IndexOf(">****0", StringComparison.Ordinal);
            if (start < 0)
            {
                int last = text.LastIndexOf('>');
                text = last < 0 ? "" : text.Substring(last);
                return false;
            }
            text = text.Substring(start);
            if (text.Length < 7)
            {
                return false;
            }
            char command = text[6];
            if (command == '!')
            {
                // "!NN" and the value: five digits for the strokes 31-38, four for the rest.
                int number;
                if (text.Length < 9)
                {
                    return false;
                }
                if (!int.TryParse(text.Substring(7, 2), out number))
                {
                    text = text.Substring(1);
                    return true;
                }
                int digits = (number >= 31 && number <= 38) ? 5 : 4;
                if (text.Length < 9 + digits)
                {
                    return false;
                }
                int value;
                if (int.TryParse(text.Substring(9, digits), out value))
                {
                    settings[number] = value;
                    Console.WriteLine("programmed " + number.ToString("00") + " = " + value);
                }
                text = text.Substring(9 + digits);
                return true;
            }
            text = text.Substring(7);
            if (command == '?')
            {
                Console.WriteLine("read data");
                SendSettings();
            }
            if (command == 'a')
            {
                SendLiveData();
            }
            if (command == 'r')
            {
                bootCount++;
                Console.WriteLine("reset, boot count " + bootCount);
            }
            return true;
        }

        static void SendSettings()
        {
            int[] s = settings;
            Send(">S.6720." + bootCount + ".715.0." + s[60] + ".x" + s[28].ToString("000") + ".x" + s[29].ToString("000"));
            Send(">G03." + s[70] + "." + s[71] + "." + s[72]);
            for (int n = 1; n <= 4; n++)
            {
                string tag = ">M0" + n;
                Send(tag + "S.0.0.0." + position[n] + ".0." + movements[n]);
                Send(tag + "A." + s[3 * n - 2] + "." + s[3 * n - 1] + "." + s[64 + n] + "." + s[60 + n] + "." + s[30 + n] + "." + s[34 + n]);
                Send(tag + "B." + s[39 + n] + "." + s[43 + n] + "." + s[50 + n] + "." + s[54 + n] + "." + Flag(s[79 + n]) + "." +
                     s[23 + n] + "." + s[11 + n] + "." + s[72 + n]);
                Send(tag + "C." + s[14 + 2 * n] + "." + s[15 + 2 * n]);
                Send(">Am" + n + "." + Flag(s[87 + n]) + Flag(s[91 + n]));
            }
            Send(">Abt.0" + Flag(s[85]) + Flag(s[86]) + Flag(s[87]));
            Send(">Acm." + Flag(s[98]) + Flag(s[79]) + Flag(s[78]));
            Send(">Mfr." + s[77]);
        }

        /// <summary>Motors 1-3 run and motor 4 stands still. Currents stay below the program's bars.</summary>
        static void SendLiveData()
        {
            liveCount++;
            int total = 0;
            for (int n = 1; n <= 3; n++)
            {
                int limit = n == 1 ? Math.Max(settings[40], settings[44]) : 200;
                int current = (40 * n + 7 * liveCount) % limit;
                int speed = settings[50 + n];
                position[n] += speed;
                movements[n]++;
                total += current;
                Send(">M" + n + "." + current + "." + (limit - 1) + "." + speed + "." + position[n] + "." + speed + ".0");
            }
            Send(">Sm4.0.150.0." + position[4] + ".0.0");
            Send(">AVG.0.0.715." + total);
        }

        static string Flag(int value)
        {
            return value != 0 ? "1" : "0";
        }

        static void Send(string line)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
            lock (wireLock)
            {
                wire.Write(bytes, 0, bytes.Length);
                wire.Flush();
            }
        }
    }
}
